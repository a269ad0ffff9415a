namespace com.prisatix.android.agent.db
{
	public class MonitoringDataEntity
	{
		public bool finished;
		public long lastRowId;
		public global::com.prisatix.android.agent.comm.MonitoringDataPacket monitoringData;
		public long sessionId;
		public long visitorId;
		public MonitoringDataEntity (long p0, long p1, long p2, global::com.prisatix.android.agent.comm.MonitoringDataPacket p3, bool p4) { }
	}
}
