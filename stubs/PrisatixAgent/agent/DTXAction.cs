namespace com.prisatix.android.agent
{
	public interface DTXAction
	{
		string getRequestTag ();
		string getRequestTagHeader ();
		int endVisit ();
		int leaveAction ();
		int reportError (string p0, int p1);
		int reportError (string p0, Java.Lang.Throwable p1);
		int reportEvent (string p0);
		int reportValue (string p0, double p1);
		int reportValue (string p0, int p1);
		int reportValue (string p0, string p1);
		int tagRequest (Java.Net.HttpURLConnection p0);
	}
}
