// Starts the SolteVio app as Android would (the application, then the launcher activity with an
// intent naming the job), then plays the browser: the LinkedIn sign-in page goes on to the feed,
// the job portal's widget page loads and its script sends a profile.
// Usage: dotnet run --project examples/Host -- [job id] [profile]
using System;
using Acr.UserDialogs;
using Android.App;
using Android.Content;
using SolteVio.Droid;
using Xamarin.Forms.Platform.Android;

var jobId = args.Length > 0 ? args [0] : "4711";
var profile = args.Length > 1 ? args [1] : "{\"firstName\":\"Ada\",\"lastName\":\"Lovelace\"}";
var android = new Instrumentation ();

var app = new MainApplication ();
android.CallApplicationOnCreate (app);

var activity = new MainActivity { Application = app, Intent = new Intent ().PutExtra (MainActivity.ExtraJobId, jobId) };
android.CallActivityOnCreate (activity, null);
android.CallActivityOnStart (activity);
android.CallActivityOnResume (activity);

var web = ((WebViewRenderer) activity.ContentView).Control;
var dialog = (UserDialogsImpl) UserDialogs.Instance;
Console.WriteLine ("page shown: " + web.Url);

Console.WriteLine ("signed in; the page goes on to https://www.linkedin.com/feed/");
web.NavigateFromPage ("https://www.linkedin.com/feed/");
Console.WriteLine ("page shown: " + web.Url);
Console.WriteLine ("loading dialog shown " + dialog.ShowCount + " time(s), showing now: " + dialog.IsLoading);

Console.WriteLine ("the page's script calls androidNative.profileCallBack");
web.CallJavascriptInterface ("androidNative", "profileCallBack", profile);
