// Stand-in for the agent's Java classes com.prisatix.android.agent.conf.Configuration,
// InternalConfiguration, AgentMode and DataCollectionLevel.
namespace com.prisatix.android.agent.conf
{
	public class Configuration
	{
		public string appIdEncoded;
		public string applName;
		public string beaconUrl;
		public bool autoStart = true;
		public bool certificateValidation = true;
		public comm.CommunicationProblemListener communicationProblemListener;
		public bool crashReporting = true;
		public bool debugLogLevel;
		/// <summary>How long (ms) an action waits for its web requests to finish.</summary>
		public int graceTime = 500;
		public bool hybridApp;
		public Javax.Net.Ssl.IKeyManager [] keyManagers;
		public Java.Security.KeyStore keyStore;
		public bool lifecycleMonitoring = true;
		public AgentMode mode = AgentMode.APP_MONITORING;
		public string [] monitoredDomains;
		public bool noSendInBg;
		public bool sendEmptyAction = true;
		public bool timeSync = true;
		public bool userOptIn;
		/// <summary>How long (ms) the agent waits between two sends.</summary>
		public int waitTime = 120000;
		public WebReqUrlFilterManager webReqUrlFilterManager = new WebReqUrlFilterManager ();
		public bool webRequestTagging = true;
		public bool webRequestTiming = true;

		/// <summary>The URL that monitoring data goes to: the beacon URL with the application id.</summary>
		public virtual string getServerUrl () => getServerUrl (null);

		/// <summary>The same, for the given server id (none when null).</summary>
		public virtual string getServerUrl (string serverId)
		{
			var url = beaconUrl + (beaconUrl.Contains ('?') ? "&" : "?") + "applicationId=" + appIdEncoded;
			return serverId == null ? url : url + "&serverId=" + System.Uri.EscapeDataString (serverId);
		}
	}

	public class InternalConfiguration
	{
		/// <summary>What a builder gives back when it lacks an application id or a beacon URL: nothing to report to.</summary>
		public static readonly Configuration IMPROPER_CONFIGURATION = new Configuration { autoStart = false, crashReporting = false };
	}

	public sealed class AgentMode : java.lang.Enum
	{
		public static readonly AgentMode APP_MONITORING = new AgentMode ("APP_MONITORING");
		AgentMode (string name) : base (name) { }
	}

	public sealed class DataCollectionLevel : java.lang.Enum
	{
		public static readonly DataCollectionLevel OFF = new DataCollectionLevel ("OFF");
		public static readonly DataCollectionLevel PERFORMANCE = new DataCollectionLevel ("PERFORMANCE");
		public static readonly DataCollectionLevel USER_BEHAVIOR = new DataCollectionLevel ("USER_BEHAVIOR");

		DataCollectionLevel (string name) : base (name) { }

		public static DataCollectionLevel [] values () => Values<DataCollectionLevel> ();
		public static DataCollectionLevel valueOf (string name) => ValueOf<DataCollectionLevel> (name);
	}
}
