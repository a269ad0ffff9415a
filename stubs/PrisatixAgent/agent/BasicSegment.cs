namespace com.prisatix.android.agent
{
	public class BasicSegment : global::com.prisatix.android.agent.Segment
	{
		public global::com.prisatix.android.agent.metrics.AndroidMetrics metrics;
		public int mobpApplVersionCode;
		public string mobuApplVersionName;
		public string mockDeviceLocation;
		public Java.Lang.Long mtsOcUpdt;
		public global::com.prisatix.android.agent.data.Session session;
		public BasicSegment () { }
		public static bool addNewVisitorInfoToDataChunk (global::com.prisatix.android.agent.comm.MonitoringDataPacket p0) => throw new System.NotImplementedException ();
		public virtual Java.Lang.StringBuilder createEventData () => throw new System.NotImplementedException ();
		public static string generateUpdatableData (long p0, global::com.prisatix.android.agent.data.TimeSyncInfo p1, int p2) => throw new System.NotImplementedException ();
		public static string generateUpdatableData (long p0, bool p1, int p2) => throw new System.NotImplementedException ();
		public virtual void setGpsLocation (Android.Locations.Location p0) => throw new System.NotImplementedException ();
		public virtual void update (global::com.prisatix.android.agent.data.Session p0, bool p1) => throw new System.NotImplementedException ();
	}
}
