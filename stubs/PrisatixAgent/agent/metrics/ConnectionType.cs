// Stand-in for the agent's Java class com.prisatix.android.agent.metrics.ConnectionType: the kinds of
// network a device is on, each with the value that stands for it in the monitoring data.
namespace com.prisatix.android.agent.metrics
{
	public sealed class ConnectionType : java.lang.Enum
	{
		readonly string protocolValue;

		ConnectionType (string name, string protocolValue) : base (name) { this.protocolValue = protocolValue; }

		public static readonly ConnectionType LAN = new ConnectionType ("LAN", "lan");
		public static readonly ConnectionType MOBILE = new ConnectionType ("MOBILE", "mobile");
		public static readonly ConnectionType OFFLINE = new ConnectionType ("OFFLINE", "offline");
		public static readonly ConnectionType OTHER = new ConnectionType ("OTHER", "other");
		public static readonly ConnectionType WIFI = new ConnectionType ("WIFI", "wifi");

		public string getProtocolValue () => protocolValue;
		public static ConnectionType valueOf (string name) => ValueOf<ConnectionType> (name);
		public static ConnectionType[] values () => Values<ConnectionType> ();
	}
}
