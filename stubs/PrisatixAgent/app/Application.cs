namespace com.prisatix.android.app
{
	public class Application : global::android.app.Application
	{
		public Application () { }
		public static global::com.prisatix.android.app.Application getAppInstance () => throw new System.NotImplementedException ();
	}
}
