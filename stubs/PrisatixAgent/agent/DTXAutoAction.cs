// Stand-in for the agent's Java class com.prisatix.android.agent.DTXAutoAction: the action that the
// agent opens by itself (an activity's start). One is current at a time; it ends by a timer after
// its grace time, and its end follows its child actions and web requests.
using System.Threading;
using com.prisatix.android.agent.conf;

namespace com.prisatix.android.agent
{
	public class DTXAutoAction : DTXActionImpl, intf.DTXActionListener
	{
		static readonly object gate = new object ();
		static DTXAutoAction current;
		static int graceTime = new Configuration ().graceTime;
		static bool sendEmptyAction = new Configuration ().sendEmptyAction;

		readonly object timerGate = new object ();
		Timer timer;

		public DTXAutoAction (string name) : base (name, EventType.ACTION_AUTO, 0) { }

		/// <summary>Opens the auto action of that name, leaving the one before it; it takes in the events that waited for an action.</summary>
		public static DTXAutoAction createAutoAction (string name) => open (new DTXAutoAction (name));

		/// <summary>The same, started at the given time.</summary>
		public static DTXAutoAction createAutoAction (string name, long startTime)
		{
			var action = new DTXAutoAction (name);
			action.setStartTime (startTime);
			return open (action);
		}

		static DTXAutoAction open (DTXAutoAction action)
		{
			DTXAutoAction previous;
			lock (gate) {
				previous = current;
				current = action;
			}
			previous?.leaveAction ();
			action.enter ();
			action.adoptOrphans ();
			return action;
		}

		/// <summary>The open auto action (null when none).</summary>
		public static DTXAutoAction getAutoAction ()
		{
			lock (gate)
				return current;
		}

		public static void closeAll () => getAutoAction ()?.leaveAction ();

		/// <summary>Keeps the configuration's grace time and whether an action without child events is sent.</summary>
		public static void setAutoInstrProperties (Configuration configuration)
		{
			graceTime = configuration.graceTime;
			sendEmptyAction = configuration.sendEmptyAction;
		}

		/// <summary>An auto action without child events is dropped when empty actions are not sent.</summary>
		public override int leaveAction (bool save)
		{
			cancelTimer ();
			lock (gate) {
				if (current == this)
					current = null;
			}
			if (!sendEmptyAction && getChildren ().Count == 0)
				save = false;
			return base.leaveAction (save);
		}

		/// <summary>A child action that is left moves the action's end up to its own.</summary>
		public virtual void onLeaveAction (DTXActionImpl action) => extendEndTime (action.getEndTime ());

		/// <summary>A web request of the action finished at that time: the action ends no earlier.</summary>
		public virtual int onWrFinished (long endTime)
		{
			if (isFinalized ())
				return ERROR_ACTION_ENDED;
			extendEndTime (endTime);
			return OK;
		}

		/// <summary>The action ends no earlier than now, however late it is left.</summary>
		public virtual void markOverrideEndTime () => extendEndTime (Core.currentTimeMillis ());

		void extendEndTime (long endTime)
		{
			lock (timerGate) {
				if (endTime > overrideEndTime)
					overrideEndTime = endTime;
			}
		}

		/// <summary>Whether the grace time has passed since the action's start or its last recorded end.</summary>
		public virtual bool isGraceTimeOver () =>
			Core.currentTimeMillis () >= System.Math.Max (getStartTime (), getOverrideEndTime ()) + graceTime;

		/// <summary>Leaves the action after the grace time.</summary>
		public virtual void startTimer () => startTimer (graceTime);

		/// <summary>Leaves the action after that many ms (a timer started before is dropped).</summary>
		public virtual void startTimer (int delay)
		{
			lock (timerGate) {
				timer?.Dispose ();
				timer = new Timer (_ => onTimer (), null, delay, Timeout.Infinite);
			}
		}

		void onTimer ()
		{
			try {
				leaveAction ();
			} catch (System.Exception e) {
				Android.Util.Log.Warn (Global.LOG_PREFIX + "DTXAutoAction", "leaving " + getName () + " failed: " + e.Message);
			}
		}

		/// <summary>Starts the timer unless one runs or the action is left.</summary>
		public virtual void startTimerIfNeeded ()
		{
			lock (timerGate) {
				if (timer == null && !isFinalized ())
					startTimer ();
			}
		}

		public virtual void cancelTimer ()
		{
			lock (timerGate) {
				timer?.Dispose ();
				timer = null;
			}
		}
	}
}
