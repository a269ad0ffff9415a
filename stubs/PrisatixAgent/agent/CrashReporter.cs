namespace com.prisatix.android.agent
{
	public class CrashReporter : global::com.prisatix.android.agent.crash.CrashListener
	{
		public global::com.prisatix.android.agent.CommunicationManager communicationManager;
		public CrashReporter (global::com.prisatix.android.agent.CommunicationManager p0) { }
		public static bool hasCrashed () => throw new System.NotImplementedException ();
		public virtual void notifyCrash (Java.Lang.Thread p0, Java.Lang.Throwable p1, long p2) => throw new System.NotImplementedException ();
		public virtual void reportCrash (Java.Lang.Thread p0, Java.Lang.Throwable p1, long p2, string p3, bool p4) => throw new System.NotImplementedException ();
		public virtual void wrapCrashEvent (global::com.prisatix.android.agent.CrashSegment p0) => throw new System.NotImplementedException ();
	}
}
