// Stand-in for the agent's Java interface com.prisatix.android.agent.crash.CrashListener: what
// hears of an uncaught exception (the thread, the throwable and when, in ms since 1970).
namespace com.prisatix.android.agent.crash
{
	public interface CrashListener
	{
		void notifyCrash (Java.Lang.Thread thread, Java.Lang.Throwable throwable, long timestamp);
	}
}
