// Stand-in for the agent's Java class com.prisatix.android.agent.AdkSettings: the agent's settings
// for the process (configuration, context, privacy choice, server values) and its stored preferences.
using Android.Content;
using com.prisatix.android.agent.conf;
using Java.Util.Concurrent.Atomic;

namespace com.prisatix.android.agent
{
	public class AdkSettings
	{
		public const int GLOBAL_CHAR_LIMIT = 250;
		public const string ONE_AGENT_PROTOCOL_VERSION = "3";
		public const string SP_SERVER_ID = "DTXServerId";
		public const string TECHNOLOGY_TYPE = "maandroid";
		/// <summary>The preference keys of the stored privacy choice.</summary>
		public const string SP_DATA_COLLECTION_LEVEL = "DTXDataCollectionLevel";
		public const string SP_CRASH_REPORTING_CONFIRMED = "DTXCrashReportingConfirmed";

		static readonly AdkSettings instance = new AdkSettings ();

		public static string appIdEncoded;
		public static string applIdentifier;
		public static string applName;
		public AtomicBoolean newVisitorSent = new AtomicBoolean (false);
		public AtomicBoolean newVisitorSentPending = new AtomicBoolean (false);
		public int serverId = 1;
		/// <summary>The share (percent) of sessions that are captured.</summary>
		public int trafficControl = 100;
		/// <summary>How long (ms) a session lasts before a new one starts.</summary>
		public int visitTimeout = 600000;

		Configuration configuration;
		Context context;
		PrivacyConfiguration privacyConfiguration;
		volatile bool appInForeground;

		public static string getADKName () => "Prisatix Android agent " + typeof (AdkSettings).Assembly.GetName ().Version;
		public static AdkSettings getInstance () => instance;

		public virtual Configuration getConfiguration () => configuration;
		/// <summary>Keeps the configuration; its application id and name become the agent's.</summary>
		public virtual void setConfiguration (Configuration configuration)
		{
			this.configuration = configuration;
			if (configuration == null)
				return;
			appIdEncoded = configuration.appIdEncoded;
			applName = configuration.applName ?? applName;
		}

		public virtual Context getContext () => context;
		public virtual void setContext (Context context) => this.context = context;
		public virtual PrivacyConfiguration getPrivacyConfiguration () => privacyConfiguration;
		public virtual void setPrivacyConfiguration (PrivacyConfiguration privacy) => privacyConfiguration = privacy;
		public virtual void setNewVisitorSent (bool sent) => newVisitorSent.Set (sent);

		/// <summary>Whether the app is in the foreground, as the AppFgBgStateListener last heard.</summary>
		internal void setAppInForeground (bool foreground) => appInForeground = foreground;

		ISharedPreferences preferences () => context?.GetSharedPreferences (Global.SHARED_PREFERENCES, FileCreationMode.Private);

		/// <summary>Without a context there are no preferences: nothing is saved and the default comes back.</summary>
		public virtual void savePrefValue (string key, string value) => preferences ()?.Edit ().PutString (key, value).Commit ();
		public virtual string loadPrefValue (string key, string defaultValue) => preferences ()?.GetString (key, defaultValue) ?? defaultValue;

		public virtual void storePrivacyConfInSharedPref ()
		{
			if (privacyConfiguration == null)
				return;
			preferences ()?.Edit ()
				.PutString (SP_DATA_COLLECTION_LEVEL, privacyConfiguration.getDataCollectionLevel ().name ())
				.PutString (SP_CRASH_REPORTING_CONFIRMED, privacyConfiguration.isCrashReportingConfirmed () ? "true" : "false")
				.Commit ();
		}

		public virtual void removePrivacyConfFromSharedPref () =>
			preferences ()?.Edit ().Remove (SP_DATA_COLLECTION_LEVEL).Remove (SP_CRASH_REPORTING_CONFIRMED).Commit ();

		/// <summary>The privacy choice stored in the preferences, or a new one for the given opt-in when none is stored.</summary>
		internal PrivacyConfiguration loadPrivacyConfFromSharedPref (bool userOptIn)
		{
			var privacy = new PrivacyConfiguration (userOptIn);
			var level = loadPrefValue (SP_DATA_COLLECTION_LEVEL, null);
			if (level == null)
				return privacy;
			privacy.setDataCollectionLevel (DataCollectionLevel.valueOf (level));
			privacy.setCrashReportingConfirmed (loadPrefValue (SP_CRASH_REPORTING_CONFIRMED, "false") == "true");
			return privacy;
		}
	}
}
