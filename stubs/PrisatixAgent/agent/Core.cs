// Stand-in for the agent's Java class com.prisatix.android.agent.Core: the agent's start, the
// segments saved for sending, the callout table, the end of a visit and web request descriptions.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Runtime;
using com.prisatix.android.agent.conf;

namespace com.prisatix.android.agent
{
	public class Core
	{
		public const int DEFAULT_PURGE_DATA_TIMEOUT_MS = 540000;

		/// <summary>The stored monitoring data (opened when the agent starts).</summary>
		public static db.DataAccessObject dao;
		/// <summary>Sends the stored data to the configuration's server (made when the agent starts).</summary>
		internal static CommunicationManager communicationManager;
		internal static readonly CalloutTable calloutTable = new CalloutTable (new Configuration ().waitTime);
		/// <summary>Tells the agent when the app goes to the background or the foreground (the activities' starts and stops).</summary>
		internal static readonly AppFgBgStateListener appStateListener = new AppFgBgStateListener ();

		public Core () { }

		internal static long currentTimeMillis () => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();

		/// <summary>A Java object of the agent as the caller's side sees it (its managed peer or a wrapper), to go into a Java collection.</summary>
		internal static Java.Lang.Object peerOf (object javaObject) =>
			Java.Lang.Object.GetObject<Java.Lang.Object> (Java.Interop.JavaVM.ToHandle (javaObject), JniHandleOwnership.DoNotTransfer);

		/// <summary>
		/// Starts the agent: the settings keep the configuration and context, the privacy choice is
		/// the stored one (or the configuration's opt-in), a session starts, the stored data is
		/// sent to the configuration's server on a timer.
		/// </summary>
		internal static void startup (Context context, Configuration configuration)
		{
			var settings = AdkSettings.getInstance ();
			settings.setContext (context);
			AdkSettings.applIdentifier = context.PackageName;
			AdkSettings.applName = context.PackageName;
			settings.setConfiguration (configuration);
			settings.setPrivacyConfiguration (settings.loadPrivacyConfFromSharedPref (configuration.userOptIn));
			Global.DEBUG = configuration.debugLogLevel;
			DTXAutoAction.setAutoInstrProperties (configuration);
			calloutTable.changeSendEventTimeout (configuration.waitTime);
			data.Session.startNewSession ();
			dao ??= new db.DataAccessObject (context);
			communicationManager?.stopTimerLoop ();
			communicationManager = new CommunicationManager (dao, new comm.RequestExecutor (new comm.CommHandler (), configuration), configuration.waitTime);
			communicationManager.startTimerLoop ();
			Android.Util.Log.Info (Global.LOG_PREFIX + "Prisatix", "agent started, application id " + Uri.UnescapeDataString (configuration.appIdEncoded));
		}

		/// <summary>Stores a finished segment for sending, when the privacy choice collects it and its session is captured.</summary>
		public static void saveSegment (CustomSegment segment)
		{
			var privacy = AdkSettings.getInstance ().getPrivacyConfiguration ();
			if (privacy != null && !privacy.shouldCollectEvent (segment.getEventType ()))
				return;
			if (segment.session != null && !segment.session.isSessionEnabled ())
				return;
			if (dao != null) {
				var batch = new Java.Util.LinkedList ();
				batch.Add (peerOf (segment));
				dao.insertBatchEvents (batch);
			}
			calloutTable.addOtherEvent ();
		}

		public static void removeFromCalloutTable (CustomSegment segment) => calloutTable.removeActionSendEvent (segment);

		/// <summary>Ends the visit with the action: a visit end event on it, it and every open action left, a new session.</summary>
		public static int endVisit (DTXActionImpl action)
		{
			if (action.isFinalized ())
				return DTXActionImpl.ERROR_ACTION_ENDED;
			action.addEvent (action.getName () ?? EventType.VISIT_END.name (), EventType.VISIT_END, null);
			int result = action.leaveAction ();
			ActionThreadLocal.closeAll ();
			DTXAutoAction.closeAll ();
			data.Session.startNewSession ();
			return result;
		}

		/// <summary>Below the user behavior level, web request URLs are filtered: they lose their query and fragment.</summary>
		public static bool isFilteringUrls ()
		{
			var privacy = AdkSettings.getInstance ().getPrivacyConfiguration ();
			return privacy != null && privacy.getDataCollectionLevel () != DataCollectionLevel.USER_BEHAVIOR;
		}

		/// <summary>The request description with the URL in it filtered, when URLs are filtered.</summary>
		public static string getFilteredReqDesc (string description, Java.Net.URL url)
		{
			if (description == null || url == null || !isFilteringUrls ())
				return description;
			var full = url.ToString ();
			var uri = new Uri (full);
			return description.Replace (full, uri.GetLeftPart (UriPartial.Path));
		}
	}
}
