namespace com.prisatix.android.agent.conf
{
	public class PrivacyConfiguration
	{
		public PrivacyConfiguration (bool p0) { }
		public virtual global::com.prisatix.android.agent.conf.DataCollectionLevel getDataCollectionLevel () => throw new System.NotImplementedException ();
		public virtual bool isCrashReportingConfirmed () => throw new System.NotImplementedException ();
		public virtual bool isUserOptIn () => throw new System.NotImplementedException ();
		public virtual void setCrashReportingConfirmed (bool p0) => throw new System.NotImplementedException ();
		public virtual void setDataCollectionLevel (global::com.prisatix.android.agent.conf.DataCollectionLevel p0) => throw new System.NotImplementedException ();
		public virtual bool shouldCollectEvent (global::com.prisatix.android.agent.EventType p0) => throw new System.NotImplementedException ();
		public virtual bool shouldCollectLocation () => throw new System.NotImplementedException ();
	}
}
