// Stand-in for Xamarin.Android's android.webkit bindings: the process's cookie store and the web
// view, which plays the browser (see DESIGN.md).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Runtime;

namespace Android.Webkit
{
	/// <summary>The cookies of the app's web views, kept by host (or by domain, for those set with a Domain attribute).</summary>
	[Register ("android/webkit/CookieManager", DoNotGenerateAcw = true)]
	public partial class CookieManager : Java.Lang.Object
	{
		static readonly CookieManager instance = new CookieManager ();
		readonly Dictionary<string, Dictionary<string, string>> cookies = new Dictionary<string, Dictionary<string, string>> (StringComparer.OrdinalIgnoreCase);
		readonly HashSet<WebView> thirdParty = new HashSet<WebView> ();
		static bool fileSchemeCookies;

		public static CookieManager Instance => instance;

		static string HostOf (string url) => (Uri.TryCreate (url, UriKind.Absolute, out var u) ? u.Host : url.TrimStart ('.')).ToLowerInvariant ();

		/// <summary>
		/// Keeps "name=value[; attributes]" for the URL's host, or with a Domain attribute for that
		/// domain and its subdomains; Max-Age=0 or an Expires in the past removes the cookie.
		/// </summary>
		public virtual void SetCookie (string url, string value)
		{
			var parts = value.Split (';');
			var pair = parts [0];
			int eq = pair.IndexOf ('=');
			var name = eq < 0 ? pair.Trim () : pair.Substring (0, eq).Trim ();
			var key = HostOf (url);
			bool expired = false;
			foreach (var attribute in parts.Skip (1)) {
				int at = attribute.IndexOf ('=');
				var attr = (at < 0 ? attribute : attribute.Substring (0, at)).Trim ().ToLowerInvariant ();
				var arg = at < 0 ? "" : attribute.Substring (at + 1).Trim ();
				if (attr == "domain" && arg.Length > 0)
					key = "." + arg.TrimStart ('.').ToLowerInvariant ();
				else if (attr == "max-age" && long.TryParse (arg, out var age))
					expired = age <= 0;
				else if (attr == "expires" && DateTimeOffset.TryParse (arg, out var expires))
					expired = expires <= DateTimeOffset.UtcNow;
			}
			lock (cookies) {
				if (!cookies.TryGetValue (key, out var jar))
					cookies [key] = jar = new Dictionary<string, string> ();
				if (expired)
					jar.Remove (name);
				else
					jar [name] = eq < 0 ? "" : pair.Substring (eq + 1).Trim ();
			}
		}

		/// <summary>The cookies for the URL's host and its domains, "name=value; name=value", or null when there are none.</summary>
		public virtual string GetCookie (string url)
		{
			var host = HostOf (url);
			var keys = new List<string> { host };
			for (var d = host; d.Length > 0; d = d.Contains ('.') ? d.Substring (d.IndexOf ('.') + 1) : "")
				keys.Add ("." + d);
			lock (cookies) {
				var found = keys.Where (cookies.ContainsKey).SelectMany (k => cookies [k]).ToList ();
				return found.Count > 0 ? string.Join ("; ", found.Select (c => c.Key + "=" + c.Value)) : null;
			}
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
