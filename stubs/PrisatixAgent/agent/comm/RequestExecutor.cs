// Stand-in for the agent's Java class com.prisatix.android.agent.comm.RequestExecutor: the agent's
// requests to the configuration's server URL (the beacon URL with the application id): the beacon
// (GET), monitoring data (POST of the payload) and the time sync (GET with timesync=1). Answers are
// key=value lines; maxSendLength= in one sets how long a payload may be. A request that fails goes
// to the configuration's communication problem listener (onError with the error, through a
// CommunicationProblemListenerTask; onFailure with a refusing server's code, message and body) and
// to the connection attempt monitor that the communication manager gives, if any.
using System.Collections.Generic;

namespace com.prisatix.android.agent.comm
{
	public class RequestExecutor
	{
		/// <summary>How often a beacon is tried again after a connection failure; each failed beacon leaves one fewer, until resetBeaconRetries.</summary>
		public const int MAX_BEACON_RETRIES = 3;
		const int TOO_MANY_REQUESTS = 429;

		readonly CommHandler commHandler;
		readonly conf.Configuration configuration;
		public ConnectionAttemptMonitor connectionAttemptMonitor;
		int beaconRetries = MAX_BEACON_RETRIES;
		/// <summary>No limit until a server's answer gives one.</summary>
		int maxLength = int.MaxValue;

		public RequestExecutor (CommHandler commHandler, conf.Configuration configuration)
		{
			this.commHandler = commHandler;
			this.configuration = configuration;
		}

		public virtual int maxSendLength () => maxLength;

		public virtual void resetBeaconRetries () => beaconRetries = MAX_BEACON_RETRIES;

		public virtual ConfigResponse sendBeacon (bool retry)
		{
			var response = execute (configuration.getServerUrl (), null, null, retry ? beaconRetries : 0);
			if (response != null)
				return apply (parseConfigResponse (response));
			if (retry && beaconRetries > 0)
				beaconRetries--;
			return null;
		}

		public virtual ConfigResponse sendData (string payload)
		{
			var response = execute (configuration.getServerUrl (), payload, null, 0);
			return response == null ? null : apply (parseConfigResponse (response));
		}

		/// <summary>A new time sync; the one given stays when this one fails.</summary>
		public virtual TimeSyncResponse sendTimeSync (TimeSyncResponse previous)
		{
			var times = new TimeSyncResponse ();
			var response = execute (configuration.getServerUrl () + "&timesync=1", null, times, 0);
			var sync = response == null ? null : parseTimeSyncResponse (response);
			if (sync == null)
				return previous;
			sync.requestSentTime = times.requestSentTime;
			sync.responseReceivedTime = times.responseReceivedTime;
			return sync;
		}

		public virtual ConfigResponse parseConfigResponse (HttpResponse response) => new ConfigResponse (ConfigResponse.parsePairs (response.body));

		/// <summary>The server's times of an answer; null when it lacks them.</summary>
		public virtual TimeSyncResponse parseTimeSyncResponse (HttpResponse response)
		{
			var pairs = ConfigResponse.parsePairs (response.body);
			if (pairs.TryGetValue ("requestReceivedTime", out var received) && long.TryParse (received, out var receivedTime)
					&& pairs.TryGetValue ("responseSentTime", out var sent) && long.TryParse (sent, out var sentTime))
				return new TimeSyncResponse { requestReceivedTime = receivedTime, responseSentTime = sentTime };
			return null;
		}

		ConfigResponse apply (ConfigResponse config)
		{
			if (config.values.TryGetValue ("maxSendLength", out var text) && int.TryParse (text, out var length))
				maxLength = length;
			return config;
		}

		/// <summary>The answer of a successful request, else null after telling the listener and the monitor.</summary>
		HttpResponse execute (string url, string body, TimeSyncResponse timeSync, int retries)
		{
			var listener = configuration.communicationProblemListener;
			HttpResponse response;
			try {
				response = commHandler.executeRequest (url, body, timeSync, retries);
			} catch (Java.Lang.Throwable e) {
				connectionAttemptMonitor?.notifyConnectionState (false, true);
				if (listener != null)
					new CommunicationProblemListenerTask (listener, e).run ();
				return null;
			}
			bool ok = response.isSuccessful ();
			if (response.responseCode == TOO_MANY_REQUESTS)
				connectionAttemptMonitor?.notifyStateTooManyRequests (RetryAfter (response));
			else
				connectionAttemptMonitor?.notifyConnectionState (ok, !ok);
			if (ok)
				return response;
			listener?.onFailure (response.responseCode, response.responseMessage, response.body);
			return null;
		}

		/// <summary>The seconds of the answer's Retry-After header (0 without one).</summary>
		static int RetryAfter (HttpResponse response) =>
			response.headers? ["Retry-After"] is IList<string> values && values.Count > 0 && int.TryParse (values [0], out var seconds) ? seconds : 0;
	}
}
