/*
 * Checks the privacy choice. An opt-in configuration starts with collection Off until a level and
 * crash reporting are set, and each event type is collected only from its own level up. The
 * settings persist the chosen level in the app's shared preferences. The settings test sets
 * context, configuration and privacy choice on the shared instance and clears all three in
 * finally.
 */
using EvnoVia;
using EvnoVia.Conf;
using Xunit;

namespace Tests
{
	[Collection ("agent")]
	public class PrivacySettingsTests
	{
		sealed class TestApplication : Android.App.Application { }

		[Fact]
		public void AnOptInPrivacyChoiceStartsOffUntilTheUserAgrees ()
		{
			// With opt-in true the level starts at Off and crash reporting is unconfirmed; with
			// false it starts at UserBehavior.
			var privacy = new PrivacyConfiguration (true);
			Assert.True (privacy.IsUserOptIn);
			Assert.Same (DataCollectionLevel.Off, privacy.DataCollectionLevel);
			Assert.False (privacy.CrashReportingConfirmed);

			privacy.DataCollectionLevel = DataCollectionLevel.UserBehavior;
			privacy.CrashReportingConfirmed = true;
			Assert.Same (DataCollectionLevel.UserBehavior, privacy.DataCollectionLevel);
			Assert.True (privacy.CrashReportingConfirmed);
			Assert.Same (DataCollectionLevel.UserBehavior, new PrivacyConfiguration (false).DataCollectionLevel);
		}

		[Theory]
		[InlineData ("OFF", false, false, false)]
		[InlineData ("PERFORMANCE", true, false, false)]
		[InlineData ("USER_BEHAVIOR", true, true, true)]
		public void EventsAreCollectedWhenTheLevelReachesTheirTypes (string level, bool webRequest, bool namedEvent, bool location)
		{
			// Web requests need Performance and named events need UserBehavior, so for example
			// PERFORMANCE collects web requests but neither named events nor location.
			Assert.Same (DataCollectionLevel.Performance, EventType.WebRequest.DataCollectionLevel);
			Assert.Same (DataCollectionLevel.UserBehavior, EventType.NamedEvent.DataCollectionLevel);
			var privacy = new PrivacyConfiguration (false) { DataCollectionLevel = DataCollectionLevel.ValueOf (level) };
			Assert.Equal (webRequest, privacy.ShouldCollectEvent (EventType.WebRequest));
			Assert.Equal (namedEvent, privacy.ShouldCollectEvent (EventType.NamedEvent));
			Assert.Equal (location, privacy.ShouldCollectLocation ());
		}

		[Fact]
		public void SettingsKeepThePrivacyChoiceInTheAppsSharedPreferences ()
		{
			var settings = AdkSettings.Instance;
			var context = new TestApplication ();
			// Port 9 on loopback serves only as a beacon address for building a configuration.
			var conf = new PrisatixConfigurationBuilder ("shop", "http://127.0.0.1:9/beacon").BuildConfiguration ();
			settings.Context = context;
			settings.Configuration = conf;
			settings.PrivacyConfiguration = new PrivacyConfiguration (false) { DataCollectionLevel = DataCollectionLevel.Performance };
			try {
				Assert.Same (context, settings.Context);
				Assert.Same (conf, settings.Configuration);
				var prefs = context.GetSharedPreferences (Global.SharedPreferences, Android.Content.FileCreationMode.Private);
				// The level is stored by name under DTXDataCollectionLevel, and removing it
				// deletes the key rather than blanking it.
				settings.StorePrivacyConfInSharedPref ();
				Assert.Equal ("PERFORMANCE", prefs.GetString ("DTXDataCollectionLevel", null));
				settings.RemovePrivacyConfFromSharedPref ();
				Assert.False (prefs.Contains ("DTXDataCollectionLevel"));

				// LoadPrefValue gives the default until a value has been saved under the key.
				Assert.Equal ("none", settings.LoadPrefValue ("shopTheme", "none"));
				settings.SavePrefValue ("shopTheme", "dark");
				Assert.Equal ("dark", settings.LoadPrefValue ("shopTheme", "none"));
			} finally {
				settings.PrivacyConfiguration = null;
				settings.Configuration = null;
				settings.Context = null;
			}
		}
	}
}
