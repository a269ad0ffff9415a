/*
 * Exercises actions through the agent's public surface: auto actions that become the current
 * action and tag requests, reports stored as child events, refusals once an action is finished or
 * below the collected level, parent and child actions, and the grace-time timer. The nested
 * ShopAction exposes the child event vector and remembers the last child left, so tests can
 * inspect both. The auto action, the thread's current action and the privacy and
 * auto-instrumentation settings are process state. Tests that change them restore them in finally
 * blocks so later tests start clean.
 */
using System.Linq;
using System.Threading;
using EvnoVia;
using EvnoVia.Conf;
using Java.Net;
using Xunit;

namespace Tests
{
	[Collection ("agent")]
	public class ActionTests
	{
		/// <summary>An app's auto action: sees its child events, hears when its child actions are left.</summary>
		sealed class ShopAction : DTXAutoAction
		{
			/// <summary>
			/// Set by OnLeaveAction to the child action most recently left; null until a child is
			/// left.
			/// </summary>
			public DTXActionImpl Left;
			public ShopAction (string name) : base (name) { }
			/// <summary>
			/// Copies the child events out of the vector in order, casting each to CustomSegment;
			/// the report test relies on that order matching the order of the reports.
			/// </summary>
			public CustomSegment [] Children () => Enumerable.Range (0, ChildEventVector.Size ()).Select (i => (CustomSegment) ChildEventVector.Get (i)).ToArray ();
			/// <summary>
			/// Creates a child action with this action as its parent.
			/// </summary>
			public IDTXAction Child (string name) => CreateAction (name, this);
			public override void OnLeaveAction (DTXActionImpl action) => Left = action;
		}

		/// <summary>
		/// A loopback URL used only as something for an action to tag.
		/// </summary>
		static HttpURLConnection Connection () => new HttpURLConnection (new URL ("http://127.0.0.1:9/cart"));

		[Fact]
		public void AnAutoActionIsCurrentTagsRequestsAndIsLeftOnce ()
		{
			// Creating an auto action makes it both the auto action and the thread's current
			// action.
			var action = DTXAutoAction.CreateAutoAction ("Checkout");
			Assert.Same (action, DTXAutoAction.AutoAction);
			Assert.Same (action, ActionThreadLocal.CurrentAction);
			Assert.Equal ("Checkout", action.Name);

			var connection = Connection ();
			// Tagging returns 0 when accepted and sets the x-request-tag header to the action's
			// tag; the overload without arguments returns the same tag.
			Assert.Equal (0, action.TagRequest (connection));
			Assert.Equal (action.RequestTag, connection.GetRequestProperty ("x-request-tag"));
			Assert.Equal (action.RequestTag, action.TagRequest ());
			Assert.Equal ("x-request-tag: " + action.RequestTag, action.RequestTagHeader);
			// A second auto action gets a different tag and finalizes the first, which the next
			// assertions check.
			Assert.NotEqual (action.RequestTag, DTXAutoAction.CreateAutoAction ("Pay").RequestTag);

			Assert.True (action.IsFinalized);
			Assert.Equal ("Pay", DTXAutoAction.AutoAction.Name);
			// CloseAll clears both the auto action and the current action, so no open action
			// reaches the next test.
			DTXAutoAction.CloseAll ();
			Assert.Null (DTXAutoAction.AutoAction);
			Assert.Null (ActionThreadLocal.CurrentAction);
		}

		[Fact]
		public void ReportsAddChildEventsOfTheirTypeWithNameAndValue ()
		{
			var action = new ShopAction ("Search");
			// Each accepted report returns 0 and adds one child event; removing "typed" below
			// leaves five.
			Assert.Equal (0, action.ReportEvent ("typed"));
			Assert.Equal (0, action.ReportValue ("hits", 12));
			Assert.Equal (0, action.ReportValue ("score", 0.5));
			Assert.Equal (0, action.ReportValue ("query", "red shoes"));
			Assert.Equal (0, action.ReportError ("status", 404));
			Assert.Equal (0, action.ReportError ("thrown", new Java.Lang.IllegalStateException ("offline")));
			action.RemoveChildEvent ("typed");

			var children = action.Children ();
			Assert.Equal (new [] { "hits", "score", "query", "status", "thrown" }, children.Select (c => c.Name));
			Assert.All (children, c => Assert.Equal (action.TagId, c.ParentTagId));
			// Event data is URL-encoded: a space becomes %20 and a colon %3A, so the thrown
			// exception reads as its class name, ": " and its message.
			var data = children.Select (c => c.CreateEventData ().ToString ()).ToArray ();
			// The trailing & keeps a short protocol id from matching the start of a longer one,
			// for example 1 inside 12.
			Assert.Contains ("eventType=" + EventType.ValueInt.ProtocolId + "&", data [0]);
			Assert.Contains ("value=12", data [0]);
			Assert.Contains ("eventType=" + EventType.ValueDouble.ProtocolId + "&", data [1]);
			Assert.Contains ("value=0.5", data [1]);
			Assert.Contains ("value=red%20shoes", data [2]);
			Assert.Contains ("eventType=" + EventType.ErrorInt.ProtocolId + "&", data [3]);
			Assert.IsAssignableFrom<ErrorSegment> (children [4]);
			Assert.Contains ("value=java.lang.IllegalStateException%3A%20offline", data [4]);
			// A null throwable is refused with -3.
			Assert.Equal (-3, action.ReportError ("none", (Java.Lang.Throwable) null));
		}

