namespace com.prisatix.android.agent
{
	public class DTXActionImpl : global::com.prisatix.android.agent.CustomSegment, global::com.prisatix.android.agent.DTXAction
	{
		public int endActionSequenceNum;
		public static Java.Util.Concurrent.Atomic.AtomicLong globalLastActionEndTime;
		public string viewAtEnd;
		public string viewAtStart;
		public long viewDuration;
		public DTXActionImpl (string p0, global::com.prisatix.android.agent.EventType p1, long p2) : base (p0, 0, p1, p2) { }
		public virtual void addViewDurationData (Java.Lang.StringBuilder p0, string[] p1) => throw new System.NotImplementedException ();
		public virtual void adoptOrphans () => throw new System.NotImplementedException ();
		public static global::com.prisatix.android.agent.DTXAction createAction (string p0, global::com.prisatix.android.agent.DTXAction p1) => throw new System.NotImplementedException ();
		public virtual int discardAction () => throw new System.NotImplementedException ();
		public virtual int endVisit () => throw new System.NotImplementedException ();
		public virtual Java.Util.Vector getChildEventVector () => throw new System.NotImplementedException ();
		public virtual global::com.prisatix.android.agent.DTXActionImpl getParentAction () => throw new System.NotImplementedException ();
		public virtual int getPreconditions () => throw new System.NotImplementedException ();
		public virtual string getRequestTag () => throw new System.NotImplementedException ();
		public virtual string getRequestTagHeader () => throw new System.NotImplementedException ();
		public virtual int leaveAction () => throw new System.NotImplementedException ();
		public virtual int leaveAction (bool p0) => throw new System.NotImplementedException ();
		public virtual void leaveInnerActions () => throw new System.NotImplementedException ();
		public virtual void notifyChildAdded (global::com.prisatix.android.agent.CustomSegment p0) => throw new System.NotImplementedException ();
		public virtual void removeChildEvent (string p0) => throw new System.NotImplementedException ();
		public virtual int reportError (string p0, int p1) => throw new System.NotImplementedException ();
		public virtual int reportError (string p0, Java.Lang.Throwable p1) => throw new System.NotImplementedException ();
		public virtual int reportEvent (string p0) => throw new System.NotImplementedException ();
		public virtual int reportValue (string p0, double p1) => throw new System.NotImplementedException ();
		public virtual int reportValue (string p0, int p1) => throw new System.NotImplementedException ();
		public virtual int reportValue (string p0, string p1) => throw new System.NotImplementedException ();
		public virtual string tagRequest () => throw new System.NotImplementedException ();
		public virtual int tagRequest (Java.Net.HttpURLConnection p0) => throw new System.NotImplementedException ();
	}
}
