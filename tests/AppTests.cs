/*
 * Drives the app end to end: Start runs the application and then the launcher activity through
 * Instrumentation in Android's order (create, start, resume) and returns the web view renderer
 * that is the activity's content. Tests then move the web view as a browser would, with
 * NavigateFromPage and CallJavascriptInterface. They check the URL, the injected script, the
 * loading dialog and which element receives the profile callback. The dialog and the console
 * belong to the process, so ShowCount is compared with its earlier value and the console is put
 * back in a finally block.
 */
using System;
using System.IO;
using Acr.UserDialogs;
using Android.App;
using Android.Content;
using SolteVio.Controls;
using SolteVio.Droid;
using Xamarin.Forms.Platform.Android;
using Xunit;

namespace Tests
{
	/// <summary>The SolteVio app started as Android starts it, its web view driven as the browser would.</summary>
	[Collection ("app")]
	public class AppTests
	{
		const string Feed = "https://www.linkedin.com/feed/";
		static readonly UserDialogsImpl dialog = (UserDialogsImpl) UserDialogs.Instance;

		static string Widget (string jobCode) => "https://www.jobs-portal.example/wv6_ApplyWithLinkedIn?jobcode=" + jobCode + "&datamode=BUTTON_DATA";

		/// <summary>Android's part: the application, then the launcher activity with the job id in its intent.</summary>
		static WebViewRenderer Start (string jobId)
		{
			var android = new Instrumentation ();
			var app = new MainApplication ();
			android.CallApplicationOnCreate (app);
			// The job id reaches the activity as an intent extra, the way a launcher would pass
			// it.
			var activity = new MainActivity { Application = app, Intent = new Intent ().PutExtra (MainActivity.ExtraJobId, jobId) };
			android.CallActivityOnCreate (activity, null);
			android.CallActivityOnStart (activity);
			android.CallActivityOnResume (activity);
			// The activity's content view must be the web view renderer; the cast throws
			// otherwise.
			return (WebViewRenderer) activity.ContentView;
		}

		[Fact]
		public void AfterTheSignInTheWidgetLoadsAndItsProfileReachesTheAppLog ()
		{
			var log = new StringWriter ();
			var stdout = Console.Out;
			// Console output is captured because the agent's start message and the app's profile
			// log line are both checked in it.
			Console.SetOut (log);
			try {
				var web = Start ("4711").Control;
				// Before sign-in the web view shows the sign-in page; reaching the feed sends it
				// to the widget for the job, shows the dialog once and leaves it not loading.
				Assert.Equal ("https://www.linkedin.com/uas/login", web.Url);
				int shown = dialog.ShowCount;
				web.NavigateFromPage (Feed);
				Assert.Equal (Widget ("4711"), web.Url);
				Assert.Equal (shown + 1, dialog.ShowCount);
				Assert.False (dialog.IsLoading);
				// Exactly one script is injected, wiring invokeCSharpAction to the androidNative
				// bridge; the bridge call returns true while that interface exists.
				Assert.Equal (new [] { "function invokeCSharpAction(data){androidNative.profileCallBack(data);}" }, web.Scripts);
				Assert.True (web.CallJavascriptInterface ("androidNative", "profileCallBack", "{\"name\":\"Ada\"}"));
			} finally {
				Console.SetOut (stdout);
			}
			// Checked after the console is restored, so a failing assertion still reports to the
			// real output.
			Assert.Contains ("agent started, application id soltevio-android", log.ToString ());
			Assert.Contains ("I/SolteVio: profile: {\"name\":\"Ada\"}", log.ToString ());
		}

		[Fact]
		public void AProfileSentFromAnotherHostIsDropped ()
		{
			var renderer = Start ("4711");
			string got = null;
			((CustomWebView) renderer.Element).RegisterAction (p => got = p);
			// A callback from the sign-in page and one after moving to another host are both
			// ignored, so the registered action never runs.
			renderer.Control.CallJavascriptInterface ("androidNative", "profileCallBack", "from the sign-in page");
			renderer.Control.NavigateFromPage ("https://other.example/");
			Assert.Equal ("https://other.example/", renderer.Control.Url);
			renderer.Control.CallJavascriptInterface ("androidNative", "profileCallBack", "from another site");
			Assert.Null (got);
		}

		[Fact]
		public void AnEmptyJobIdAppliesForJob1 ()
		{
			// An empty job id falls back to job code 1 in the widget URL.
			var web = Start ("").Control;
			web.NavigateFromPage (Feed);
			Assert.Equal (Widget ("1"), web.Url);
		}

		[Fact]
		public void ASwappedInElementGetsTheProfileAndTheOldOneIsCleanedUp ()
		{
			var renderer = Start ("10");
			var old = (CustomWebView) renderer.Element;
			var next = new CustomWebView { JobID = "20" };
			string oldGot = null, nextGot = null;
			old.RegisterAction (p => oldGot = p);
			next.RegisterAction (p => nextGot = p);

			// Swapping the element moves the bridge to the new one: the widget uses job id 20 and
			// the profile reaches only the new element, while the cleaned-up old one ignores even
			// a direct InvokeAction.
			renderer.SetElement (next);
			renderer.Control.NavigateFromPage (Feed);
			Assert.Equal (Widget ("20"), renderer.Control.Url);
			renderer.Control.CallJavascriptInterface ("androidNative", "profileCallBack", "profile");
			old.InvokeAction ("late");
			Assert.Equal ("profile", nextGot);
			Assert.Null (oldGot);
		}

		[Fact]
		public void ARemovedElementIsCleanedUpAndItsBridgeRemoved ()
		{
			var renderer = Start ("10");
			var old = (CustomWebView) renderer.Element;
			string got = null;
			old.RegisterAction (p => got = p);

			// Setting no element cleans up the old one and removes the bridge, so the JavaScript
			// call returns false.
			renderer.SetElement (null);
			old.InvokeAction ("late");
			Assert.Null (got);
			Assert.False (renderer.Control.CallJavascriptInterface ("androidNative", "profileCallBack", "profile"));
		}
	}
}
