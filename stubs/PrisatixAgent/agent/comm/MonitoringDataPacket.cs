namespace com.prisatix.android.agent.comm
{
	public class MonitoringDataPacket
	{
		public string basicData;
		public System.Collections.IList events;
		public MonitoringDataPacket (string p0, System.Collections.IList p1) { }
		public virtual string generatePayload () => throw new System.NotImplementedException ();
	}
}
