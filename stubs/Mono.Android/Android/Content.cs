// Stand-in for Xamarin.Android's android.content, android.os and android.content.res bindings: a
// Context with the app's shared preferences, assets and system services, intents and bundles.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content.PM;
using Android.Runtime;

namespace Android.Content
{
	public enum FileCreationMode { Private = 0 }

	[Register ("android/content/Context", DoNotGenerateAcw = true)]
	public abstract class Context : Java.Lang.Object
	{
		public const string ConnectivityService = "connectivity";

		/// <summary>
		/// The preferences live only in this static dictionary and are never written to disk,
		/// unlike Android's preference files.
		/// </summary>
		static readonly Dictionary<string, SharedPreferences> preferences = new Dictionary<string, SharedPreferences> ();

		protected Context () { }
		protected Context (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual Context ApplicationContext => this;
		/// <summary>
		/// The package name is the lower-cased namespace of the context's type, or "app" when there
		/// is none; Android takes it from the manifest.
		/// </summary>
		public virtual string PackageName => GetType ().Namespace?.ToLowerInvariant () ?? "app";
		/// <summary>The app's flags; Debuggable for a debug build.</summary>
		public virtual ApplicationInfo ApplicationInfo { get; } = new ApplicationInfo ();
		/// <summary>The app's assets: the files of its assets folder beside the program.</summary>
		public virtual Res.AssetManager Assets { get; } = new Res.AssetManager ();

		/// <summary>Preferences live for the process, one file a name, as an app's own do.</summary>
		public virtual ISharedPreferences GetSharedPreferences (string name, FileCreationMode mode)
		{
			lock (preferences) {
				if (!preferences.TryGetValue (name, out var p))
					preferences [name] = p = new SharedPreferences ();
				return p;
			}
		}

		/// <summary>The host's part: the network state that the connectivity service reports.</summary>
		public static Net.ConnectivityManager Connectivity { get; } = new Net.ConnectivityManager ();

		/// <summary>
		/// Any other service name gives null here, where Android returns its system services.
		/// </summary>
		public virtual object GetSystemService (string name) => name == ConnectivityService ? Connectivity : null;
	}

	public interface ISharedPreferences
	{
		string GetString (string key, string defValue);
		bool Contains (string key);
		ISharedPreferencesEditor Edit ();
	}

	public interface ISharedPreferencesEditor
	{
		ISharedPreferencesEditor PutString (string key, string value);
		ISharedPreferencesEditor Remove (string key);
		bool Commit ();
		void Apply ();
	}

	sealed class SharedPreferences : ISharedPreferences
	{
		readonly Dictionary<string, string> values = new Dictionary<string, string> ();

		public string GetString (string key, string defValue) { lock (values) return values.TryGetValue (key, out var v) ? v : defValue; }
		public bool Contains (string key) { lock (values) return values.ContainsKey (key); }
		public ISharedPreferencesEditor Edit () => new Editor (this);

		sealed class Editor : ISharedPreferencesEditor
		{
			readonly SharedPreferences owner;
			readonly List<Action<Dictionary<string, string>>> changes = new List<Action<Dictionary<string, string>>> ();
			public Editor (SharedPreferences owner) { this.owner = owner; }
			/// <summary>
			/// A null value is stored as null, while Android's editor removes the key instead.
			/// </summary>
			public ISharedPreferencesEditor PutString (string key, string value) { changes.Add (v => v [key] = value); return this; }
			public ISharedPreferencesEditor Remove (string key) { changes.Add (v => v.Remove (key)); return this; }
			public bool Commit () { lock (owner.values) changes.ForEach (c => c (owner.values)); return true; }
			public void Apply () => Commit ();
		}
	}

	[Register ("android/content/Intent", DoNotGenerateAcw = true)]
	public class Intent : Java.Lang.Object
	{
		readonly Dictionary<string, string> extras = new Dictionary<string, string> ();
		public Intent () { }
		public Intent PutExtra (string name, string value) { extras [name] = value; return this; }
		public string GetStringExtra (string name) => extras.TryGetValue (name, out var v) ? v : null;
	}
}

namespace Android.Content.PM
{
	[Flags]
	public enum ApplicationInfoFlags { Debuggable = 2 }

	public class ApplicationInfo
	{
		public ApplicationInfoFlags Flags { get; set; }
	}
}

namespace Android.Content.Res
{
	public class AssetManager
	{
		public Stream Open (string fileName)
		{
			var path = Path.Combine (AppContext.BaseDirectory, "assets", fileName);
			if (!File.Exists (path))
				throw new Java.IO.FileNotFoundException (fileName);
			return File.OpenRead (path);
		}
	}
}

namespace Android.OS
{
	[Register ("android/os/Bundle", DoNotGenerateAcw = true)]
	public sealed class Bundle : Java.Lang.Object { }
}

namespace Android.Util
{
	/// <summary>The app's log: written to standard output as "level/tag: message".</summary>
	public static class Log
	{
		public static int Info (string tag, string msg) => Write ("I", tag, msg);
		public static int Warn (string tag, string msg) => Write ("W", tag, msg);

		static int Write (string level, string tag, string msg)
		{
			var line = level + "/" + tag + ": " + msg;
			lock (typeof (Log))
				Console.WriteLine (line);
			return line.Length;
		}
	}
}

namespace Android.Views
{
	[Register ("android/view/View", DoNotGenerateAcw = true)]
	public class View : Java.Lang.Object
	{
		public View (Content.Context context) { Context = context; }
		protected View (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }
		public Content.Context Context { get; }
	}
}

namespace Android.Widget
{
	[Register ("android/widget/FrameLayout", DoNotGenerateAcw = true)]
	public class FrameLayout : Views.View
	{
		public FrameLayout (Content.Context context) : base (context) { }
	}
}

namespace Android.Locations
{
	[Register ("android/location/Location", DoNotGenerateAcw = true)]
	public class Location : Java.Lang.Object
	{
		public Location (string provider) { Provider = provider; }
		public string Provider { get; }
		public double Latitude { get; set; }
		public double Longitude { get; set; }
	}
}

namespace Android.Net
{
	public enum ConnectivityType { Mobile = 0, Wifi = 1, Ethernet = 9, Bluetooth = 7 }

	[Register ("android/net/NetworkInfo", DoNotGenerateAcw = true)]
	public class NetworkInfo : Java.Lang.Object
	{
		public NetworkInfo (ConnectivityType type, bool connected) { Type = type; IsConnected = connected; }
		public ConnectivityType Type { get; }
		public bool IsConnected { get; }
	}

	/// <summary>The host's part: the active network, which a test or host sets.</summary>
	[Register ("android/net/ConnectivityManager", DoNotGenerateAcw = true)]
	public class ConnectivityManager : Java.Lang.Object
	{
		public NetworkInfo ActiveNetworkInfo { get; set; }
	}

	[Register ("android/net/Uri", DoNotGenerateAcw = true)]
	public sealed class Uri : Java.Lang.Object
	{
		readonly System.Uri uri;
		Uri (System.Uri uri) { this.uri = uri; }
		/// <summary>
		/// System.Uri throws on a relative or malformed string, where Android's Uri.parse does not.
		/// </summary>
		public static Uri Parse (string uriString) => new Uri (new System.Uri (uriString));
		public string Host => uri.Host;
		public override string ToString () => uri.OriginalString;
	}
}
