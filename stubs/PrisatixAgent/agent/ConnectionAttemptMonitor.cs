// Stand-in for the agent's Java class com.prisatix.android.agent.ConnectionAttemptMonitor: counts
// the failed connection attempts in a row and runs the retry it was given after a wait: the retry
// delay times the failures, or the seconds that a server asking for fewer requests names.
using System.Threading;

namespace com.prisatix.android.agent
{
	public class ConnectionAttemptMonitor
	{
		readonly System.Action retry;
		readonly long retryDelayMs;
		long waitMs;
		Timer timer;
		public int failedAttempts;

		public ConnectionAttemptMonitor (System.Action retry, long retryDelayMs)
		{
			this.retry = retry;
			this.retryDelayMs = retryDelayMs;
		}

		/// <summary>A success clears the failures and any retry to come; a failure counts, and brings a retry when asked.</summary>
		public virtual void notifyConnectionState (bool successful, bool retryLater)
		{
			lock (this) {
				if (successful) {
					failedAttempts = 0;
					stop ();
					return;
				}
				failedAttempts++;
				waitMs = retryDelayMs * failedAttempts;
			}
			if (retryLater)
				restartTimer ();
		}

		/// <summary>The server wants no request for the seconds given (the retry delay when none).</summary>
		public virtual void notifyStateTooManyRequests (int retryAfterSeconds)
		{
			lock (this)
				waitMs = retryAfterSeconds > 0 ? retryAfterSeconds * 1000L : retryDelayMs;
			restartTimer ();
		}

		/// <summary>The retry runs once the wait has passed; a failed retry is left to the next notification.</summary>
		public virtual void restartTimer ()
		{
			lock (this) {
				timer?.Dispose ();
				timer = new Timer (_ => {
					try { retry (); } catch (System.Exception) { }
				}, null, waitMs, Timeout.Infinite);
			}
		}

		public virtual void stop ()
		{
			lock (this) {
				timer?.Dispose ();
				timer = null;
			}
		}
	}
}
