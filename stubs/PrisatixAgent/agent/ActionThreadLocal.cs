namespace com.prisatix.android.agent
{
	public class ActionThreadLocal
	{
		public ActionThreadLocal () { }
		public static void closeAll () => throw new System.NotImplementedException ();
		public static global::com.prisatix.android.agent.DTXActionImpl getCurrentAction () => throw new System.NotImplementedException ();
	}
}
