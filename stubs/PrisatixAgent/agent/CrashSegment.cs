// Stand-in for the agent's Java class com.prisatix.android.agent.CrashSegment: the event of a crash,
// named after the throwable's class, its value the reason, keeping the stack trace and the time.
namespace com.prisatix.android.agent
{
	public class CrashSegment : global::com.prisatix.android.agent.ErrorSegment
	{
		public string stackTrace;
		public long crashTime;

		public CrashSegment (string exClassName, string reason, string stackTrace, long crashTime) : base (exClassName, EventType.CRASH, 0)
		{
			mValue = reason;
			this.stackTrace = stackTrace;
			this.crashTime = crashTime;
		}
	}
}
