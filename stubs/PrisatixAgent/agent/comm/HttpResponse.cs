namespace com.prisatix.android.agent.comm
{
	public class HttpResponse
	{
		public string body;
		public System.Collections.IDictionary headers;
		public int responseCode;
		public string responseMessage;
		public HttpResponse (int p0, string p1, string p2, System.Collections.IDictionary p3) { }
		public virtual bool isSuccessful () => throw new System.NotImplementedException ();
	}
}
