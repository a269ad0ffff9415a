namespace com.prisatix.android.app
{
	public class Activity : global::android.app.Activity
	{
		public Activity () { }
	}
}
