// Stand-in for the agent's Java class com.prisatix.android.agent.metrics.AndroidMetrics: what the
// agent reports about the device. The network state comes from the context's connectivity service;
// the rest from what this machine tells .NET (it has no screen, battery, carrier or device maker,
// so those fields keep their defaults).
using System;
using System.Runtime.InteropServices;
using Android.Net;

namespace com.prisatix.android.agent.metrics
{
	public class AndroidMetrics
	{
		static AndroidMetrics instance;
		readonly Android.Content.Context context;

		public int batteryLevel;
		public ConnectionType connectionType;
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

		public AndroidMetrics (Android.Content.Context context)
		{
			this.context = context;
		}

		/// <summary>The metrics of the agent's context, made on first use.</summary>
		public static AndroidMetrics getInstance ()
		{
			lock (typeof (AndroidMetrics))
				return instance ??= new AndroidMetrics (AdkSettings.getInstance ().getContext ());
		}

		/// <summary>"language" or "language-COUNTRY".</summary>
		public static string formatUserLanguage (Java.Util.Locale locale) =>
			string.IsNullOrEmpty (locale.Country) ? locale.Language : locale.Language + "-" + locale.Country;

		NetworkInfo ActiveNetwork =>
			(context?.GetSystemService (Android.Content.Context.ConnectivityService) as ConnectivityManager)?.ActiveNetworkInfo;

		public virtual ConnectionType getConnType () => getConnType (ActiveNetwork);

		/// <summary>No network or one that is not connected is OFFLINE; wifi, mobile and ethernet (LAN) by their type; any other type is OTHER.</summary>
		public virtual ConnectionType getConnType (NetworkInfo network)
		{
			if (network == null || !network.IsConnected)
				return ConnectionType.OFFLINE;
			switch (network.Type) {
			case ConnectivityType.Wifi: return ConnectionType.WIFI;
			case ConnectivityType.Mobile: return ConnectionType.MOBILE;
			case ConnectivityType.Ethernet: return ConnectionType.LAN;
			default: return ConnectionType.OTHER;
			}
		}

		public virtual bool isNetworkAvailable () => ActiveNetwork?.IsConnected == true;

		/// <summary>What stays the same while the app runs: the system, the processor, the user's language and whether the process runs with root rights.</summary>
		public virtual void updateBasicMetrics ()
		{
			operatingSystem = RuntimeInformation.OSDescription;
			cpuInformation = RuntimeInformation.ProcessArchitecture + ", " + Environment.ProcessorCount + " cores";
			userLang = formatUserLanguage (Java.Util.Locale.Default);
			deviceRooted = Environment.IsPrivilegedProcess;
		}

		/// <summary>What changes often: the network the device is on.</summary>
		public virtual void updateCommonMetrics ()
		{
			connectionType = getConnType ();
			networkProtocol = connectionType.getProtocolValue ();
		}

		/// <summary>What is costly to gather or rarely needed: the memory, total and free.</summary>
		public virtual void updateVerboseMetrics ()
		{
			var memory = GC.GetGCMemoryInfo ();
			deviceMemorySize = new Java.Lang.Long (memory.TotalAvailableMemoryBytes);
			deviceMemoryFree = new Java.Lang.Long (Math.Max (0, memory.TotalAvailableMemoryBytes - memory.MemoryLoadBytes));
		}
	}
}
