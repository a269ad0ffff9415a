// Stand-in for the agent's Java class com.prisatix.android.agent.CommunicationManager: sends the
// stored events: each round takes the next packet from the data access object (at most as long as
// the request executor allows), sends it, and deletes what the server took, until none is left or
// a send fails. Rounds run on a timer loop; after a failed send the connection attempt monitor runs
// one again later. Only one round runs at a time: the write lock.
using System.Threading;

namespace com.prisatix.android.agent
{
	public class CommunicationManager
	{
		public global::com.prisatix.android.agent.db.DataAccessObject dao;
		public readonly comm.RequestExecutor requestExecutor;
		public readonly ConnectionAttemptMonitor connectionAttemptMonitor;
		readonly WriteLock writeLock = new WriteLock ();
		readonly long sendIntervalMs;
		Timer timer;

		public CommunicationManager (db.DataAccessObject dao, comm.RequestExecutor requestExecutor, long sendIntervalMs)
		{
			this.dao = dao;
			this.requestExecutor = requestExecutor;
			this.sendIntervalMs = sendIntervalMs;
			connectionAttemptMonitor = new ConnectionAttemptMonitor (flushEvents, sendIntervalMs);
			requestExecutor.connectionAttemptMonitor = connectionAttemptMonitor;
		}

		public virtual void startTimerLoop ()
		{
			lock (this) {
				timer?.Dispose ();
				timer = new Timer (_ => {
					try { flushEvents (); } catch (System.Exception) { }
				}, null, sendIntervalMs, sendIntervalMs);
			}
		}

		public virtual void stopTimerLoop ()
		{
			lock (this) {
				timer?.Dispose ();
				timer = null;
			}
		}

		/// <summary>A round, unless one is running.</summary>
		public virtual void flushEvents ()
		{
			if (!writeLock.available ())
				return;
			try {
				SendStoredEvents ();
			} finally {
				writeLock.release ();
			}
		}

		/// <summary>No more rounds; a last one once a running round ends, waiting for it at most the ms given.</summary>
		public virtual void shutdown (long timeoutMs)
		{
			stopTimerLoop ();
			connectionAttemptMonitor.stop ();
			if (!writeLock.acquire (timeoutMs))
				return;
			try {
				SendStoredEvents ();
			} finally {
				writeLock.release ();
			}
		}

		void SendStoredEvents ()
		{
			while (dao != null) {
				var entity = dao.fetchEvents (requestExecutor.maxSendLength ());
				if (entity?.monitoringData == null || requestExecutor.sendData (entity.monitoringData.generatePayload ()) == null)
					return;
				dao.deleteSentEvents (entity.visitorId, entity.sessionId, entity.lastRowId);
				if (entity.finished)
					return;
			}
		}

		public class WriteLock
		{
			bool held;

			/// <summary>Takes the lock if it is free.</summary>
			public virtual bool available ()
			{
				lock (this) {
					if (held)
						return false;
					return held = true;
				}
			}

			public virtual void release ()
			{
				lock (this) {
					held = false;
					Monitor.PulseAll (this);
				}
			}

			/// <summary>Takes the lock, waiting for it at most the ms given.</summary>
			public virtual bool acquire (long timeoutMs)
			{
				var deadline = System.DateTime.UtcNow.AddMilliseconds (timeoutMs);
				lock (this) {
					while (held) {
						var left = deadline - System.DateTime.UtcNow;
						if (left <= System.TimeSpan.Zero)
							return false;
						Monitor.Wait (this, left);
					}
					return held = true;
				}
			}
		}
	}
}
