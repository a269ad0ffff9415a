// Stand-in for Xamarin.Android's android.webkit bindings: the process's cookie store and the web
// view, which plays the browser (see DESIGN.md).
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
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

		readonly Dictionary<string, Java.Lang.Object> interfaces = new Dictionary<string, Java.Lang.Object> ();
		WebViewClient client;

		/// <summary>No remote debugger can attach here, so there is nothing to turn on.</summary>
		public static void SetWebContentsDebuggingEnabled (bool enabled) { }

		public virtual WebSettings Settings { get; } = new WebSettings ();
		/// <summary>The URL of the page shown.</summary>
		public virtual string Url { get; private set; }
		public virtual WebChromeClient WebChromeClient { get; private set; }

		public virtual void SetWebViewClient (WebViewClient client) => this.client = client;
		public virtual void SetWebChromeClient (WebChromeClient client) => WebChromeClient = client;

		public virtual void AddJavascriptInterface (Java.Lang.Object obj, string name)
		{
			lock (interfaces)
				interfaces [name] = obj;
		}

		public virtual void RemoveJavascriptInterface (string name)
		{
			lock (interfaces)
				interfaces.Remove (name);
		}

		/// <summary>Shows the page: the client hears that it started, then that it finished.</summary>
		public virtual void LoadUrl (string url)
		{
			Url = url;
			scripts.Clear ();
			client?.OnPageStarted (this, url, null);
			client?.OnPageFinished (this, url);
		}

		readonly List<string> scripts = new List<string> ();

		/// <summary>The scripts run in the page shown, in order.</summary>
		public IReadOnlyList<string> Scripts => scripts;

		/// <summary>Runs a script in the page; no script engine here, so the page only keeps it.</summary>
		public virtual void EvaluateJavascript (string script, IValueCallback resultCallback) => scripts.Add (script);

		/// <summary>The page navigates (a link or a redirect): the client may take the navigation over.</summary>
		public void NavigateFromPage (string url)
		{
			if (client == null || !client.ShouldOverrideUrlLoading (this, new WebResourceRequest (url)))
				LoadUrl (url);
		}

		/// <summary>
		/// A page script calls name.method (args): runs the method that the object added under that
		/// name exports as a JavaScript interface. False when there is none (the script fails in the page).
		/// </summary>
		public bool CallJavascriptInterface (string name, string method, params object [] args)
		{
			Java.Lang.Object obj;
			lock (interfaces)
				if (!Settings.JavaScriptEnabled || !interfaces.TryGetValue (name, out obj))
					return false;
			var exported = obj.GetType ().GetMethods ().FirstOrDefault (m =>
				m.GetCustomAttribute<JavascriptInterfaceAttribute> () != null &&
				(m.GetCustomAttribute<Java.Interop.ExportAttribute> ()?.Name ?? m.Name) == method);
			if (exported == null)
				return false;
			exported.Invoke (obj, args);
			return true;
		}
	}

	[Register ("android/webkit/WebSettings", DoNotGenerateAcw = true)]
	public class WebSettings : Java.Lang.Object
	{
		public virtual bool JavaScriptEnabled { get; set; }
		public virtual bool DomStorageEnabled { get; set; }
	}

	[Register ("android/webkit/WebViewClient", DoNotGenerateAcw = true)]
	public class WebViewClient : Java.Lang.Object
	{
		public virtual void OnPageStarted (WebView view, string url, Graphics.Bitmap favicon) { }
		public virtual void OnPageFinished (WebView view, string url) { }
		/// <summary>True when the app takes the navigation over; false lets the web view load it.</summary>
		public virtual bool ShouldOverrideUrlLoading (WebView view, IWebResourceRequest request) => false;
	}

	[Register ("android/webkit/WebChromeClient", DoNotGenerateAcw = true)]
	public class WebChromeClient : Java.Lang.Object { }

	public interface IWebResourceRequest
	{
		Net.Uri Url { get; }
	}

	sealed class WebResourceRequest : IWebResourceRequest
	{
		public WebResourceRequest (string url) { Url = Net.Uri.Parse (url); }
		public Net.Uri Url { get; }
	}

	public interface IValueCallback
	{
		void OnReceiveValue (Java.Lang.Object value);
	}

	/// <summary>Marks a method that a page's script may call through a JavaScript interface.</summary>
	[AttributeUsage (AttributeTargets.Method)]
	public sealed class JavascriptInterfaceAttribute : Attribute { }
}
