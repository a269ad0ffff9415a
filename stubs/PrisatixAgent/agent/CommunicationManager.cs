namespace com.prisatix.android.agent
{
	public class CommunicationManager
	{
		public global::com.prisatix.android.agent.db.DataAccessObject dao;
		public virtual void flushEvents () => throw new System.NotImplementedException ();
		public virtual void shutdown (long p0) => throw new System.NotImplementedException ();
		public virtual void stopTimerLoop () => throw new System.NotImplementedException ();
		public class WriteLock
		{
			public virtual bool available () => throw new System.NotImplementedException ();
			public virtual void release () => throw new System.NotImplementedException ();
		}
	}
}
