// Stand-in for the agent's Java classes com.prisatix.android.agent.Global, WebReqUrlFilterManager
// and comm.CommunicationProblemListener, as far as the configuration uses them.
namespace com.prisatix.android.agent
{
	public class Global
	{
		public const string LOG_PREFIX = "caa-";
	}

	public class WebReqUrlFilterManager { }
}

namespace com.prisatix.android.agent.comm
{
	public interface CommunicationProblemListener
	{
		void onFailure (int responseCode, string responseMessage, string body);
		void onError (Java.Lang.Throwable throwable);
	}
}
