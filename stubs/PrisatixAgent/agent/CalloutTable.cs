namespace com.prisatix.android.agent
{
	public class CalloutTable
	{
		public CalloutTable (int p0) { }
		public virtual void addActionEvent (global::com.prisatix.android.agent.CustomSegment p0) => throw new System.NotImplementedException ();
		public virtual void addOtherEvent () => throw new System.NotImplementedException ();
		public virtual void addPendingItem (global::com.prisatix.android.agent.CustomSegment p0) => throw new System.NotImplementedException ();
		public virtual void changeSendEventTimeout (long p0) => throw new System.NotImplementedException ();
		public virtual bool isItTimeToSend () => throw new System.NotImplementedException ();
		public virtual void purge () => throw new System.NotImplementedException ();
		public virtual bool removeActionSendEvent (global::com.prisatix.android.agent.CustomSegment p0) => throw new System.NotImplementedException ();
		public virtual Java.Util.Vector removePendingItems () => throw new System.NotImplementedException ();
		public class PendingItem { }
	}
}
