namespace com.prisatix.android.agent
{
	public class CustomSegment : global::com.prisatix.android.agent.Segment
	{
		public long mEventEndTime;
		public long mEventStartTime;
		public bool mFinalized;
		public long mParentTagId;
		public string mValue;
		public global::com.prisatix.android.agent.data.Session session;
		public CustomSegment (string p0, int p1, global::com.prisatix.android.agent.EventType p2, long p3) { }
		public CustomSegment (string p0, int p1, global::com.prisatix.android.agent.EventType p2, long p3, int p4, long p5, long p6) { }
		public virtual Java.Lang.StringBuilder createEventData () => throw new System.NotImplementedException ();
		public virtual long getEndTime () => throw new System.NotImplementedException ();
		public virtual global::com.prisatix.android.agent.EventType getEventType () => throw new System.NotImplementedException ();
		public virtual int getLcSeqNum () => throw new System.NotImplementedException ();
		public virtual string getName () => throw new System.NotImplementedException ();
		public virtual long getOverrideEndTime () => throw new System.NotImplementedException ();
		public virtual long getParentTagId () => throw new System.NotImplementedException ();
		public virtual long getSessionRunningTime () => throw new System.NotImplementedException ();
		public virtual long getStartTime () => throw new System.NotImplementedException ();
		public virtual long getTagId () => throw new System.NotImplementedException ();
		public virtual int getType () => throw new System.NotImplementedException ();
		public virtual bool isFinalized () => throw new System.NotImplementedException ();
		public virtual void setLcSeqNum (int p0) => throw new System.NotImplementedException ();
		public virtual void setParentTagId (long p0) => throw new System.NotImplementedException ();
		public virtual void setStartTime (long p0) => throw new System.NotImplementedException ();
		public virtual void updateEndTime () => throw new System.NotImplementedException ();
		public virtual void updateEndTime (long p0) => throw new System.NotImplementedException ();
	}
}
