namespace com.prisatix.android.agent.db
{
	public class DataAccessObject
	{
		public DataAccessObject (Android.Content.Context p0) { }
		public DataAccessObject (global::com.prisatix.android.agent.db.EventsDbHelper p0, global::com.prisatix.android.agent.db.ParmDbHelper p1) { }
		public virtual bool deleteAllEvents () => throw new System.NotImplementedException ();
		public virtual bool deleteEventsFromVisit (long p0, long p1) => throw new System.NotImplementedException ();
		public virtual void deleteOldEvents () => throw new System.NotImplementedException ();
		public virtual bool deleteSentEvents (long p0, long p1, long p2) => throw new System.NotImplementedException ();
		public virtual void deleteVisitorInformation () => throw new System.NotImplementedException ();
		public virtual global::com.prisatix.android.agent.db.MonitoringDataEntity fetchEvents (long p0) => throw new System.NotImplementedException ();
		public virtual long generateVisitorId () => throw new System.NotImplementedException ();
		public virtual long getVisitorId () => throw new System.NotImplementedException ();
		public virtual void insertBatchEvents (Java.Util.LinkedList p0) => throw new System.NotImplementedException ();
		public virtual void reset () => throw new System.NotImplementedException ();
		public virtual bool updateMultiplicity (global::com.prisatix.android.agent.data.Session p0) => throw new System.NotImplementedException ();
		public virtual long updateSessionId () => throw new System.NotImplementedException ();
		public virtual bool updateTimeSyncInformation (global::com.prisatix.android.agent.data.Session p0, global::com.prisatix.android.agent.data.TimeSyncInfo p1) => throw new System.NotImplementedException ();
	}
}
