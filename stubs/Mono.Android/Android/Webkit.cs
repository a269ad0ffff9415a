// Stand-in for Xamarin.Android's android.webkit bindings: the process's cookie store and the web
// view, which plays the browser (see DESIGN.md).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.Webkit
{
	/// <summary>The cookies of the app's web views, kept by host.</summary>
	[Register ("android/webkit/CookieManager", DoNotGenerateAcw = true)]
	public partial class CookieManager : Java.Lang.Object
	{
		static readonly CookieManager instance = new CookieManager ();
		readonly Dictionary<string, Dictionary<string, string>> cookies = new Dictionary<string, Dictionary<string, string>> (StringComparer.OrdinalIgnoreCase);
		readonly HashSet<WebView> thirdParty = new HashSet<WebView> ();
		static bool fileSchemeCookies;

		public static CookieManager Instance => instance;

		static string HostOf (string url) => Uri.TryCreate (url, UriKind.Absolute, out var u) ? u.Host : url.TrimStart ('.');

		/// <summary>Keeps "name=value[; attributes]" for the URL's host.</summary>
		public virtual void SetCookie (string url, string value)
		{
			var pair = value.Split (';') [0];
			int eq = pair.IndexOf ('=');
			lock (cookies) {
				if (!cookies.TryGetValue (HostOf (url), out var jar))
					cookies [HostOf (url)] = jar = new Dictionary<string, string> ();
				jar [eq < 0 ? pair.Trim () : pair.Substring (0, eq).Trim ()] = eq < 0 ? "" : pair.Substring (eq + 1).Trim ();
			}
		}

		/// <summary>The cookies for the URL's host, "name=value; name=value", or null when there are none.</summary>
		public virtual string GetCookie (string url)
		{
			lock (cookies)
				return cookies.TryGetValue (HostOf (url), out var jar) && jar.Count > 0
					? string.Join ("; ", jar.Select (c => c.Key + "=" + c.Value)) : null;
		}

		public virtual void RemoveAllCookie ()
		{
			lock (cookies)
				cookies.Clear ();
		}

		public virtual void Flush () { }

		public virtual void SetAcceptThirdPartyCookies (WebView webview, bool accept)
		{
			lock (thirdParty)
				if (accept) thirdParty.Add (webview); else thirdParty.Remove (webview);
		}

		public virtual bool AcceptThirdPartyCookies (WebView webview)
		{
			lock (thirdParty)
				return thirdParty.Contains (webview);
		}

		public static void SetAcceptFileSchemeCookies (bool accept) => fileSchemeCookies = accept;
		public static bool AllowFileSchemeCookies () => fileSchemeCookies;
	}

	[Register ("android/webkit/WebView", DoNotGenerateAcw = true)]
	public partial class WebView : Views.View
	{
		public WebView (Content.Context context) : base (context) { }
	}
}
