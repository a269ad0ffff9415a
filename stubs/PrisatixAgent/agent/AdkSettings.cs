namespace com.prisatix.android.agent
{
	public class AdkSettings
	{
		public static string appIdEncoded;
		public static string applIdentifier;
		public static string applName;
		public Java.Util.Concurrent.Atomic.AtomicBoolean newVisitorSent;
		public Java.Util.Concurrent.Atomic.AtomicBoolean newVisitorSentPending;
		public int serverId;
		public int trafficControl;
		public int visitTimeout;
		public static string getADKName () => throw new System.NotImplementedException ();
		public virtual global::com.prisatix.android.agent.conf.Configuration getConfiguration () => throw new System.NotImplementedException ();
		public virtual Android.Content.Context getContext () => throw new System.NotImplementedException ();
		public static global::com.prisatix.android.agent.AdkSettings getInstance () => throw new System.NotImplementedException ();
		public virtual global::com.prisatix.android.agent.conf.PrivacyConfiguration getPrivacyConfiguration () => throw new System.NotImplementedException ();
		public virtual string loadPrefValue (string p0, string p1) => throw new System.NotImplementedException ();
		public virtual void removePrivacyConfFromSharedPref () => throw new System.NotImplementedException ();
		public virtual void savePrefValue (string p0, string p1) => throw new System.NotImplementedException ();
		public virtual void setConfiguration (global::com.prisatix.android.agent.conf.Configuration p0) => throw new System.NotImplementedException ();
		public virtual void setContext (Android.Content.Context p0) => throw new System.NotImplementedException ();
		public virtual void setNewVisitorSent (bool p0) => throw new System.NotImplementedException ();
		public virtual void setPrivacyConfiguration (global::com.prisatix.android.agent.conf.PrivacyConfiguration p0) => throw new System.NotImplementedException ();
		public virtual void storePrivacyConfInSharedPref () => throw new System.NotImplementedException ();
	}
}
