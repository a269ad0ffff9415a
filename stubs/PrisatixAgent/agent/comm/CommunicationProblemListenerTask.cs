// Stand-in for the agent's Java class com.prisatix.android.agent.comm.CommunicationProblemListenerTask:
// a task that tells a communication problem listener of the error it was given.
namespace com.prisatix.android.agent.comm
{
	public class CommunicationProblemListenerTask
	{
		readonly CommunicationProblemListener listener;
		readonly Java.Lang.Throwable throwable;

		public CommunicationProblemListenerTask (CommunicationProblemListener listener, Java.Lang.Throwable throwable)
		{
			this.listener = listener;
			this.throwable = throwable;
		}

		public virtual void run () => listener.onError (throwable);
	}
}
