// Stand-in for the agent's Java interface com.prisatix.android.agent.comm.CommunicationProblemListener:
// hears of a request that failed (onError) or that the server refused (onFailure).
namespace com.prisatix.android.agent.comm
{
	public interface CommunicationProblemListener
	{
		void onError (Java.Lang.Throwable throwable);
		void onFailure (int responseCode, string responseMessage, string body);
	}
}
