namespace com.prisatix.android.agent.comm
{
	public class CommunicationProblemListenerTask
	{
		public CommunicationProblemListenerTask (global::com.prisatix.android.agent.comm.CommunicationProblemListener p0, Java.Lang.Throwable p1) { }
		public virtual void run () => throw new System.NotImplementedException ();
	}
}
