namespace com.prisatix.android.agent
{
	public class Global
	{
		public static bool DEBUG;
		public static string LOG_PREFIX;
		public static string[] REQUIRED_PERMISSIONS;
		public Global () { }
	}
}
