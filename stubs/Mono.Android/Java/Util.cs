// Stand-in for Xamarin.Android's java.util, java.net, java.security, java.io and javax.net.ssl
// bindings that the agent's classes use. Each is its own Java object (no separate Java side).
using System;
using System.Collections.Generic;
using Android.Runtime;

namespace Java.Util
{
	[Register ("java/util/Random", DoNotGenerateAcw = true)]
	public class Random : Java.Lang.Object
	{
		readonly System.Random random;
		public Random () { random = new System.Random (); }
		/// <summary>
		/// The upper bound of Next is exclusive, so int.MaxValue and long.MaxValue are never
		/// returned here. Java's nextInt and nextLong can return any value of their type.
		/// </summary>
		public virtual int NextInt () => random.Next (int.MinValue, int.MaxValue);
		public virtual long NextLong () => random.NextInt64 (long.MinValue, long.MaxValue);
	}

	[Register ("java/util/LinkedList", DoNotGenerateAcw = true)]
	public class LinkedList : Java.Lang.Object
	{
		readonly List<object> items = new List<object> ();
		public virtual bool Add (Java.Lang.Object item) { items.Add (item); return true; }
		public virtual Java.Lang.Object Get (int index) => (Java.Lang.Object) items [index];
		public virtual int Size () => items.Count;
	}

	[Register ("java/util/Vector", DoNotGenerateAcw = true)]
	public class Vector : Java.Lang.Object
	{
		readonly List<object> items = new List<object> ();
		public virtual bool Add (Java.Lang.Object item) { lock (items) items.Add (item); return true; }
		public virtual Java.Lang.Object Get (int index) { lock (items) return (Java.Lang.Object) items [index]; }
		public virtual bool Remove (Java.Lang.Object item) { lock (items) return items.Remove (item); }
		public virtual int Size () { lock (items) return items.Count; }
		public virtual void Clear () { lock (items) items.Clear (); }
	}

	[Register ("java/util/Locale", DoNotGenerateAcw = true)]
	public sealed class Locale : Java.Lang.Object
	{
		public Locale (string language, string country) { Language = language; Country = country; }
		public string Language { get; }
		public string Country { get; }
		/// <summary>
		/// The country is always empty here, unlike Java's Locale.getDefault, which also carries
		/// the default locale's country.
		/// </summary>
		public static Locale Default => new Locale (System.Globalization.CultureInfo.CurrentCulture.TwoLetterISOLanguageName, "");
	}
}

namespace Java.Util.Concurrent
{
	[Register ("java/util/concurrent/TimeUnit", DoNotGenerateAcw = true)]
	public sealed class TimeUnit : Java.Lang.Object { }
}

namespace Java.Util.Concurrent.Atomic
{
	[Register ("java/util/concurrent/atomic/AtomicBoolean", DoNotGenerateAcw = true)]
	public class AtomicBoolean : Java.Lang.Object
	{
		int value;
		public AtomicBoolean () { }
		public AtomicBoolean (bool initialValue) { value = initialValue ? 1 : 0; }
		public virtual bool Get () => System.Threading.Volatile.Read (ref value) != 0;
		public virtual void Set (bool newValue) => System.Threading.Volatile.Write (ref value, newValue ? 1 : 0);
		public virtual bool CompareAndSet (bool expect, bool update) =>
			System.Threading.Interlocked.CompareExchange (ref value, update ? 1 : 0, expect ? 1 : 0) == (expect ? 1 : 0);
	}

	[Register ("java/util/concurrent/atomic/AtomicLong", DoNotGenerateAcw = true)]
	public class AtomicLong : Java.Lang.Object
	{
		long value;
		public AtomicLong () { }
		public AtomicLong (long initialValue) { value = initialValue; }
		public virtual long Get () => System.Threading.Interlocked.Read (ref value);
		public virtual void Set (long newValue) => System.Threading.Interlocked.Exchange (ref value, newValue);
	}
}

namespace Java.Net
{
	[Register ("java/net/URL", DoNotGenerateAcw = true)]
	public sealed class URL : Java.Lang.Object
	{
		readonly Uri uri;
		public URL (string spec) { uri = new Uri (spec); }
		public string Host => uri.Host;
		public override string ToString () => uri.OriginalString;
	}

	[Register ("java/net/URLConnection", DoNotGenerateAcw = true)]
	public abstract class URLConnection : Java.Lang.Object
	{
		readonly Dictionary<string, string> properties = new Dictionary<string, string> ();
		protected URLConnection (URL url) { Url = url; }
		public URL Url { get; }
		public virtual void SetRequestProperty (string field, string newValue) => properties [field] = newValue;
		public virtual string GetRequestProperty (string field) => properties.TryGetValue (field, out var v) ? v : null;
	}

	/// <summary>A connection that is only prepared (request headers), not opened.</summary>
	[Register ("java/net/HttpURLConnection", DoNotGenerateAcw = true)]
	public class HttpURLConnection : URLConnection
	{
		public HttpURLConnection (URL url) : base (url) { }
	}
}

namespace Java.Security
{
	[Register ("java/security/KeyStore", DoNotGenerateAcw = true)]
	public sealed class KeyStore : Java.Lang.Object
	{
		KeyStore (string type) { Type = type; }
		public string Type { get; }
		/// <summary>
		/// Any type string gives a key store here, while Java's getInstance throws
		/// KeyStoreException for a type that no provider offers.
		/// </summary>
		public static KeyStore GetInstance (string type) => new KeyStore (type);
	}
}

namespace Javax.Net.Ssl
{
	[Register ("javax/net/ssl/KeyManager", "", "")]
	public interface IKeyManager : IJavaObject { }
}

namespace Java.IO
{
	[Register ("java/io/IOException", DoNotGenerateAcw = true)]
	public class IOException : Java.Lang.Exception
	{
		public IOException (string message) : base (message) { }
	}

	[Register ("java/io/FileNotFoundException", DoNotGenerateAcw = true)]
	public class FileNotFoundException : IOException
	{
		public FileNotFoundException (string message) : base (message) { }
	}
}
