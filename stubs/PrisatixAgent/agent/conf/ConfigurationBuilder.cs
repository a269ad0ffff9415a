// Stand-in for the agent's Java classes com.prisatix.android.agent.conf.ConfigurationBuilder and
// PrisatixConfigurationBuilder: they keep what they are given, from With… calls or from properties
// (a map, a properties stream or an asset), and build a Configuration from it.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace com.prisatix.android.agent.conf
{
	public class ConfigurationBuilder
	{
		public const string PROP_ALLOW_ANY_CERTIFICATE = "DTXAllowAnyCert";
		public const string PROP_CRASH_REPORTING = "DTXCrashReportingEnabled";
		public const string PROP_DOMAIN_COOKIES = "DTXSetCookiesForDomain";
		public const string PROP_HYBRID_MONITORING = "DTXHybridApplication";
		public const string PROP_LOG_LEVEL = "DTXLogLevel";
		public const string PROP_USER_OPT_IN = "DTXUserOptIn";
		/// <summary>The keys of the builder's own arguments, so that a properties file can start the agent alone.</summary>
		public const string PROP_APPLICATION_ID = "DTXApplicationIdentifier";
		public const string PROP_BEACON_URL = "DTXBeaconAddress";
		public const string PROP_AUTO_START = "DTXStartOnLaunch";
		/// <summary>The asset that loadDefaultProperties reads.</summary>
		public const string DEFAULT_PROPERTIES = "prisatix.properties";

		protected static readonly string LOGTAG = Global.LOG_PREFIX + "ConfigurationBuilder";

		protected string applicationId;
		protected string beaconUrl;
		protected string applicationName;
		bool autoStart = true;
		bool crashReporting = true;
		bool userOptIn;
		bool debugLogging;
		bool hybridMonitoring;
		bool certificateValidation = true;
		bool sendEmptyAction = true;
		string [] monitoredDomains;
		comm.CommunicationProblemListener communicationProblemListener;
		Java.Security.KeyStore keyStore;
		Javax.Net.Ssl.IKeyManager [] keyManagers;

		protected ConfigurationBuilder (string applicationId, string beaconUrl)
		{
			this.applicationId = applicationId;
			this.beaconUrl = beaconUrl;
		}

		public virtual ConfigurationBuilder withCrashReporting (bool enabled) { crashReporting = enabled; return this; }
		public virtual ConfigurationBuilder withUserOptIn (bool enabled) { userOptIn = enabled; return this; }
		public virtual ConfigurationBuilder withDebugLogging (bool enabled) { debugLogging = enabled; return this; }
		public virtual ConfigurationBuilder withHybridMonitoring (bool enabled) { hybridMonitoring = enabled; return this; }
		public virtual ConfigurationBuilder withCertificateValidation (bool enabled) { certificateValidation = enabled; return this; }
		public virtual ConfigurationBuilder withSendEmptyAction (bool enabled) { sendEmptyAction = enabled; return this; }
		public virtual ConfigurationBuilder withKeyStore (Java.Security.KeyStore store) { keyStore = store; return this; }
		public virtual ConfigurationBuilder withKeyManagers (Javax.Net.Ssl.IKeyManager [] managers) { keyManagers = managers; return this; }

		public virtual ConfigurationBuilder withCommunicationProblemListener (comm.CommunicationProblemListener listener)
		{
			communicationProblemListener = listener;
			return this;
		}

		/// <summary>Domains are names: each is kept trimmed and in lower case, in the caller's array too.</summary>
		public virtual ConfigurationBuilder withMonitoredDomains (string [] domains)
		{
			for (int i = 0; domains != null && i < domains.Length; i++)
				domains [i] = domains [i]?.Trim ().ToLowerInvariant ();
			monitoredDomains = (string []) domains?.Clone ();
			return this;
		}

		public virtual ConfigurationBuilder loadDefaultProperties (Android.Content.Context context) =>
			loadPropertiesFromAssets (context, DEFAULT_PROPERTIES);

		public virtual ConfigurationBuilder loadPropertiesFromAssets (Android.Content.Context context, string name)
		{
			using var stream = context.Assets.Open (name);
			return loadProperties (context, stream);
		}

		/// <summary>Reads a Java properties file: key=value (or key:value) lines, # and ! comments.</summary>
		public virtual ConfigurationBuilder loadProperties (Android.Content.Context context, Stream stream)
		{
			var map = new Dictionary<string, string> ();
			var reader = new StreamReader (stream);
			for (var line = reader.ReadLine (); line != null; line = reader.ReadLine ()) {
				line = line.Trim ();
				if (line.Length == 0 || line [0] == '#' || line [0] == '!')
					continue;
				int sep = line.IndexOfAny (new [] { '=', ':' });
				if (sep < 0)
					map [line] = "";
				else
					map [line.Substring (0, sep).Trim ()] = line.Substring (sep + 1).Trim ();
			}
			return loadProperties (context, map);
		}

		public virtual ConfigurationBuilder loadProperties (Android.Content.Context context, IDictionary<string, string> properties)
		{
			foreach (var p in properties) {
				bool on = string.Equals (p.Value, "true", StringComparison.OrdinalIgnoreCase);
				switch (p.Key) {
					case PROP_APPLICATION_ID: applicationId = p.Value; break;
					case PROP_BEACON_URL: beaconUrl = p.Value; break;
					case PROP_AUTO_START: autoStart = on; break;
					case PROP_ALLOW_ANY_CERTIFICATE: certificateValidation = !on; break;
					case PROP_CRASH_REPORTING: crashReporting = on; break;
					case PROP_HYBRID_MONITORING: hybridMonitoring = on; break;
					case PROP_USER_OPT_IN: userOptIn = on; break;
					case PROP_LOG_LEVEL: debugLogging = string.Equals (p.Value, "debug", StringComparison.OrdinalIgnoreCase); break;
					case PROP_DOMAIN_COOKIES: withMonitoredDomains (p.Value.Split (',', StringSplitOptions.RemoveEmptyEntries)); break;
				}
			}
			return this;
		}

		/// <summary>Without an application id or a beacon URL there is nothing to report to: the improper configuration.</summary>
		public virtual Configuration buildConfiguration ()
		{
			if (string.IsNullOrEmpty (applicationId) || string.IsNullOrEmpty (beaconUrl))
				return InternalConfiguration.IMPROPER_CONFIGURATION;
			return new Configuration {
				appIdEncoded = Uri.EscapeDataString (applicationId),
				applName = applicationName,
				beaconUrl = beaconUrl,
				autoStart = autoStart,
				crashReporting = crashReporting,
				userOptIn = userOptIn,
				debugLogLevel = debugLogging,
				hybridApp = hybridMonitoring,
				certificateValidation = certificateValidation,
				sendEmptyAction = sendEmptyAction,
				monitoredDomains = monitoredDomains,
				communicationProblemListener = communicationProblemListener,
				keyStore = keyStore,
				keyManagers = keyManagers,
			};
		}
	}

	public class PrisatixConfigurationBuilder : ConfigurationBuilder
	{
		public PrisatixConfigurationBuilder (string applicationId, string beaconUrl) : base (applicationId, beaconUrl) { }

		/// <summary>The older form, which also names the application.</summary>
		public PrisatixConfigurationBuilder (string applicationName, string applicationId, string beaconUrl) : base (applicationId, beaconUrl)
		{
			this.applicationName = applicationName;
		}

		/// <summary>The older form, whose last argument allows any certificate.</summary>
		public PrisatixConfigurationBuilder (string applicationName, string applicationId, string beaconUrl, bool allowAnyCert)
			: this (applicationName, applicationId, beaconUrl)
		{
			withCertificateValidation (!allowAnyCert);
		}
	}
}
