// Stand-in for the agent's Java class com.prisatix.android.agent.Global: the agent's process-wide
// switches and the constants that its classes share.
namespace com.prisatix.android.agent
{
	public class Global
	{
		/// <summary>The name of the app's shared preferences that the agent keeps its values in.</summary>
		public const string SHARED_PREFERENCES = "com.prisatix.android.dtxPref";
		public const string UNDERSCORE = "_";
		public const string UNDERSCORE_ENCODED = "%5F";

		public static bool DEBUG;
		/// <summary>The start of every log tag of the agent.</summary>
		public static string LOG_PREFIX = "agent-";
		/// <summary>What the agent needs: sending its data, and reading the network state for the connection type.</summary>
		public static string [] REQUIRED_PERMISSIONS = { "android.permission.INTERNET", "android.permission.ACCESS_NETWORK_STATE" };

		public Global () { }
	}
}
