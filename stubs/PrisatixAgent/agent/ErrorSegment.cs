namespace com.prisatix.android.agent
{
	public class ErrorSegment : global::com.prisatix.android.agent.CustomSegment
	{
		protected ErrorSegment (string name, EventType eventType, long parentTagId) : base (name, 0, eventType, parentTagId) { }
	}
}
