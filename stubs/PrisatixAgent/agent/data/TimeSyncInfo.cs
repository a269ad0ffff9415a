namespace com.prisatix.android.agent.data
{
	public class TimeSyncInfo
	{
		public long serverTimeOffset;
		public bool useTransmissionTimeFallback;
		public TimeSyncInfo (long p0, bool p1) { }
	}
}
