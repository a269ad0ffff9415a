namespace com.prisatix.android.agent.intf
{
	public interface DTXActionListener
	{
		void onLeaveAction (global::com.prisatix.android.agent.DTXActionImpl p0);
	}
}
