using Android.Webkit;

namespace SolteVio.Droid.Renderers
{
	/// <summary>The chrome client of the LinkedIn web view: the platform's behaviour throughout.</summary>
	public class CustomLinkedinWebChromeClient : WebChromeClient
	{
	}
}
