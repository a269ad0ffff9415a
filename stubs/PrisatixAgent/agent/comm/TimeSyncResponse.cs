namespace com.prisatix.android.agent.comm
{
	public class TimeSyncResponse
	{
	}
}
