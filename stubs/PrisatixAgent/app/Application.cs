// Stand-in for the agent's Java class com.prisatix.android.app.Application: the app's application
// class that starts the agent from the app's asset prisatix.properties when it says auto start.
using com.prisatix.android.agent;
using com.prisatix.android.agent.conf;

namespace com.prisatix.android.app
{
	public class Application : global::android.app.Application
	{
		static Application instance;

		public Application () { instance = this; }

		/// <summary>The app's application object.</summary>
		public static Application getAppInstance () => instance;

		public override void onCreate ()
		{
			instance = this;
			if (Java.Interop.JavaVM.PeerOf (this) is Android.Content.Context context) {
				Configuration configuration = null;
				try {
					configuration = new PrisatixConfigurationBuilder (null, null).loadDefaultProperties (context).buildConfiguration ();
				} catch (Java.IO.FileNotFoundException) {
					// No asset: the agent does not start by itself.
				}
				if (configuration != null && configuration.autoStart)
					Core.startup (context, configuration);
			}
			base.onCreate ();
		}
	}
}
