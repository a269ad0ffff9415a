// Stand-in for the agent's Java class com.prisatix.android.agent.comm.TimeSyncResponse: the four
// times of a time sync, in ms since 1970: when the request went and the answer came (this device's
// clock), and when the server got the request and answered (the server's clock, from the body's
// requestReceivedTime= and responseSentTime= lines).
namespace com.prisatix.android.agent.comm
{
	public class TimeSyncResponse
	{
		public long requestSentTime;
		public long responseReceivedTime;
		public long requestReceivedTime;
		public long responseSentTime;
	}
}
