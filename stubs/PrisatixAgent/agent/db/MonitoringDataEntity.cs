// Stand-in for the agent's Java class com.prisatix.android.agent.db.MonitoringDataEntity: a packet of
// stored events of one visit, read for sending, with what is needed to delete them once sent.
namespace com.prisatix.android.agent.db
{
	public class MonitoringDataEntity
	{
		public bool finished;
		public long lastRowId;
		public global::com.prisatix.android.agent.comm.MonitoringDataPacket monitoringData;
		public long sessionId;
		public long visitorId;

		public MonitoringDataEntity (long visitorId, long sessionId, long lastRowId, global::com.prisatix.android.agent.comm.MonitoringDataPacket monitoringData, bool finished)
		{
			this.visitorId = visitorId;
			this.sessionId = sessionId;
			this.lastRowId = lastRowId;
			this.monitoringData = monitoringData;
			this.finished = finished;
		}
	}
}