		[Fact]
		public void AFinishedActionRefusesReports ()
		{
			var action = new ShopAction ("Basket");
			action.ReportEvent ("opened");
			// Leaving returns 0 the first time; afterwards reports, tagging and a second leave all
			// return negative codes, and the one child from before stays the only one.
			Assert.Equal (0, action.LeaveAction ());
			Assert.True (action.IsFinalized);

			Assert.True (action.ReportEvent ("late") < 0);
			Assert.True (action.ReportValue ("late", 1) < 0);
			Assert.True (action.ReportError ("late", 1) < 0);
			Assert.True (action.TagRequest (Connection ()) < 0);
			Assert.True (action.LeaveAction () < 0);
			Assert.Single (action.Children ());
		}

		[Fact]
		public void ReportsBelowTheCollectedLevelAreRefused ()
		{
			// At the performance level the value report is refused with -1 while the error report
			// is accepted and stored.
			AdkSettings.Instance.PrivacyConfiguration = new PrivacyConfiguration (false) { DataCollectionLevel = DataCollectionLevel.Performance };
			try {
				var action = new ShopAction ("Browse");
				Assert.Equal (-1, action.ReportValue ("items", 3));
				Assert.Equal (0, action.ReportError ("status", 500));
				Assert.Equal ("status", action.Children ().Single ().Name);
			} finally {
				// Clears the shared privacy settings so later tests do not run at the performance
				// level.
				AdkSettings.Instance.PrivacyConfiguration = null;
			}
		}

		[Fact]
		public void TheParentHearsWhenAChildActionIsLeftAndLeavesItsOpenChildren ()
		{
			var parent = new ShopAction ("Order");
			// A child created through the parent has it as ParentAction; leaving the child tells
			// the parent through OnLeaveAction.
			var first = parent.Child ("Address");
			Assert.Same (parent, ((DTXActionImpl) first).ParentAction);
			Assert.Equal (0, first.LeaveAction ());
			Assert.Equal ("Address", parent.Left.Name);

			// The new child becomes the thread's current action; leaving the parent also leaves
			// this open child, reports it to the parent and clears the current action.
			var second = (DTXActionImpl) parent.Child ("Payment");
			Assert.Same (second, ActionThreadLocal.CurrentAction);
			parent.LeaveAction ();
			Assert.True (second.IsFinalized);
			Assert.Same (second, parent.Left);
			Assert.Null (ActionThreadLocal.CurrentAction);
		}

		[Fact]
		public void AnAutoActionLeavesItselfWhenItsTimerRunsOutAndNotOnceCancelled ()
		{
			// A grace time of 1 lets the timer leave the action well within the polling loop
			// below, which waits at most 200 × 10 ms, about two seconds.
			var conf = new PrisatixConfigurationBuilder ("shop", "http://127.0.0.1:9/beacon").BuildConfiguration ();
			conf.GraceTime = 1;
			DTXAutoAction.SetAutoInstrProperties (conf);
			try {
				// Cancelling a started timer marks the grace time as over; the later sleep checks
				// that the cancelled timer never leaves the action.
				var cancelled = DTXAutoAction.CreateAutoAction ("Cancelled", 0);
				cancelled.StartTimer (30);
				cancelled.CancelTimer ();
				Assert.True (cancelled.IsGraceTimeOver);

				var timed = new ShopAction ("Timed");
				timed.StartTimerIfNeeded ();
				for (int i = 0; i < 200 && !timed.IsFinalized; i++)
					Thread.Sleep (10);
				Assert.True (timed.IsFinalized);
				Thread.Sleep (60);
				Assert.False (cancelled.IsFinalized);
			} finally {
				// Restores a fresh configuration and closes every auto action so the short grace
				// time does not reach other tests.
				DTXAutoAction.SetAutoInstrProperties (new PrisatixConfigurationBuilder ("shop", "http://127.0.0.1:9/beacon").BuildConfiguration ());
				DTXAutoAction.CloseAll ();
			}
		}
	}
}
