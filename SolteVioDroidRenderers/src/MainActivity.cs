using Android.App;
using Android.OS;
using Android.Util;
using SolteVio.Controls;
using Xamarin.Forms.Platform.Android;

namespace SolteVio.Droid
{
	/// <summary>Shows the "apply with LinkedIn" web view for the job that the intent names, and logs the profile it sends.</summary>
	[Activity (Label = "SolteVio", MainLauncher = true)]
	public class MainActivity : EvnoVia.App.Activity
	{
		public const string ExtraJobId = "JobID";
		const string Tag = "SolteVio";

		protected override void OnCreate (Bundle savedInstanceState)
		{
			base.OnCreate (savedInstanceState);
			var webView = new CustomWebView { JobID = Intent.GetStringExtra (ExtraJobId) };
			var renderer = Platform.CreateRendererWithContext (webView, this);
			SetContentView (renderer.View);
			webView.RegisterAction (profile => Log.Info (Tag, "profile: " + profile));
		}
	}
}
