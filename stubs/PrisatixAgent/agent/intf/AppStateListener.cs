namespace com.prisatix.android.agent.intf
{
	public interface AppStateListener
	{
		void onAppGoesBg ();
		void onAppGoesFg ();
	}
}
