// Stand-in for the agent's Java class com.prisatix.android.agent.db.DataAccessObject: the agent's
// stored data. The visitor id and the session id live in the parameters database; events wait in
// the events database, each with its visit (visitor id and session id), until they are sent.
using System;
using System.Collections.Generic;
using Android.Database.Sqlite;
using com.prisatix.android.agent.comm;
using com.prisatix.android.agent.data;

namespace com.prisatix.android.agent.db
{
	public class DataAccessObject
	{
		/// <summary>How long (ms) a stored event is kept before deleteOldEvents drops it: a week.</summary>
		public const long MAX_EVENT_AGE = 7L * 24 * 60 * 60 * 1000;
		const string EVENTS = EventsDbHelper.TABLE;

		readonly EventsDbHelper eventsDbHelper;
		readonly ParmDbHelper parmDbHelper;
		readonly object gate = new object ();

		public DataAccessObject (Android.Content.Context context) : this (new EventsDbHelper (context), new ParmDbHelper (context)) { }

		public DataAccessObject (EventsDbHelper eventsDbHelper, ParmDbHelper parmDbHelper)
		{
			this.eventsDbHelper = eventsDbHelper;
			this.parmDbHelper = parmDbHelper;
		}

		SQLiteDatabase Events => eventsDbHelper.getWritableDatabase ();

		static long Now => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds ();

		/// <summary>A new random visitor id (positive), stored as the visitor's.</summary>
		public virtual long generateVisitorId ()
		{
			long visitorId = Random.Shared.NextInt64 (1, long.MaxValue);
			parmDbHelper.updateVisitorId (visitorId);
			return visitorId;
		}

		/// <summary>The stored visitor id; a new one when none is stored.</summary>
		public virtual long getVisitorId ()
		{
			lock (gate)
				return parmDbHelper.fetchVisitorId ()?.LongValue () ?? generateVisitorId ();
		}

		/// <summary>Starts a new session: the stored session id plus one (1 when none is stored), stored and returned.</summary>
		public virtual long updateSessionId ()
		{
			lock (gate) {
				long sessionId = (parmDbHelper.fetchSessionId ()?.LongValue () ?? 0) + 1;
				parmDbHelper.updateSessionId (sessionId);
				return sessionId;
			}
		}

		/// <summary>Forgets the visitor: its id and its session id.</summary>
		public virtual void deleteVisitorInformation () => parmDbHelper.resetMainRow ();

		/// <summary>
		/// Stores the events of the list (Segments) in one go, each with its event data. A
		/// CustomSegment with a session goes to that session's visit, with its multiplicity and
		/// time sync; any other event to the stored visitor and session (multiplicity 1).
		/// </summary>
		public virtual void insertBatchEvents (Java.Util.LinkedList events)
		{
			var rows = new List<ContentValues> ();
			for (int i = 0; i < events.Size (); i++) {
				var segment = (Segment) Java.Interop.JavaVM.Convert (events.Get (i), typeof (Segment));
				var session = (segment as CustomSegment)?.session;
				var values = new ContentValues ();
				values.Put ("visitor_id", session?.visitorId ?? getVisitorId ());
				values.Put ("session_id", session?.sessionId ?? CurrentSessionId ());
				values.Put ("multiplicity", session?.multiplicity ?? 1);
				var sync = session != null && session.hasServerTimeOffset ? session.timeSyncInfo : null;
				if (sync != null) {
					values.Put ("server_time_offset", sync.serverTimeOffset);
					values.Put ("transmission_time_fallback", sync.useTransmissionTimeFallback);
				}
				values.Put ("event_data", segment.createEventData ().ToString ());
				values.Put ("created", Now);
				rows.Add (values);
			}
			var db = Events;
			lock (gate) {
				db.BeginTransaction ();
				try {
					foreach (var values in rows)
						db.Insert (EVENTS, null, values);
					db.SetTransactionSuccessful ();
				} finally {
					db.EndTransaction ();
				}
			}
		}

		long CurrentSessionId () => parmDbHelper.fetchSessionId ()?.LongValue () ?? updateSessionId ();

