namespace com.prisatix.android.agent
{
	public class Core
	{
		public static global::com.prisatix.android.agent.db.DataAccessObject dao;
		public Core () { }
		public static int endVisit (global::com.prisatix.android.agent.DTXActionImpl p0) => throw new System.NotImplementedException ();
		public static string getFilteredReqDesc (string p0, Java.Net.URL p1) => throw new System.NotImplementedException ();
		public static bool isFilteringUrls () => throw new System.NotImplementedException ();
		public static void removeFromCalloutTable (global::com.prisatix.android.agent.CustomSegment p0) => throw new System.NotImplementedException ();
		public static void saveSegment (global::com.prisatix.android.agent.CustomSegment p0) => throw new System.NotImplementedException ();
	}
}
