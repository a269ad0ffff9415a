namespace com.prisatix.android.agent.crash
{
	public class CrashCatcher
	{
		public static bool registered;
		public CrashCatcher () { }
		public static void registerUncaughtExceptionHandler (global::com.prisatix.android.agent.crash.CrashListener p0) => throw new System.NotImplementedException ();
		public static void unregisterUncaughtExceptionHandler (global::com.prisatix.android.agent.crash.CrashListener p0) => throw new System.NotImplementedException ();
	}
}
