// Stand-in for Xamarin.Android's android.graphics bindings: Bitmap, as a page's favicon is handed on.
using Android.Runtime;

namespace Android.Graphics
{
	[Register ("android/graphics/Bitmap", DoNotGenerateAcw = true)]
	public sealed class Bitmap : Java.Lang.Object { }
}
