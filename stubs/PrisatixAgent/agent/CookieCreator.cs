// Stand-in for the agent's Java class com.prisatix.android.agent.CookieCreator: the domains whose
// web pages get the agent's cookies, and setting and removing those cookies in the app's cookie
// store (the Android.Webkit.CookieManager stand-in).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Webkit;

namespace com.prisatix.android.agent
{
	public class CookieCreator
	{
		public const string COOKIE_DELIMTER = "; ";
		public const string COOKIE_NAME_JSA = "dtAdk";
		public const string COOKIE_NAME_JSA_DTC = "dtCookie";

		static readonly object gate = new object ();
		static string dtCookie;

		public static ISet<string> domains = new HashSet<string> ();

		/// <summary>
		/// Adds a domain (a host name or an IPv4 address, a leading dot allowed) and sets the
		/// agent's cookies for it; false for a malformed domain, which is not added.
		/// </summary>
		public static bool addDomainForCookies (string domain)
		{
			domain = domain?.Trim ().ToLowerInvariant ();
			var host = domain?.StartsWith (".") == true ? domain.Substring (1) : domain;
			if (string.IsNullOrEmpty (host) || Uri.CheckHostName (host) is not (UriHostNameType.Dns or UriHostNameType.IPv4))
				return false;
			lock (gate) {
				domains.Add (domain);
				SetCookies (domain);
			}
			return true;
		}

		/// <summary>Lets web pages opened from files keep cookies too.</summary>
		public static void allowFileCookies () => CookieManager.SetAcceptFileSchemeCookies (true);

		/// <summary>Removes the agent's cookies from every domain; the domains stay.</summary>
		public static void deleteCookies (Android.Content.Context context)
		{
			lock (gate)
				foreach (var domain in domains.ToArray ())
					RemoveCookies (domain);
		}

		/// <summary>Sets the agent's cookies again for every domain.</summary>
		public static void restoreCookies (Android.Content.Context context)
		{
			lock (gate)
				foreach (var domain in domains.ToArray ())
					SetCookies (domain);
		}

		/// <summary>The value of the agent's dtCookie: a random id, made on first use and kept until the reset.</summary>
		public static string getDtCookie ()
		{
			lock (gate)
				return dtCookie ??= Guid.NewGuid ().ToString ("N");
		}

		/// <summary>Removes the agent's cookies, forgets the domains and the dtCookie value.</summary>
		public static void resetCookiesAndDomains ()
		{
			lock (gate) {
				foreach (var domain in domains.ToArray ())
					RemoveCookies (domain);
				domains.Clear ();
				dtCookie = null;
			}
		}

		/// <summary>The agent's cookies: dtCookie, and dtAdk with the application id once the agent has one.</summary>
		static IEnumerable<(string name, string value)> Cookies ()
		{
			yield return (COOKIE_NAME_JSA_DTC, getDtCookie ());
			if (AdkSettings.appIdEncoded != null)
				yield return (COOKIE_NAME_JSA, AdkSettings.appIdEncoded);
		}

		static void SetCookies (string domain)
		{
			foreach (var (name, value) in Cookies ())
				CookieManager.Instance.SetCookie (domain, name + "=" + value + COOKIE_DELIMTER + "Domain=" + domain + COOKIE_DELIMTER + "Path=/");
			CookieManager.Instance.Flush ();
		}

		static void RemoveCookies (string domain)
		{
			foreach (var name in new [] { COOKIE_NAME_JSA_DTC, COOKIE_NAME_JSA })
				CookieManager.Instance.SetCookie (domain, name + "=" + COOKIE_DELIMTER + "Domain=" + domain + COOKIE_DELIMTER + "Path=/" + COOKIE_DELIMTER + "Max-Age=0");
			CookieManager.Instance.Flush ();
		}
	}
}
