// Stand-in for the agent's Java class com.prisatix.android.agent.comm.HttpResponse: a server's
// answer: its code, message, body and headers (name -> values).
namespace com.prisatix.android.agent.comm
{
	public class HttpResponse
	{
		public string body;
		public System.Collections.IDictionary headers;
		public int responseCode;
		public string responseMessage;

		public HttpResponse (int responseCode, string responseMessage, string body, System.Collections.IDictionary headers)
		{
			this.responseCode = responseCode;
			this.responseMessage = responseMessage;
			this.body = body;
			this.headers = headers;
		}

		/// <summary>A 2xx code.</summary>
		public virtual bool isSuccessful () => responseCode >= 200 && responseCode < 300;
	}
}
