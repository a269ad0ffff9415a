/*
 * Exercises the agent's cookie helper and its Android metrics against the process-wide cookie
 * store and connectivity state. The cookie tests add a domain, check the agent's cookie under it,
 * delete and restore it, and then reset domains and cookies in finally. The first test also puts
 * back the file-scheme flag. The metrics tests swap the active network info, put it back
 * afterwards, and read the connection type each state maps to.
 */
using System.Linq;
using Android.Net;
using Android.Webkit;
using EvnoVia;
using EvnoVia.Metrics;
using Xunit;

namespace Tests
{
	// The cookie store and the network state are the process's: each test puts back what it changes.
	[Collection ("device")]
	public class CookieMetricsTests
	{
		sealed class TestApplication : Android.App.Application { }

		[Fact]
		public void TheAgentsCookiesAreSetRemovedAndRestoredForItsDomains ()
		{
			var context = new TestApplication ();
			// The file-scheme cookie flag is read first so the finally block can set it back after
			// AllowFileCookies turns it on.
			bool fileCookies = CookieManager.AllowFileSchemeCookies ();
			try {
				Assert.True (CookieCreator.AddDomainForCookies ("Shop.Example"));
				// The domain is kept lower-cased: "Shop.Example" is stored as "shop.example".
				Assert.Equal (new [] { "shop.example" }, CookieCreator.Domains.Cast<string> ());
				var cookie = "dtCookie=" + CookieCreator.DtCookie;
				Assert.Contains (cookie, CookieManager.Instance.GetCookie ("https://www.shop.example/cart"));

				// DeleteCookies removes the cookie entirely, so GetCookie gives null, and
				// RestoreCookies sets it again with the same value.
				CookieCreator.DeleteCookies (context);
				Assert.Null (CookieManager.Instance.GetCookie ("https://shop.example/"));
				CookieCreator.RestoreCookies (context);
				Assert.Contains (cookie, CookieManager.Instance.GetCookie ("https://shop.example/"));

				CookieCreator.AllowFileCookies ();
				Assert.True (CookieManager.AllowFileSchemeCookies ());
			} finally {
				CookieCreator.ResetCookiesAndDomains ();
				CookieManager.SetAcceptFileSchemeCookies (fileCookies);
			}
			// After the reset no domain and no cookie are left, so later tests start from an empty
			// store.
			Assert.Empty (CookieCreator.Domains);
			Assert.Null (CookieManager.Instance.GetCookie ("https://shop.example/"));
		}

		[Fact]
		public void AMalformedDomainIsRefused ()
		{
			try {
				// A name with a space and a full URL are both refused, and a refusal adds no
				// domain and sets no cookie.
				Assert.False (CookieCreator.AddDomainForCookies ("shop example"));
				Assert.False (CookieCreator.AddDomainForCookies ("https://shop.example/"));
				Assert.Empty (CookieCreator.Domains);
				Assert.Null (CookieManager.Instance.GetCookie ("https://shop.example/"));
			} finally {
				CookieCreator.ResetCookiesAndDomains ();
			}
		}

		[Fact]
		public void TheNetworkStateGivesTheConnectionMetrics ()
		{
			var network = Android.Content.Context.Connectivity;
			// The active network info is saved here and put back in finally, because other tests
			// share it.
			var before = network.ActiveNetworkInfo;
			try {
				var metrics = new AndroidMetrics (new TestApplication ());
				network.ActiveNetworkInfo = new NetworkInfo (ConnectivityType.Mobile, true);
				Assert.True (metrics.IsNetworkAvailable);
				metrics.UpdateCommonMetrics ();
				Assert.Same (ConnectionType.Mobile, metrics.ConnectionType);
				Assert.Equal (ConnectionType.Mobile.ProtocolValue, metrics.NetworkProtocol);

				network.ActiveNetworkInfo = null;
				Assert.False (metrics.IsNetworkAvailable);
				// ConnType follows the network state without an update call: with no active
				// network it is Offline.
				Assert.Same (ConnectionType.Offline, metrics.ConnType);

				metrics.UpdateBasicMetrics ();
				metrics.UpdateVerboseMetrics ();
				Assert.NotNull (metrics.OperatingSystem);
				Assert.True ((long) metrics.DeviceMemorySize > 0);
			} finally {
				network.ActiveNetworkInfo = before;
			}
		}

		[Fact]
		public void EachNetworkTypeHasItsConnectionType ()
		{
			var metrics = new AndroidMetrics (new TestApplication ());
			Assert.Same (ConnectionType.Offline, metrics.GetConnType (null));
			// A network that is not connected counts as Offline, whatever its type.
			Assert.Same (ConnectionType.Offline, metrics.GetConnType (new NetworkInfo (ConnectivityType.Wifi, false)));
			Assert.Same (ConnectionType.Wifi, metrics.GetConnType (new NetworkInfo (ConnectivityType.Wifi, true)));
			Assert.Same (ConnectionType.Mobile, metrics.GetConnType (new NetworkInfo (ConnectivityType.Mobile, true)));
			Assert.Same (ConnectionType.Lan, metrics.GetConnType (new NetworkInfo (ConnectivityType.Ethernet, true)));
			Assert.Same (ConnectionType.Other, metrics.GetConnType (new NetworkInfo (ConnectivityType.Bluetooth, true)));

			var all = ConnectionType.Values ();
			// Values come back ordered by name, and each type has its own protocol value, as the
			// distinct count shows.
			Assert.Equal (new [] { "LAN", "MOBILE", "OFFLINE", "OTHER", "WIFI" }, all.Select (t => t.Name ()));
			Assert.Same (ConnectionType.Wifi, ConnectionType.ValueOf ("WIFI"));
			Assert.Equal (all.Length, all.Select (t => t.ProtocolValue).Distinct ().Count ());
		}
	}
}
