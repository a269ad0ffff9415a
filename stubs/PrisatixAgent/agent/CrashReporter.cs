// Stand-in for the agent's Java class com.prisatix.android.agent.CrashReporter: a crash listener that
// reports each crash as a CrashSegment, saved with the other events and sent at once.
namespace com.prisatix.android.agent
{
	public class CrashReporter : global::com.prisatix.android.agent.crash.CrashListener
	{
		public global::com.prisatix.android.agent.CommunicationManager communicationManager;
		static volatile bool crashed;

		public CrashReporter (global::com.prisatix.android.agent.CommunicationManager communicationManager)
		{
			this.communicationManager = communicationManager;
		}

		public static bool hasCrashed () => crashed;

		public virtual void notifyCrash (Java.Lang.Thread thread, Java.Lang.Throwable throwable, long timestamp) =>
			reportCrash (thread, throwable, timestamp, null, true);

		/// <summary>
		/// Reports a crash: the stack trace given (else the throwable's own) goes into the segment;
		/// sendNow sends the saved events at once, as the app is about to end.
		/// </summary>
		public virtual void reportCrash (Java.Lang.Thread thread, Java.Lang.Throwable throwable, long timestamp, string stackTrace, bool sendNow)
		{
			var details = new crash.CrashProcessor (throwable);
			crashed = true;
			wrapCrashEvent (new CrashSegment (details.getExClassName (), details.getReason (), stackTrace ?? details.getStackTrace (), timestamp));
			if (sendNow)
				communicationManager?.flushEvents ();
		}

		/// <summary>The crash's segment joins the events to send.</summary>
		public virtual void wrapCrashEvent (global::com.prisatix.android.agent.CrashSegment segment) => Core.saveSegment (segment);
	}
}
