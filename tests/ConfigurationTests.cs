/*
 * Checks how the configuration builder turns options and properties into a configuration. Each
 * With option reads back from the built configuration; properties load from a map, from a stream
 * in properties syntax or from an asset; passing null clears a value; and an empty application id
 * gives the shared improper configuration. It also checks the Java-style enum constants, and that
 * a string array handed to the builder comes back changed. TestApplication supplies the context
 * needed to load properties and assets.
 */
using System.Collections.Generic;
using System.IO;
using System.Text;
using EvnoVia.Comm;
using EvnoVia.Conf;
using Xunit;

namespace Tests
{
	public class ConfigurationTests
	{
		sealed class ProblemListener : Java.Lang.Object, ICommunicationProblemListener
		{
			public void OnError (Java.Lang.Throwable p0) { }
			public void OnFailure (int p0, string p1, string p2) { }
		}

		sealed class TestApplication : Android.App.Application { }

		[Fact]
		public void BuilderOptionsReadBackFromTheConfiguration ()
		{
			var listener = new ProblemListener ();
			var store = Java.Security.KeyStore.GetInstance ("PKCS12");
			var conf = new PrisatixConfigurationBuilder ("my app", "http://127.0.0.1:9/beacon")
				.WithCrashReporting (false)
				.WithUserOptIn (true)
				.WithDebugLogging (true)
				.WithHybridMonitoring (true)
				.WithCertificateValidation (false)
				.WithMonitoredDomains ("shop.example")
				.WithCommunicationProblemListener (listener)
				.WithKeyStore (store)
				.BuildConfiguration ();

			// The application id is URL-encoded, a space as %20, and appears as applicationId in
			// the server URL; GetServerUrl adds serverId after it.
			Assert.Equal ("my%20app", conf.AppIdEncoded);
			Assert.Equal ("http://127.0.0.1:9/beacon", conf.BeaconUrl);
			Assert.False (conf.CrashReporting);
			Assert.True (conf.UserOptIn);
			Assert.True (conf.DebugLogLevel);
			Assert.True (conf.HybridApp);
			Assert.False (conf.CertificateValidation);
			Assert.Equal (new [] { "shop.example" }, conf.MonitoredDomains);
			Assert.Same (listener, conf.CommunicationProblemListener);
			Assert.Same (store, conf.KeyStore);
			Assert.Equal ("http://127.0.0.1:9/beacon?applicationId=my%20app", conf.ServerUrl);
			Assert.Equal ("http://127.0.0.1:9/beacon?applicationId=my%20app&serverId=7", conf.GetServerUrl ("7"));
		}

		[Fact]
		public void PropertiesComeFromAMapAStreamOrAnAsset ()
		{
			var context = new TestApplication ();
			var fromMap = new PrisatixConfigurationBuilder ("a", "http://127.0.0.1:9/b")
				.LoadProperties (context, new Dictionary<string, string> { [ConfigurationBuilder.PropCrashReporting] = "false" })
				.BuildConfiguration ();
			Assert.False (fromMap.CrashReporting);

			// The properties text accepts both '=' and ':' as separators and skips lines starting
			// with #.
			var text = ConfigurationBuilder.PropUserOptIn + "=true\n# comment\n" + ConfigurationBuilder.PropHybridMonitoring + ": true\n";
			var fromStream = new PrisatixConfigurationBuilder ("a", "http://127.0.0.1:9/b")
				.LoadProperties (context, new MemoryStream (Encoding.UTF8.GetBytes (text)))
				.BuildConfiguration ();
			Assert.True (fromStream.UserOptIn);
			Assert.True (fromStream.HybridApp);

			// The asset is expected to turn crash reporting off and user opt-in on.
			var fromAsset = new PrisatixConfigurationBuilder ("a", "http://127.0.0.1:9/b")
				.LoadPropertiesFromAssets (context, "crash-off.properties")
				.BuildConfiguration ();
			Assert.False (fromAsset.CrashReporting);
			Assert.True (fromAsset.UserOptIn);
		}

		[Fact]
		public void ANullArgumentCrossesAsANullReference ()
		{
			// The later call wins: passing null after a listener leaves the configuration with no
			// listener.
			var conf = new PrisatixConfigurationBuilder ("a", "http://127.0.0.1:9/b")
				.WithCommunicationProblemListener (new ProblemListener ())
				.WithCommunicationProblemListener (null)
				.BuildConfiguration ();
			Assert.Null (conf.CommunicationProblemListener);
		}

		[Fact]
		public void AnEmptyApplicationIdGivesTheImproperConfiguration ()
		{
			var conf = new PrisatixConfigurationBuilder ("", "http://127.0.0.1:9/b").BuildConfiguration ();
			// An empty id yields the shared ImproperConfiguration instance itself, not an equal
			// copy.
			Assert.Same (InternalConfiguration.ImproperConfiguration, conf);
		}

		[Fact]
		public void EnumConstantsAreTheSamePeerInDeclarationOrder ()
		{
			// Reading a constant twice gives the same object; Values lists the constants in
			// declaration order, so each EventType's Ordinal equals its index.
			Assert.Same (DataCollectionLevel.Performance, DataCollectionLevel.Performance);
			Assert.Equal (new [] { "OFF", "PERFORMANCE", "USER_BEHAVIOR" }, System.Array.ConvertAll (DataCollectionLevel.Values (), v => v.Name ()));
			Assert.Same (DataCollectionLevel.UserBehavior, DataCollectionLevel.ValueOf ("USER_BEHAVIOR"));
			Assert.Same (EvnoVia.EventType.Crash, EvnoVia.EventType.Crash);
			var types = EvnoVia.EventType.Values ();
			for (int i = 0; i < types.Length; i++)
				Assert.Equal (i, types [i].Ordinal ());
			// Unknown names throw a Java throwable rather than returning null.
			Assert.ThrowsAny<Java.Lang.Throwable> (() => DataCollectionLevel.ValueOf ("SOME"));
			Assert.ThrowsAny<Java.Lang.Throwable> (() => EvnoVia.EventType.ValueOf ("SOME"));
		}

		[Fact]
		public void StringArraysAreCopiedBackAfterTheCall ()
		{
			// The builder trims and lower-cases the domains, and the change shows up in the
			// caller's own array after the call.
			var domains = new [] { " Shop.Example " };
			new PrisatixConfigurationBuilder ("a", "http://127.0.0.1:9/b").WithMonitoredDomains (domains);
			Assert.Equal ("shop.example", domains [0]);
		}
	}
}
