/*
 * Checks how segments write their event data and how the updatable part of a packet carries time
 * sync and multiplicity. It also checks that a new visitor is flagged once, when the callout table
 * says to send, how URLs are filtered below UserBehavior, and how sessions follow each other and
 * sync their time. Several tests use the shared settings and the current session, and some start
 * new sessions as they go.
 */
using System.Collections.Generic;
using EvnoVia;
using EvnoVia.Comm;
using EvnoVia.Conf;
using EvnoVia.Data;
using Xunit;

namespace Tests
{
	[Collection ("agent")]
	public class SegmentSessionTests
	{
		[Fact]
		public void ASegmentWritesItsOwnFieldsAsEventData ()
		{
			// The arguments are name, type, event type, parent tag 7, sequence number 42, start
			// 1000 and end 2500. The data lists them in that order with the name URL-encoded, so
			// "cart shown" becomes "cart%20shown".
			var given = new CustomSegment ("cart shown", EventType.Display.ProtocolId, EventType.Display, 7, 42, 1000, 2500);
			Assert.Equal ("cart shown", given.Name);
			Assert.Equal (7, given.ParentTagId);
			Assert.Equal (42, given.LcSeqNum);
			var data = given.CreateEventData ().ToString ();
			Assert.StartsWith ("type=" + EventType.Display.ProtocolId + "&eventType=" + EventType.Display.ProtocolId + "&name=cart%20shown&tagId=" + given.TagId + "&parentTagId=7&seqNum=42&start=1000&end=2500", data);

			// A segment built without parent, sequence or times has end 0, is not finalized and
			// gets its own tag id.
			var now = new CustomSegment ("tap", 0, EventType.NamedEvent, 0);
			Assert.NotEqual (given.TagId, now.TagId);
			Assert.Contains ("&end=0&", now.CreateEventData ().ToString ());
			Assert.False (now.IsFinalized);

			// Typed as an ErrorSegment, a CrashSegment still writes the Crash event type.
			ErrorSegment crash = new CrashSegment ("app", "NullPointerException", "at main", 3);
			Assert.Contains ("eventType=" + EventType.Crash.ProtocolId + "&", crash.CreateEventData ().ToString ());
		}

		[Fact]
		public void UpdatableDataMovesTheTimeByTheServerOffsetUnlessItFallsBack ()
		{
			// A synced offset of 250 moves 1000 to 1250 with timeSynced=1. A fallback sync, or
			// passing false, keeps 1000 with timeSynced=0.
			Assert.Equal ("transmissionTime=1250&timeSynced=1&multiplicity=2", BasicSegment.GenerateUpdatableData (1000, new TimeSyncInfo (250, false), 2));
			Assert.Equal ("transmissionTime=1000&timeSynced=0&multiplicity=2", BasicSegment.GenerateUpdatableData (1000, new TimeSyncInfo (250, true), 2));
			Assert.Equal ("transmissionTime=1000&timeSynced=0&multiplicity=1", BasicSegment.GenerateUpdatableData (1000, false, 1));
		}

		[Fact]
		public void ANewVisitorIsAnnouncedInOnePacketOnly ()
		{
			var settings = AdkSettings.Instance;
			// Both flags are cleared so the first packet gets the newVisitor=1 entry. A second
			// packet gets none while that send is pending, and a third gets none once the visitor
			// is marked as sent.
			settings.SetNewVisitorSent (false);
			settings.NewVisitorSentPending.Set (false);
			var first = new MonitoringDataPacket ("basic", new List<string> ());
			Assert.True (BasicSegment.AddNewVisitorInfoToDataChunk (first));
			Assert.EndsWith ("newVisitor=1", first.BasicData);
			Assert.False (BasicSegment.AddNewVisitorInfoToDataChunk (new MonitoringDataPacket ("basic", new List<string> ())));
			settings.NewVisitorSentPending.Set (false);
			settings.SetNewVisitorSent (true);
			Assert.False (BasicSegment.AddNewVisitorInfoToDataChunk (new MonitoringDataPacket ("basic", new List<string> ())));
		}

