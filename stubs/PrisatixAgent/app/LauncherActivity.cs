namespace com.prisatix.android.app
{
	public class LauncherActivity : global::android.app.LauncherActivity
	{
		public LauncherActivity () { }
	}
}
