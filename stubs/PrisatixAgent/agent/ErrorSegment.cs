// Stand-in for the agent's Java class com.prisatix.android.agent.ErrorSegment: a segment that
// reports an error (an error code, an exception or a crash).
namespace com.prisatix.android.agent
{
	public class ErrorSegment : CustomSegment
	{
		public ErrorSegment (string name, EventType eventType, long parentTagId) : base (name, eventType.getProtocolId (), eventType, parentTagId) { }
	}
}
