// Stand-in for the agent's Java class com.prisatix.android.app.LcCallbacks: the agent's work in the
// lifecycle of the instrumented activities. An activity's creation opens the auto action named
// after its class; once it is displayed, the action ends after its grace time; the first start and
// the last stop of the app's activities move the app to the foreground and the background.
using System.Threading;
using com.prisatix.android.agent;
using Java.Interop;

namespace com.prisatix.android.app
{
	static class LcCallbacks
	{
		static int started;

		/// <summary>The class name of the app's activity (its managed peer's), not of its Java wrapper.</summary>
		static string nameOf (object activity) => JavaVM.PeerOf (activity)?.GetType ().Name ?? activity.GetType ().Name;

		internal static void onActivityCreate (object activity)
		{
			var name = nameOf (activity);
			DTXAutoAction.createAutoAction (name).viewAtStart = name;
		}

		internal static void onActivityStart (object activity)
		{
			if (Interlocked.Increment (ref started) == 1)
				Core.appStateListener.onAppGoesFg ();
		}

		internal static void onActivityResume (object activity)
		{
			var action = DTXAutoAction.getAutoAction ();
			var name = nameOf (activity);
			if (action == null || action.viewAtStart != name)
				return;
			action.viewAtEnd = name;
			action.markOverrideEndTime ();
			action.startTimerIfNeeded ();
		}

		internal static void onActivityStop (object activity)
		{
			if (Interlocked.Decrement (ref started) == 0)
				Core.appStateListener.onAppGoesBg ();
		}
	}
}
