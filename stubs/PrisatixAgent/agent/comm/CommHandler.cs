// Stand-in for the agent's Java class com.prisatix.android.agent.comm.CommHandler: sends one HTTP
// request with .NET's HttpClient (GET without a body, else POST of the body as UTF-8 text), trying
// again after a connection failure as often as it is told, and unpacks a gzip answer.
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net.Http;
using System.Text;

namespace com.prisatix.android.agent.comm
{
	public class CommHandler
	{
		static readonly HttpClient client = new HttpClient ();

		public CommHandler () { }

		/// <summary>Whether the bytes begin with gzip's magic number (1f 8b).</summary>
		public static bool isGZIPStream (byte [] bytes) => bytes != null && bytes.Length >= 2 && bytes [0] == 0x1f && bytes [1] == 0x8b;

		/// <summary>The unpacked bytes of gzip data; other bytes are given back as they are.</summary>
		public static byte [] decompress (byte [] bytes)
		{
			if (!isGZIPStream (bytes))
				return bytes;
			using var gzip = new GZipStream (new MemoryStream (bytes), CompressionMode.Decompress);
			var plain = new MemoryStream ();
			gzip.CopyTo (plain);
			return plain.ToArray ();
		}

		/// <summary>
		/// The server's answer (whatever its code) to the request; a time sync, when given, gets the
		/// times (ms since 1970) at which the request went and the answer came.
		/// </summary>
		public virtual HttpResponse executeRequest (string url, string body, TimeSyncResponse timeSync, int retries)
		{
			for (int attempt = 0; ; attempt++) {
				try {
					using var request = new HttpRequestMessage (body == null ? HttpMethod.Get : HttpMethod.Post, url);
					if (body != null)
						request.Content = new StringContent (body, Encoding.UTF8, "text/plain");
					long sent = System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
					using var answer = client.Send (request);
					var bytes = new MemoryStream ();
					answer.Content.ReadAsStream ().CopyTo (bytes);
					if (timeSync != null) {
						timeSync.requestSentTime = sent;
						timeSync.responseReceivedTime = System.DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();
					}
					var headers = new Dictionary<string, IList<string>> ();
					foreach (var h in answer.Headers.Concat (answer.Content.Headers))
						headers [h.Key] = h.Value.ToList ();
					return new HttpResponse ((int) answer.StatusCode, answer.ReasonPhrase, Encoding.UTF8.GetString (decompress (bytes.ToArray ())), headers);
				} catch (System.Exception e) when (e is HttpRequestException || e is IOException || e is System.Threading.Tasks.TaskCanceledException) {
					if (attempt >= retries)
						throw new Java.IO.IOException (e.Message);
				}
			}
		}
	}
}
