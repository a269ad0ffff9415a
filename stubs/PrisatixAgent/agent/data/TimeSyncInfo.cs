// Stand-in for the agent's Java class com.prisatix.android.agent.data.TimeSyncInfo: the offset
// between the server's clock and the device's, or that the transmission time stands in for it.
namespace com.prisatix.android.agent.data
{
	public class TimeSyncInfo
	{
		public long serverTimeOffset;
		public bool useTransmissionTimeFallback;

		public TimeSyncInfo (long serverTimeOffset, bool useTransmissionTimeFallback)
		{
			this.serverTimeOffset = serverTimeOffset;
			this.useTransmissionTimeFallback = useTransmissionTimeFallback;
		}
	}
}
