namespace com.prisatix.android.agent
{
	public class CrashSegment : global::com.prisatix.android.agent.ErrorSegment
	{
		public CrashSegment (string p0, string p1, string p2, long p3) : base (p0, EventType.CRASH, p3) { }
	}
}
