// Stand-in for the agent's Java interface com.prisatix.android.agent.intf.DTXActionListener: told
// when an action is left.
namespace com.prisatix.android.agent.intf
{
	public interface DTXActionListener
	{
		void onLeaveAction (DTXActionImpl action);
	}
}
