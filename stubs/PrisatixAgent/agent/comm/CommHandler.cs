namespace com.prisatix.android.agent.comm
{
	public class CommHandler
	{
		public CommHandler () { }
		public static byte[] decompress (byte[] p0) => throw new System.NotImplementedException ();
		public virtual global::com.prisatix.android.agent.comm.HttpResponse executeRequest (string p0, string p1, global::com.prisatix.android.agent.comm.TimeSyncResponse p2, int p3) => throw new System.NotImplementedException ();
		public static bool isGZIPStream (byte[] p0) => throw new System.NotImplementedException ();
	}
}
