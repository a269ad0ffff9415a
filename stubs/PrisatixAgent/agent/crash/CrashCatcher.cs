// Stand-in for the agent's Java class com.prisatix.android.agent.crash.CrashCatcher: while listeners
// are registered it is the default uncaught-exception handler of Java threads; it tells each
// listener of a crash, then hands the crash on to the handler that was the default before.
using System.Collections.Generic;

namespace com.prisatix.android.agent.crash
{
	public class CrashCatcher
	{
		public static bool registered;

		static readonly List<CrashListener> listeners = new List<CrashListener> ();
		static readonly Handler handler = new Handler ();
		static Java.Lang.Thread.IUncaughtExceptionHandler previous;

		public CrashCatcher () { }

		public static void registerUncaughtExceptionHandler (CrashListener listener)
		{
			lock (listeners) {
				if (listener != null && !listeners.Contains (listener))
					listeners.Add (listener);
				if (Java.Lang.Thread.DefaultUncaughtExceptionHandler != handler) {
					previous = Java.Lang.Thread.DefaultUncaughtExceptionHandler;
					Java.Lang.Thread.DefaultUncaughtExceptionHandler = handler;
				}
				registered = true;
			}
		}

		/// <summary>The last listener gone, the handler that was the default before is the default again.</summary>
		public static void unregisterUncaughtExceptionHandler (CrashListener listener)
		{
			lock (listeners) {
				listeners.Remove (listener);
				if (listeners.Count > 0)
					return;
				if (Java.Lang.Thread.DefaultUncaughtExceptionHandler == handler)
					Java.Lang.Thread.DefaultUncaughtExceptionHandler = previous;
				previous = null;
				registered = false;
			}
		}

		sealed class Handler : Java.Lang.Object, Java.Lang.Thread.IUncaughtExceptionHandler
		{
			public void UncaughtException (Java.Lang.Thread thread, Java.Lang.Throwable throwable)
			{
				long timestamp = System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
				CrashListener [] current;
				Java.Lang.Thread.IUncaughtExceptionHandler next;
				lock (listeners) {
					current = listeners.ToArray ();
					next = previous;
				}
				foreach (var listener in current)
					listener.notifyCrash (thread, throwable, timestamp);
				next?.UncaughtException (thread, throwable);
			}
		}
	}
}
