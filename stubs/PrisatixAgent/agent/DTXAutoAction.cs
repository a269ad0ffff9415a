namespace com.prisatix.android.agent
{
	public class DTXAutoAction : global::com.prisatix.android.agent.DTXActionImpl, global::com.prisatix.android.agent.intf.DTXActionListener
	{
		public DTXAutoAction (string p0) : base (p0, EventType.ACTION_AUTO, 0) { }
		public virtual void cancelTimer () => throw new System.NotImplementedException ();
		public static void closeAll () => throw new System.NotImplementedException ();
		public static global::com.prisatix.android.agent.DTXAutoAction createAutoAction (string p0) => throw new System.NotImplementedException ();
		public static global::com.prisatix.android.agent.DTXAutoAction createAutoAction (string p0, long p1) => throw new System.NotImplementedException ();
		public static global::com.prisatix.android.agent.DTXAutoAction getAutoAction () => throw new System.NotImplementedException ();
		public virtual bool isGraceTimeOver () => throw new System.NotImplementedException ();
		public virtual void markOverrideEndTime () => throw new System.NotImplementedException ();
		public virtual void onLeaveAction (global::com.prisatix.android.agent.DTXActionImpl p0) => throw new System.NotImplementedException ();
		public virtual int onWrFinished (long p0) => throw new System.NotImplementedException ();
		public static void setAutoInstrProperties (global::com.prisatix.android.agent.conf.Configuration p0) => throw new System.NotImplementedException ();
		public virtual void startTimer () => throw new System.NotImplementedException ();
		public virtual void startTimer (int p0) => throw new System.NotImplementedException ();
		public virtual void startTimerIfNeeded () => throw new System.NotImplementedException ();
	}
}
