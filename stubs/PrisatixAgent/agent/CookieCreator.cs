namespace com.prisatix.android.agent
{
	public class CookieCreator
	{
		public static System.Collections.Generic.ISet<string> domains;
		public static bool addDomainForCookies (string p0) => throw new System.NotImplementedException ();
		public static void allowFileCookies () => throw new System.NotImplementedException ();
		public static void deleteCookies (Android.Content.Context p0) => throw new System.NotImplementedException ();
		public static string getDtCookie () => throw new System.NotImplementedException ();
		public static void resetCookiesAndDomains () => throw new System.NotImplementedException ();
		public static void restoreCookies (Android.Content.Context p0) => throw new System.NotImplementedException ();
	}
}
