/*
 * Checks the agent's instrumented application and activity base classes when Android's
 * Instrumentation drives their lifecycle. It also checks the listener that moves the agent between
 * foreground and background. Each test puts back the shared settings it changes.
 */
using System;
using Android.App;
using EvnoVia;
using Xunit;

namespace Tests
{
	[Collection ("agent")]
	public class InstrumentedAppTests
	{
		sealed class ShopApplication : EvnoVia.App.Application { }
		sealed class ShopActivity : EvnoVia.App.Activity { }
		sealed class ShopListActivity : EvnoVia.App.ListActivity { }
		sealed class ShopExpandableListActivity : EvnoVia.App.ExpandableListActivity { }
		sealed class ShopLauncherActivity : EvnoVia.App.LauncherActivity { }
		sealed class ShopAliasActivity : EvnoVia.App.AliasActivity { }

		[Fact]
		public void TheApplicationInstanceIsTheAppsOwn ()
		{
			var app = new ShopApplication ();
			try {
				// Running the application's OnCreate is what makes it the agent's AppInstance.
				new Instrumentation ().CallApplicationOnCreate (app);
				Assert.Same (app, EvnoVia.App.Application.AppInstance);
			} finally {
				// an asset in the output would have started the agent
				AdkSettings.Instance.PrivacyConfiguration = null;
				AdkSettings.Instance.Configuration = null;
				AdkSettings.Instance.Context = null;
			}
		}

		[Theory]
		[InlineData (typeof (ShopActivity))]
		[InlineData (typeof (ShopListActivity))]
		[InlineData (typeof (ShopExpandableListActivity))]
		[InlineData (typeof (ShopLauncherActivity))]
		[InlineData (typeof (ShopAliasActivity))]
		public void AnActivitysStartIsItsAutoAction (Type type)
		{
			var activity = (Android.App.Activity) Activator.CreateInstance (type);
			var host = new Instrumentation ();
			// Create and then start are both run, because an activity's start gives the auto
			// action named after the activity class.
			host.CallActivityOnCreate (activity, null);
			host.CallActivityOnStart (activity);
			var action = DTXAutoAction.AutoAction;
			Assert.Equal (type.Name, action.Name);
		}

		[Fact]
		public void TheListenerMovesTheAgentBetweenForegroundAndBackground ()
		{
			var listener = new AppFgBgStateListener ();
			var action = DTXAutoAction.CreateAutoAction ("Home");
			// Going to the background finalizes the open auto action.
			listener.OnAppGoesBg ();
			Assert.True (action.IsFinalized);

			var timeout = AdkSettings.Instance.VisitTimeout;
			var session = EvnoVia.Data.Session.CurrentSession ();
			try {
				// The sleep lets time pass beyond a visit timeout of 1, so coming back to the
				// foreground starts a session with a new id.
				System.Threading.Thread.Sleep (5);
				AdkSettings.Instance.VisitTimeout = 1;
				listener.OnAppGoesFg ();
				Assert.NotEqual (session.SessionId, EvnoVia.Data.Session.CurrentSession ().SessionId);
			} finally {
				AdkSettings.Instance.VisitTimeout = timeout;
			}
		}
	}
}
