// Stand-in for the agent's Java class com.prisatix.android.agent.AppFgBgStateListener: keeps the
// agent's foreground state. In the background the auto action ends; back in the foreground a new
// session starts when the visit has timed out.
namespace com.prisatix.android.agent
{
	public class AppFgBgStateListener : intf.AppStateListener
	{
		public AppFgBgStateListener () { }

		public virtual void onAppGoesBg ()
		{
			AdkSettings.getInstance ().setAppInForeground (false);
			DTXAutoAction.closeAll ();
		}

		public virtual void onAppGoesFg ()
		{
			AdkSettings.getInstance ().setAppInForeground (true);
			data.Session.startNewSessionIfNeeded ();
		}
	}
}
