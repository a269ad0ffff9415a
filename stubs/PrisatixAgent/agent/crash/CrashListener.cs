namespace com.prisatix.android.agent.crash
{
	public interface CrashListener
	{
		void notifyCrash (Java.Lang.Thread p0, Java.Lang.Throwable p1, long p2);
	}
}
