/*
 * Checks the agent's event store. Events are inserted in batches per visit, fetched in
 * size-limited chunks tagged with their visitor and session, and deleted once sent. The parameter
 * database keeps the visitor and session ids. Each test calls Reset first so no earlier rows
 * remain.
 */
using EvnoVia;
using EvnoVia.Data;
using EvnoVia.DB;
using Xunit;

namespace Tests
{
	// The agent's databases are the app's, one for the process: these tests run one at a time.
	[Collection ("device")]
	public class StoredDataTests
	{
		sealed class TestApplication : Android.App.Application { }

		/// <summary>An app's event of the given visit, whose data is the given text.</summary>
		sealed class AppEvent : CustomSegment
		{
			readonly string data;
			public AppEvent (string data, Session visit) : base ("app event", 0, EventType.NamedEvent, 0) { this.data = data; Session = visit; }
			/// <summary>
			/// The event data is exactly the given text, so fetch sizes follow the lengths of the
			/// texts.
			/// </summary>
			public override Java.Lang.StringBuilder CreateEventData () => new Java.Lang.StringBuilder (data);
		}

		/// <summary>
		/// Builds a visit with the given visitor and session ids, overriding those the constructor
		/// chose.
		/// </summary>
		static Session Visit (long visitorId, long sessionId) =>
			new Session (0, new Java.Util.Random (), null) { VisitorId = visitorId, SessionId = sessionId, Multiplicity = 1 };

		static void Insert (DataAccessObject dao, Session visit, params string [] data)
		{
			var list = new Java.Util.LinkedList ();
			foreach (var text in data)
				list.Add (new AppEvent (text, visit));
			dao.InsertBatchEvents (list);
		}

		[Fact]
		public void StoredEventsAreFetchedByVisitAndDeletedOnceSent ()
		{
			var dao = new DataAccessObject (new TestApplication ());
			dao.Reset ();
			long visitor = dao.VisitorId;
			Assert.Equal (visitor, dao.VisitorId);
			// Each UpdateSessionId call gives the next session id, one more than the last.
			Assert.Equal (dao.UpdateSessionId () + 1, dao.UpdateSessionId ());

			var visit = Visit (visitor, 9);
			Insert (dao, visit, "tap", "scroll");
			Assert.True (dao.UpdateMultiplicity (visit));
			Assert.True (dao.UpdateTimeSyncInformation (visit, new TimeSyncInfo (-40, false)));
			// Updating a visit that has no stored events gives false.
			Assert.False (dao.UpdateMultiplicity (Visit (visitor, 10)));

			var sent = dao.FetchEvents (1000);
			// All of visit 9's events fit within a limit of 1000, so the chunk is Finished, and
			// deleting up to its LastRowId empties the store.
			Assert.Equal ((visitor, 9L, true), (sent.VisitorId, sent.SessionId, sent.Finished));
			Assert.True (dao.DeleteSentEvents (visitor, 9, sent.LastRowId));
			Assert.Null (dao.FetchEvents (1000));

			dao.DeleteVisitorInformation ();
			// After the visitor information is deleted, the next read gives a different visitor
			// id.
			Assert.NotEqual (visitor, dao.VisitorId);
		}

		[Fact]
		public void IdsAndEventsAreNoneBeforeAnyIsStored ()
		{
			var parm = new ParmDbHelper (new TestApplication ());
			var dao = new DataAccessObject (new EventsDbHelper (new TestApplication ()), parm);
			dao.Reset ();
			// Before any row exists, both ids are null and there are no events to fetch or delete.
			Assert.Null (parm.FetchVisitorId ());
			Assert.Null (parm.FetchSessionId ());
			Assert.Null (dao.FetchEvents (1000));
			Assert.False (dao.DeleteAllEvents ());

			Assert.True (parm.UpdateVisitorId (77));
			// CreateMainRow gives the same result twice, and an upgrade from version 1 to 2 keeps
			// the stored visitor and session ids.
			Assert.Equal (parm.CreateMainRow (), parm.CreateMainRow ());
			Assert.Equal (1, dao.UpdateSessionId ());
			parm.OnUpgrade (parm.WritableDatabase, 1, 2);
			Assert.Equal ((77L, 1L), ((long) parm.FetchVisitorId (), (long) parm.FetchSessionId ()));
			Assert.True (parm.ResetMainRow ());
			Assert.Null (parm.FetchVisitorId ());
		}

		[Fact]
		public void SentEventsAreDeletedUpToTheLastRowOfTheirVisit ()
		{
			var dao = new DataAccessObject (new TestApplication ());
			dao.Reset ();
			Insert (dao, Visit (5, 1), "aaaa", "bbbb", "cccc");
			Insert (dao, Visit (6, 1), "dddd");

			// With a limit of 9 and four-character events, the first chunk is not Finished. The
			// second chunk ends one row later and is Finished, so the first took two of visit 5's
			// three events.
			var first = dao.FetchEvents (9);
			Assert.Equal ((5L, false), (first.VisitorId, first.Finished));
			// Deleting with another visitor's ids deletes nothing and gives false.
			Assert.False (dao.DeleteSentEvents (6, 1, first.LastRowId));
			Assert.True (dao.DeleteSentEvents (5, 1, first.LastRowId));

			var rest = dao.FetchEvents (9);
			Assert.Equal ((5L, true, first.LastRowId + 1), (rest.VisitorId, rest.Finished, rest.LastRowId));
			Assert.True (dao.DeleteEventsFromVisit (5, 1));
			// Once visit 5 is gone, a fetch with limit 0 still gives visitor 6's event.
			Assert.Equal (6, dao.FetchEvents (0).VisitorId);
			dao.DeleteOldEvents ();
			Assert.True (dao.DeleteAllEvents ());
		}
	}
}
