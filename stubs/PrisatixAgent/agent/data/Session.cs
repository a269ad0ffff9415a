// Stand-in for the agent's Java class com.prisatix.android.agent.data.Session: one visit of the
// user (visitor id, session id, start time, server time offset, traffic limitation), and the
// current session of the process.
namespace com.prisatix.android.agent.data
{
	public class Session
	{
		static readonly object gate = new object ();
		static Session current;
		static readonly RandomFactory randomFactory = new RandomFactory ();

		/// <summary>Denotes if the server time offset is calculated yet or not.</summary>
		public bool hasServerTimeOffset;
		public int multiplicity = 1;
		public long sessionId;
		public long sessionStartTime;
		public TimeSyncInfo timeSyncInfo;
		public long visitorId;

		readonly Java.Util.Random random;
		bool trafficLimitationInitialized;
		bool enabled = true;

		/// <summary>A session of the visitor: the next one after <paramref name="previous"/> (the first when null), starting now.</summary>
		public Session (long visitorId, Java.Util.Random random, Session previous)
		{
			this.visitorId = visitorId;
			this.random = random;
			sessionId = previous == null ? 1 : previous.sessionId + 1;
			sessionStartTime = Core.currentTimeMillis ();
			if (previous != null && previous.hasServerTimeOffset) {
				timeSyncInfo = previous.timeSyncInfo;
				hasServerTimeOffset = true;
			}
		}

		/// <summary>The current session; the first one starts when none is yet.</summary>
		public static Session currentSession ()
		{
			lock (gate) {
				if (current == null)
					startNewSession ();
				return current;
			}
		}

		/// <summary>Starts the next session of the same visitor (a new visitor when there was no session).</summary>
		public static void startNewSession ()
		{
			lock (gate) {
				var random = randomFactory.generateRandom ();
				var visitor = current?.visitorId ?? (random.NextLong () & long.MaxValue);
				current = new Session (visitor, random, current);
			}
		}

		/// <summary>A new session when there is none or the current one has lasted longer than the visit timeout.</summary>
		public static void startNewSessionIfNeeded ()
		{
			lock (gate) {
				var timeout = AdkSettings.getInstance ().visitTimeout;
				if (current == null || (timeout > 0 && current.getRunningTime () > timeout))
					startNewSession ();
			}
		}

		public virtual long getRunningTime () => Core.currentTimeMillis () - sessionStartTime;

		/// <summary>The start time on the server's clock, once the offset is known.</summary>
		public virtual long getServerStartTime () =>
			hasServerTimeOffset && timeSyncInfo != null ? sessionStartTime + timeSyncInfo.serverTimeOffset : sessionStartTime;

		/// <summary>Keeps the time sync; its offset counts unless the transmission time stands in for it.</summary>
		public virtual void completeTimeSync (TimeSyncInfo info)
		{
			timeSyncInfo = info;
			hasServerTimeOffset = info != null && !info.useTransmissionTimeFallback;
		}

		/// <summary>
		/// The server's traffic control: the session is captured with the given chance (percent),
		/// and each captured session stands for <paramref name="multiplicity"/> sessions (none when 0).
		/// </summary>
		public virtual void handleTrafficLimitation (int percentage, int multiplicity)
		{
			this.multiplicity = multiplicity;
			int draw = (random.NextInt () % 100 + 100) % 100;
			enabled = multiplicity > 0 && draw < percentage;
			trafficLimitationInitialized = true;
		}

		public virtual bool isSessionEnabled () => enabled;
		public virtual bool isTrafficLimitationInitialized () => trafficLimitationInitialized;
	}
}
