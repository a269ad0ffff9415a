// Stand-in for the agent's Java interface com.prisatix.android.agent.intf.AppStateListener: told
// when the app goes to the background and comes back to the foreground.
namespace com.prisatix.android.agent.intf
{
	public interface AppStateListener
	{
		void onAppGoesBg ();
		void onAppGoesFg ();
	}
}
