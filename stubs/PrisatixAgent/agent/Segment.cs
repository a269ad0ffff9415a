// Stand-in for the agent's Java interface com.prisatix.android.agent.Segment: a piece of monitoring
// data that writes itself as event data.
namespace com.prisatix.android.agent
{
	public interface Segment
	{
		Java.Lang.StringBuilder createEventData ();
	}
}
