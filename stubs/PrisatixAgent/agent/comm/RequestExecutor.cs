namespace com.prisatix.android.agent.comm
{
	public class RequestExecutor
	{
		public RequestExecutor (global::com.prisatix.android.agent.comm.CommHandler p0, global::com.prisatix.android.agent.conf.Configuration p1) { }
		public virtual int maxSendLength () => throw new System.NotImplementedException ();
		public virtual global::com.prisatix.android.agent.comm.ConfigResponse parseConfigResponse (global::com.prisatix.android.agent.comm.HttpResponse p0) => throw new System.NotImplementedException ();
		public virtual global::com.prisatix.android.agent.comm.TimeSyncResponse parseTimeSyncResponse (global::com.prisatix.android.agent.comm.HttpResponse p0) => throw new System.NotImplementedException ();
		public virtual void resetBeaconRetries () => throw new System.NotImplementedException ();
		public virtual global::com.prisatix.android.agent.comm.ConfigResponse sendBeacon (bool p0) => throw new System.NotImplementedException ();
		public virtual global::com.prisatix.android.agent.comm.ConfigResponse sendData (string p0) => throw new System.NotImplementedException ();
		public virtual global::com.prisatix.android.agent.comm.TimeSyncResponse sendTimeSync (global::com.prisatix.android.agent.comm.TimeSyncResponse p0) => throw new System.NotImplementedException ();
	}
}