		[Fact]
		public void ItIsTimeToSendWhenNoActionIsOpenOrTheTimeoutHasPassed ()
		{
			// A send timeout of 60000 keeps an open action from being due at once.
			var table = new CalloutTable (60000);
			var action = new CustomSegment ("Order", 0, EventType.ActionManuel, 0);
			Assert.False (table.IsItTimeToSend);
			table.AddActionEvent (action);
			table.AddOtherEvent ();
			Assert.False (table.IsItTimeToSend);
			// Removing the action gives true only once. With no open action but another event
			// left, it is time to send, and Purge clears that event.
			Assert.True (table.RemoveActionSendEvent (action));
			Assert.False (table.RemoveActionSendEvent (action));
			Assert.True (table.IsItTimeToSend);
			table.Purge ();
			Assert.False (table.IsItTimeToSend);
			// With timeout 0 an open action is already due.
			table.ChangeSendEventTimeout (0);
			table.AddActionEvent (action);
			Assert.True (table.IsItTimeToSend);

			table.AddPendingItem (new CustomSegment ("late request", 0, EventType.WebRequest, 0));
			// RemovePendingItems hands over the pending items and empties the list, so a second
			// call gives none.
			Assert.Equal ("late request", ((CustomSegment) table.RemovePendingItems ().Get (0)).Name);
			Assert.Equal (0, table.RemovePendingItems ().Size ());
		}

		[Fact]
		public void UrlsLoseTheirQueryBelowTheUserBehaviorLevel ()
		{
			var url = new Java.Net.URL ("http://127.0.0.1:9/cart?user=ann");
			Assert.False (Core.IsFilteringUrls);
			// Filtering starts only when a privacy choice below UserBehavior is set, and then the
			// query string is dropped from the request description.
			AdkSettings.Instance.PrivacyConfiguration = new PrivacyConfiguration (false) { DataCollectionLevel = DataCollectionLevel.Performance };
			try {
				Assert.True (Core.IsFilteringUrls);
				Assert.Equal ("GET http://127.0.0.1:9/cart", Core.GetFilteredReqDesc ("GET http://127.0.0.1:9/cart?user=ann", url));
				AdkSettings.Instance.PrivacyConfiguration.DataCollectionLevel = DataCollectionLevel.UserBehavior;
				Assert.Equal ("GET http://127.0.0.1:9/cart?user=ann", Core.GetFilteredReqDesc ("GET http://127.0.0.1:9/cart?user=ann", url));
			} finally {
				AdkSettings.Instance.PrivacyConfiguration = null;
			}
		}

		[Fact]
		public void SessionsFollowEachOtherAndSyncTheirTime ()
		{
			var first = new Session (42, new Java.Util.Random (), null);
			// A session built from a previous one keeps the visitor id and takes the next session
			// id.
			var next = new Session (42, new Java.Util.Random (), first);
			Assert.Equal (42, next.VisitorId);
			Assert.Equal (first.SessionId + 1, next.SessionId);
			Assert.Equal (next.SessionStartTime, next.ServerStartTime);
			// A synced offset of 5000 moves the server start time 5000 past the session start; a
			// fallback sync puts it back to the session start.
			next.CompleteTimeSync (new TimeSyncInfo (5000, false));
			Assert.True (next.HasServerTimeOffset);
			Assert.Equal (next.SessionStartTime + 5000, next.ServerStartTime);
			next.CompleteTimeSync (new TimeSyncInfo (5000, true));
			Assert.Equal (next.SessionStartTime, next.ServerStartTime);

			var current = Session.CurrentSession ();
			Session.StartNewSession ();
			Assert.Equal (current.SessionId + 1, Session.CurrentSession ().SessionId);
			Assert.Equal (current.VisitorId, Session.CurrentSession ().VisitorId);
			// Right after a new session has started, StartNewSessionIfNeeded keeps it.
			Session.StartNewSessionIfNeeded ();
			Assert.Equal (current.SessionId + 1, Session.CurrentSession ().SessionId);
		}

		[Theory]
		[InlineData (100, 1, true)]
		[InlineData (0, 1, false)]
		[InlineData (100, 0, false)]
		public void TrafficLimitationDecidesWhetherTheSessionIsCaptured (int percentage, int multiplicity, bool enabled)
		{
			var session = new Session (1, new RandomFactory ().GenerateRandom (), null);
			Assert.False (session.IsTrafficLimitationInitialized);
			// A percentage of 0 or a multiplicity of 0 each disable the session, while 100 with
			// multiplicity 1 enables it.
			session.HandleTrafficLimitation (percentage, multiplicity);
			Assert.True (session.IsTrafficLimitationInitialized);
			Assert.Equal (enabled, session.IsSessionEnabled);
		}

		[Fact]
		public void EndingTheVisitLeavesTheActionAndStartsANewSession ()
		{
			var session = Session.CurrentSession ().SessionId;
			var action = DTXAutoAction.CreateAutoAction ("Logout");
			// EndVisit gives 0 the first time, finalizing the action, clearing the auto action and
			// starting the next session. A second call gives a negative result.
			Assert.Equal (0, action.EndVisit ());
			Assert.True (action.IsFinalized);
			Assert.Null (DTXAutoAction.AutoAction);
			Assert.Equal (session + 1, Session.CurrentSession ().SessionId);
			Assert.True (action.EndVisit () < 0);
		}
	}
}
