// Stand-in for the agent's Java interface com.prisatix.android.agent.DTXAction: what an app does
// with a user action (report events, values and errors, tag web requests, leave it).
namespace com.prisatix.android.agent
{
	public interface DTXAction
	{
		string getRequestTag ();
		string getRequestTagHeader ();
		int endVisit ();
		int leaveAction ();
		int reportError (string errorName, int errorCode);
		int reportError (string errorName, Java.Lang.Throwable throwable);
		int reportEvent (string eventName);
		int reportValue (string valueName, double value);
		int reportValue (string valueName, int value);
		int reportValue (string valueName, string value);
		int tagRequest (Java.Net.HttpURLConnection connection);
	}
}
