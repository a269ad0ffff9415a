namespace com.prisatix.android.agent.data
{
	public class Session
	{
		public bool hasServerTimeOffset;
		public int multiplicity;
		public long sessionId;
		public long sessionStartTime;
		public global::com.prisatix.android.agent.data.TimeSyncInfo timeSyncInfo;
		public long visitorId;
		public Session (long p0, Java.Util.Random p1, global::com.prisatix.android.agent.data.Session p2) { }
		public virtual void completeTimeSync (global::com.prisatix.android.agent.data.TimeSyncInfo p0) => throw new System.NotImplementedException ();
		public static global::com.prisatix.android.agent.data.Session currentSession () => throw new System.NotImplementedException ();
		public virtual long getRunningTime () => throw new System.NotImplementedException ();
		public virtual long getServerStartTime () => throw new System.NotImplementedException ();
		public virtual void handleTrafficLimitation (int p0, int p1) => throw new System.NotImplementedException ();
		public virtual bool isSessionEnabled () => throw new System.NotImplementedException ();
		public virtual bool isTrafficLimitationInitialized () => throw new System.NotImplementedException ();
		public static void startNewSession () => throw new System.NotImplementedException ();
		public static void startNewSessionIfNeeded () => throw new System.NotImplementedException ();
	}
}
