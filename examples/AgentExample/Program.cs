// The binding library in use: configure the agent, start an action, report an event, a value and
// an error, tag a web request, leave the action and print what the agent kept. The beacon URL is
// never called: nothing is sent.
using System;
using System.Linq;
using EvnoVia;
using EvnoVia.Conf;

namespace AgentExample
{
	sealed class ExampleApplication : EvnoVia.App.Application { }

	/// <summary>The app's action: a subclass sees the child events that the agent keeps on it.</summary>
	sealed class CheckoutAction : DTXAutoAction
	{
		public CheckoutAction (string name) : base (name) { }
		public CustomSegment [] ChildEvents => Enumerable.Range (0, ChildEventVector.Size ()).Select (i => (CustomSegment) ChildEventVector.Get (i)).ToArray ();
	}

	static class Program
	{
		static void Main ()
		{
			var app = new ExampleApplication ();
			var configuration = new PrisatixConfigurationBuilder ("agent-example", "http://127.0.0.1:9/beacon")
				.WithUserOptIn (true)
				.BuildConfiguration ();
			var settings = AdkSettings.Instance;
			settings.Context = app;
			settings.Configuration = configuration;
			settings.PrivacyConfiguration = new PrivacyConfiguration (configuration.UserOptIn) {
				DataCollectionLevel = DataCollectionLevel.UserBehavior,
				CrashReportingConfirmed = true,
			};
			settings.StorePrivacyConfInSharedPref ();

			var action = new CheckoutAction ("Checkout");
			action.ReportEvent ("coupon applied");
			action.ReportValue ("items", 3);
			action.ReportError ("payment", new Java.Lang.IllegalStateException ("card declined"));
			var connection = new Java.Net.HttpURLConnection (new Java.Net.URL ("http://127.0.0.1:9/pay"));
			action.TagRequest (connection);
			action.LeaveAction ();

			Console.WriteLine ("beacon:        " + settings.Configuration.ServerUrl);
			Console.WriteLine ("privacy:       " + settings.PrivacyConfiguration.DataCollectionLevel.Name () + " (stored: " + settings.LoadPrefValue ("DTXDataCollectionLevel", "none") + ")");
			Console.WriteLine ("action:        " + action.Name + ", finished: " + action.IsFinalized);
			foreach (var child in action.ChildEvents)
				Console.WriteLine ("  child event: " + child.CreateEventData ());
			Console.WriteLine ("request tag:   " + action.RequestTagHeader);
			Console.WriteLine ("on connection: " + connection.GetRequestProperty ("x-request-tag"));
			Console.WriteLine ("late report:   " + action.ReportEvent ("too late") + " (refused: the action is finished)");
		}
	}
}
