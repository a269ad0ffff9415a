namespace com.prisatix.android.agent
{
	public class AppFgBgStateListener : global::com.prisatix.android.agent.intf.AppStateListener
	{
		public AppFgBgStateListener () { }
		public virtual void onAppGoesBg () => throw new System.NotImplementedException ();
		public virtual void onAppGoesFg () => throw new System.NotImplementedException ();
	}
}
