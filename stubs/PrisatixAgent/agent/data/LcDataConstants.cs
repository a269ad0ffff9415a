// Stand-in for the agent's Java classes com.prisatix.android.agent.data.LcDataConstants and its
// enum LcState: the lifecycle states of an app's activities and application.
namespace com.prisatix.android.agent.data
{
	public class LcDataConstants
	{
		public LcDataConstants () { }

		public sealed class LcState : java.lang.Enum
		{
			LcState (string name) : base (name) { }
			public static readonly LcState onActivityCreate = new LcState ("onActivityCreate");
			public static readonly LcState onActivityDestroy = new LcState ("onActivityDestroy");
			public static readonly LcState onActivityPause = new LcState ("onActivityPause");
			public static readonly LcState onActivityPostCreate = new LcState ("onActivityPostCreate");
			public static readonly LcState onActivityPostResume = new LcState ("onActivityPostResume");
			public static readonly LcState onActivityRestart = new LcState ("onActivityRestart");
			public static readonly LcState onActivityResume = new LcState ("onActivityResume");
			public static readonly LcState onActivityStart = new LcState ("onActivityStart");
			public static readonly LcState onActivityStop = new LcState ("onActivityStop");
			public static readonly LcState onApplicationCreate = new LcState ("onApplicationCreate");
			public static readonly LcState onApplicationPostCreate = new LcState ("onApplicationPostCreate");
			public static LcState[] values () => Values<LcState> ();
			public static LcState valueOf (string p0) => ValueOf<LcState> (p0);
		}
	}
}