		/// <summary>
		/// The next events to send: those of the visit of the oldest stored event, in the order
		/// they were stored, as many as fit into <paramref name="maxLength"/> characters of event
		/// data (at least one). Finished when no event of that visit is left behind; lastRowId is
		/// the row id of the last event taken. Null when no event is stored.
		/// </summary>
		public virtual MonitoringDataEntity fetchEvents (long maxLength)
		{
			var db = Events;
			lock (gate) {
				long visitorId, sessionId;
				string basicData;
				using (var first = db.RawQuery ("SELECT visitor_id, session_id, multiplicity, server_time_offset, transmission_time_fallback FROM " + EVENTS + " ORDER BY id LIMIT 1", null)) {
					if (!first.MoveToFirst ())
						return null;
					visitorId = first.GetLong (0);
					sessionId = first.GetLong (1);
					basicData = "multiplicity=" + first.GetLong (2)
						+ (first.IsNull (3) ? "" : "&serverTimeOffset=" + first.GetLong (3) + "&transmissionTimeFallback=" + (first.GetInt (4) != 0 ? "true" : "false"));
				}
				var data = new List<string> ();
				long length = 0, lastRowId = 0;
				bool finished = true;
				using (var c = db.RawQuery ("SELECT id, event_data FROM " + EVENTS + " WHERE visitor_id = ? AND session_id = ? ORDER BY id", Visit (visitorId, sessionId))) {
					for (bool more = c.MoveToFirst (); more; more = c.MoveToNext ()) {
						var text = c.GetString (1);
						if (data.Count > 0 && length + text.Length > maxLength) {
							finished = false;
							break;
						}
						data.Add (text);
						length += text.Length;
						lastRowId = c.GetLong (0);
					}
				}
				return new MonitoringDataEntity (visitorId, sessionId, lastRowId, new MonitoringDataPacket (basicData, data), finished);
			}
		}

		static string [] Visit (long visitorId, long sessionId, params long [] more)
		{
			var args = new List<string> { visitorId.ToString (), sessionId.ToString () };
			args.AddRange (Array.ConvertAll (more, m => m.ToString ()));
			return args.ToArray ();
		}

		/// <summary>Deletes the events of a visit that were sent: those up to row id <paramref name="lastRowId"/>. True when any was deleted.</summary>
		public virtual bool deleteSentEvents (long visitorId, long sessionId, long lastRowId) =>
			Events.Delete (EVENTS, "visitor_id = ? AND session_id = ? AND id <= ?", Visit (visitorId, sessionId, lastRowId)) > 0;

		/// <summary>Deletes all events of a visit. True when any was deleted.</summary>
		public virtual bool deleteEventsFromVisit (long visitorId, long sessionId) =>
			Events.Delete (EVENTS, "visitor_id = ? AND session_id = ?", Visit (visitorId, sessionId)) > 0;

		/// <summary>Deletes the events stored longer ago than MAX_EVENT_AGE.</summary>
		public virtual void deleteOldEvents () =>
			Events.Delete (EVENTS, "created < ?", new [] { (Now - MAX_EVENT_AGE).ToString () });

		/// <summary>Deletes every stored event. True when any was deleted.</summary>
		public virtual bool deleteAllEvents () => Events.Delete (EVENTS, null, null) > 0;

		/// <summary>Gives the stored events of the session's visit the session's multiplicity. True when any event was changed.</summary>
		public virtual bool updateMultiplicity (Session session)
		{
			var values = new ContentValues ();
			values.Put ("multiplicity", session.multiplicity);
			return Events.Update (EVENTS, values, "visitor_id = ? AND session_id = ?", Visit (session.visitorId, session.sessionId)) > 0;
		}

		/// <summary>Gives the stored events of the session's visit the time sync information. True when any event was changed.</summary>
		public virtual bool updateTimeSyncInformation (Session session, TimeSyncInfo info)
		{
			var values = new ContentValues ();
			values.Put ("server_time_offset", info.serverTimeOffset);
			values.Put ("transmission_time_fallback", info.useTransmissionTimeFallback);
			return Events.Update (EVENTS, values, "visitor_id = ? AND session_id = ?", Visit (session.visitorId, session.sessionId)) > 0;
		}

		/// <summary>Forgets everything stored: the events and the visitor.</summary>
		public virtual void reset ()
		{
			deleteAllEvents ();
			deleteVisitorInformation ();
		}
	}
}
