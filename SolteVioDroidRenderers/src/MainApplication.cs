using Android.App;

namespace SolteVio.Droid
{
	/// <summary>The app, instrumented by the agent: its OnCreate starts the agent from the app's prisatix.properties asset.</summary>
	[Application (Label = "SolteVio")]
	public class MainApplication : EvnoVia.App.Application
	{
	}
}
