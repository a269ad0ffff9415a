/*
 * Tests the agent's HTTP layer against a real HttpListener on loopback: a direct request, beacon
 * sends through RequestExecutor, time sync, a refusing server, an unreachable port and gzip
 * handling. Server answers every request with one fixed status and body, and records each request
 * as method, path with query, and body, so tests can compare the exact requests sent.
 * ProblemListener records what the configuration's communication problem listener is told: errors
 * for exceptions and failures for HTTP answers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using EvnoVia.Comm;
using EvnoVia.Conf;
using Xunit;

namespace Tests
{
	public class CommunicationTests
	{
		sealed class ProblemListener : Java.Lang.Object, ICommunicationProblemListener
		{
			public readonly List<Java.Lang.Throwable> Errors = new List<Java.Lang.Throwable> ();
			public readonly List<(int code, string message, string body)> Failures = new List<(int, string, string)> ();
			public void OnError (Java.Lang.Throwable p0) => Errors.Add (p0);
			public void OnFailure (int p0, string p1, string p2) => Failures.Add ((p0, p1, p2));
		}

		/// <summary>A server on 127.0.0.1 that answers every request with the code and body given, and keeps what it was sent.</summary>
		sealed class Server : IDisposable
		{
			readonly HttpListener listener = new HttpListener ();
			/// <summary>
			/// The trailing slash is needed because HttpListener prefixes must end with one.
			/// </summary>
			public readonly string Url = "http://127.0.0.1:" + FreePort () + "/";
			public readonly List<string> Requests = new List<string> ();

			public Server (int code, byte [] body)
			{
				listener.Prefixes.Add (Url);
				listener.Start ();
				// The loop runs until the listener is closed; then the awaited call throws and the
				// background task ends.
				Task.Run (async () => {
					while (true) {
						var context = await listener.GetContextAsync ();
						// Requests arrive on the thread pool, so the list is locked while adding.
						lock (Requests)
							Requests.Add (context.Request.HttpMethod + " " + context.Request.Url.PathAndQuery + " " + new StreamReader (context.Request.InputStream).ReadToEnd ());
						context.Response.StatusCode = code;
						context.Response.Headers ["X-Answer"] = "yes";
						context.Response.OutputStream.Write (body);
						context.Response.Close ();
					}
				});
			}

			public void Dispose () => listener.Close ();
		}

		static int FreePort ()
		{
			// Port 0 lets the system choose a free port; stopping the probe frees it again for the
			// caller.
			var probe = new TcpListener (IPAddress.Loopback, 0);
			probe.Start ();
			int port = ((IPEndPoint) probe.LocalEndpoint).Port;
			probe.Stop ();
			return port;
		}

		static byte [] Gzip (string text)
		{
			// The GZipStream has to be disposed before ToArray, since disposing writes the final
			// block and trailer.
			var packed = new MemoryStream ();
			using (var gzip = new GZipStream (packed, CompressionMode.Compress))
				gzip.Write (Encoding.UTF8.GetBytes (text));
			return packed.ToArray ();
		}

		static RequestExecutor Executor (string beaconUrl, ProblemListener listener) =>
			new RequestExecutor (new CommHandler (), new PrisatixConfigurationBuilder ("shop", beaconUrl).WithCommunicationProblemListener (listener).BuildConfiguration ());

		[Fact]
		public void RequestsGoToTheServerAndItsAnswerComesBack ()
		{
			// The answer is sent gzip-packed; Body equal to the plain text shows the handler
			// unpacks it, and the executor reads maxSendLength=1234 from it.
			var answer = "maxSendLength=1234\nrequestReceivedTime=1000\nresponseSentTime=1001\n";
			using var server = new Server (200, Gzip (answer));

			var response = new CommHandler ().ExecuteRequest (server.Url + "direct", "hello", null, 0);
			Assert.True (response.IsSuccessful);
			Assert.Equal ((200, "OK", answer), (response.ResponseCode, response.ResponseMessage, response.Body));
			Assert.Equal (new [] { "yes" }, (IEnumerable) response.Headers ["X-Answer"]);

			var listener = new ProblemListener ();
			var executor = Executor (server.Url + "beacon", listener);
			var packet = new MonitoringDataPacket ("basic", new List<string> { "event one", "event two" });
			Assert.NotNull (executor.SendData (packet.GeneratePayload ()));
			Assert.Equal (1234, executor.MaxSendLength ());
			Assert.NotNull (executor.SendTimeSync (null));
			// The beacon URL gains applicationId=shop, the payload is the packet's type followed
			// by each event on its own line, and time sync is a GET that adds timesync=1.
			Assert.Equal (new [] { "POST /direct hello", "POST /beacon?applicationId=shop basic\nevent one\nevent two", "GET /beacon?applicationId=shop&timesync=1 " }, server.Requests);
			Assert.Empty (listener.Failures);
		}

		[Fact]
		public void ACommunicationProblemReachesTheAppsListener ()
		{
			var listener = new ProblemListener ();
			var problem = new Java.IO.IOException ("no network");
			// Running the task directly hands the exception, unchanged, to OnError.
			new CommunicationProblemListenerTask (listener, problem).Run ();
			Assert.Same (problem, Assert.Single (listener.Errors));
		}

		[Fact]
		public void ARefusingServerIsAFailureForTheConfigurationsListener ()
		{
			using var server = new Server (500, Encoding.UTF8.GetBytes ("busy"));
			var listener = new ProblemListener ();

			// A 500 answer makes SendBeacon return null and reports one failure carrying the code,
			// the reason phrase and the body.
			Assert.Null (Executor (server.Url + "beacon", listener).SendBeacon (false));
			Assert.Equal ((500, "Internal Server Error", "busy"), Assert.Single (listener.Failures));
			Assert.False (new CommHandler ().ExecuteRequest (server.Url, null, null, 0).IsSuccessful);
		}

		[Fact]
		public void AServerThatCannotBeReachedIsAnErrorForTheConfigurationsListener ()
		{
			var listener = new ProblemListener ();
			// Nothing listens on the freed port, so SendBeacon returns null and an IOException
			// reaches OnError.
			Assert.Null (Executor ("http://127.0.0.1:" + FreePort () + "/beacon", listener).SendBeacon (true));
			Assert.IsType<Java.IO.IOException> (Assert.Single (listener.Errors));
		}

		[Fact]
		public void GzipDataIsUnpackedAndOtherBytesStayAsTheyAre ()
		{
			var packed = Gzip ("abc");
			// Gzip is recognised from the bytes themselves; Decompress returns bytes that are not
			// gzip unchanged instead of failing.
			Assert.True (CommHandler.IsGZIPStream (packed));
			Assert.Equal ("abc", Encoding.UTF8.GetString (CommHandler.Decompress (packed)));

			var plain = Encoding.UTF8.GetBytes ("abc");
			Assert.False (CommHandler.IsGZIPStream (plain));
			Assert.Equal (plain, CommHandler.Decompress (plain));
		}
	}
}
