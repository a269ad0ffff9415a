namespace com.prisatix.android.agent.crash
{
	public class CrashProcessor
	{
		public Java.Lang.Throwable throwable;
		public CrashProcessor (Java.Lang.Throwable p0) { }
		public virtual string getExClassName () => throw new System.NotImplementedException ();
		public virtual string getReason () => throw new System.NotImplementedException ();
		public virtual string getShortStackTrace () => throw new System.NotImplementedException ();
		public virtual string getStackTrace () => throw new System.NotImplementedException ();
	}
}
