// Stand-in for the agent's Java class com.prisatix.android.agent.BasicSegment: the basic data that
// heads the monitoring data (visitor, session, app version, device, location) and its updatable
// part (transmission time, time sync, multiplicity).
using com.prisatix.android.agent.comm;
using com.prisatix.android.agent.data;

namespace com.prisatix.android.agent
{
	public class BasicSegment : Segment
	{
		public metrics.AndroidMetrics metrics;
		public int mobpApplVersionCode;
		public string mobuApplVersionName;
		public string mockDeviceLocation;
		/// <summary>When the basic data was last updated (null: never).</summary>
		public Java.Lang.Long mtsOcUpdt;
		public Session session;

		public BasicSegment () { }

		/// <summary>The first data of a new visitor says so, once: true when the packet got it.</summary>
		public static bool addNewVisitorInfoToDataChunk (MonitoringDataPacket packet)
		{
			var settings = AdkSettings.getInstance ();
			if (settings.newVisitorSent.Get () || !settings.newVisitorSentPending.CompareAndSet (false, true))
				return false;
			packet.basicData = (packet.basicData ?? "") + "&newVisitor=1";
			return true;
		}

		public virtual Java.Lang.StringBuilder createEventData ()
		{
			var data = new Java.Lang.StringBuilder ();
			data.Append ("appId=" + CustomSegment.encode (AdkSettings.appIdEncoded))
				.Append ("&appVersionCode=" + mobpApplVersionCode)
				.Append ("&appVersionName=" + CustomSegment.encode (mobuApplVersionName));
			if (session != null)
				data.Append ("&visitorId=" + session.visitorId).Append ("&sessionId=" + session.sessionId).Append ("&sessionStart=" + session.getServerStartTime ());
			if (metrics != null)
				data.Append ("&manufacturer=" + CustomSegment.encode (metrics.manufacturer)).Append ("&model=" + CustomSegment.encode (metrics.modelId))
					.Append ("&os=" + CustomSegment.encode (metrics.operatingSystem)).Append ("&connection=" + metrics.connectionType?.name ());
			if (mockDeviceLocation != null)
				data.Append ("&location=" + mockDeviceLocation);
			if (mtsOcUpdt != null)
				data.Append ("&updated=" + mtsOcUpdt);
			return data;
		}

		/// <summary>The updatable data on the server's clock: the transmission time moved by the offset, unless the transmission time stands in for it.</summary>
		public static string generateUpdatableData (long transmissionTime, TimeSyncInfo timeSync, int multiplicity)
		{
			bool synced = timeSync != null && !timeSync.useTransmissionTimeFallback;
			return generateUpdatableData (synced ? transmissionTime + timeSync.serverTimeOffset : transmissionTime, synced, multiplicity);
		}

		public static string generateUpdatableData (long transmissionTime, bool timeSynced, int multiplicity) =>
			"transmissionTime=" + transmissionTime + "&timeSynced=" + (timeSynced ? 1 : 0) + "&multiplicity=" + multiplicity;

		/// <summary>Keeps the location when the privacy choice lets the agent collect it.</summary>
		public virtual void setGpsLocation (Android.Locations.Location location)
		{
			var privacy = AdkSettings.getInstance ().getPrivacyConfiguration ();
			if (location == null || (privacy != null && !privacy.shouldCollectLocation ())) {
				mockDeviceLocation = null;
				return;
			}
			mockDeviceLocation = CustomSegment.format (location.Latitude) + "," + CustomSegment.format (location.Longitude);
		}

		/// <summary>The basic data is for that session; with <paramref name="updateMetrics"/> the device metrics are read again.</summary>
		public virtual void update (Session session, bool updateMetrics)
		{
			this.session = session;
			if (updateMetrics && metrics != null)
				metrics.updateBasicMetrics ();
			mtsOcUpdt = new Java.Lang.Long (Core.currentTimeMillis ());
		}
	}
}
