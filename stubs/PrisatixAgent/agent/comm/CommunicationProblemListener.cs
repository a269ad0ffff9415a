namespace com.prisatix.android.agent.comm
{
	public interface CommunicationProblemListener
	{
		void onError (Java.Lang.Throwable p0);
		void onFailure (int p0, string p1, string p2);
	}
}
