namespace com.prisatix.android.agent.metrics
{
	public sealed class ConnectionType : java.lang.Enum
	{
		ConnectionType (string name) : base (name) { }
		public static readonly ConnectionType LAN = new ConnectionType ("LAN");
		public static readonly ConnectionType MOBILE = new ConnectionType ("MOBILE");
		public static readonly ConnectionType OFFLINE = new ConnectionType ("OFFLINE");
		public static readonly ConnectionType OTHER = new ConnectionType ("OTHER");
		public static readonly ConnectionType WIFI = new ConnectionType ("WIFI");
		public string getProtocolValue () => throw new System.NotImplementedException ();
		public static ConnectionType valueOf (string p0) => ValueOf<ConnectionType> (p0);
		public static ConnectionType[] values () => Values<ConnectionType> ();
	}
}
