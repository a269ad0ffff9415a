namespace com.prisatix.android.agent.metrics
{
	public class AndroidMetrics
	{
		public int batteryLevel;
		public global::com.prisatix.android.agent.metrics.ConnectionType connectionType;
		public string cpuInformation;
		public string deviceCarrier;
		public Java.Lang.Long deviceMemoryFree;
		public Java.Lang.Long deviceMemorySize;
		public int deviceOrientation;
		public bool deviceRooted;
		public string manufacturer;
		public string modelId;
		public string networkProtocol;
		public string operatingSystem;
		public int screenDensityDpi;
		public int screenHeight;
		public int screenWidth;
		public string userLang;
		public AndroidMetrics (Android.Content.Context p0) { }
		public static string formatUserLanguage (Java.Util.Locale p0) => throw new System.NotImplementedException ();
		public virtual global::com.prisatix.android.agent.metrics.ConnectionType getConnType () => throw new System.NotImplementedException ();
		public virtual global::com.prisatix.android.agent.metrics.ConnectionType getConnType (Android.Net.NetworkInfo p0) => throw new System.NotImplementedException ();
		public static global::com.prisatix.android.agent.metrics.AndroidMetrics getInstance () => throw new System.NotImplementedException ();
		public virtual bool isNetworkAvailable () => throw new System.NotImplementedException ();
		public virtual void updateBasicMetrics () => throw new System.NotImplementedException ();
		public virtual void updateCommonMetrics () => throw new System.NotImplementedException ();
		public virtual void updateVerboseMetrics () => throw new System.NotImplementedException ();
	}
}
