namespace com.prisatix.android.agent
{
	public class ConnectionAttemptMonitor
	{
		public virtual void notifyConnectionState (bool p0, bool p1) => throw new System.NotImplementedException ();
		public virtual void notifyStateTooManyRequests (int p0) => throw new System.NotImplementedException ();
		public virtual void restartTimer () => throw new System.NotImplementedException ();
		public virtual void stop () => throw new System.NotImplementedException ();
	}
}
