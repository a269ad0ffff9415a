// Stand-in for Xamarin.Android's Android.Runtime: the [Register] attribute, JNIEnv and the
// marshalers of strings, arrays, collections and streams, over the in-process Java VM (JavaVM.cs).
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Reflection;
using Java.Interop;

namespace Android.Runtime
{
	[AttributeUsage (AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Constructor | AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = false, Inherited = false)]
	public sealed class RegisterAttribute : Attribute
	{
		public RegisterAttribute (string name) { Name = name; }
		public RegisterAttribute (string name, string signature, string connector) : this (name)
		{
			Signature = signature;
			Connector = connector;
		}
		public string Name { get; }
		public string Signature { get; set; }
		public string Connector { get; set; }
		public bool DoNotGenerateAcw { get; set; }
	}

	public enum JniHandleOwnership
	{
		DoNotTransfer = 0,
		TransferLocalRef = 1,
		TransferGlobalRef = 2,
	}

	public interface IJavaObject : IDisposable
	{
		IntPtr Handle { get; }
	}

	public class XAPeerMembers : JniPeerMembers
	{
		public XAPeerMembers (string jniPeerTypeName, Type managedPeerType) : base (jniPeerTypeName, managedPeerType) { }
	}

	public static class JNINativeWrapper
	{
		/// <summary>
		/// The delegate is returned unwrapped. Xamarin.Android wraps it so that an exception it
		/// throws is raised in Java instead of passing straight through.
		/// </summary>
		public static Delegate CreateDelegate (Delegate dlg) => dlg;
	}

	public struct JValue
	{
		internal JniArgumentValue value;
		public JValue (int value) { this.value = new JniArgumentValue (value); }
		public JValue (long value) { this.value = new JniArgumentValue (value); }
		public JValue (IntPtr value) { this.value = new JniArgumentValue (value); }
	}

	public static class JNIEnv
	{
		public static IntPtr NewString (string text) => JavaVM.ToHandle (text);

		/// <summary>
		/// The transfer argument is ignored, so with TransferLocalRef no local reference is deleted
		/// after reading, as Xamarin.Android would do.
		/// </summary>
		public static string GetString (IntPtr value, JniHandleOwnership transfer) => (string) JavaVM.Resolve (value);

		/// <summary>
		/// No reference is made or freed here: NewGlobalRef returns the handle it is given and both
		/// deletes do nothing, so each object stays in the handle table. In JNI each global
		/// reference is new and must be deleted.
		/// </summary>
		public static void DeleteLocalRef (IntPtr handle) { }
		public static IntPtr NewGlobalRef (IntPtr handle) => handle;
		public static void DeleteGlobalRef (IntPtr handle) { }

		public static IntPtr ToLocalJniHandle (IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

		/// <summary>A new Java array holding the elements (for objects, their Java objects).</summary>
		public static IntPtr NewArray<T> (T [] array)
		{
			if (array == null)
				return IntPtr.Zero;
			if (typeof (T).IsPrimitive || typeof (T) == typeof (string))
				return JavaVM.ToHandle (array.Clone ());
			return JavaVM.ToHandle (array.Select (e => JavaVM.JavaObjectOf (e)).ToArray ());
		}

		public static Array GetArray (IntPtr array, JniHandleOwnership transfer, Type element_type)
		{
			var java = (Array) JavaVM.Resolve (array);
			if (java == null)
				return null;
			var copy = Array.CreateInstance (element_type, java.Length);
			for (int i = 0; i < java.Length; i++)
				copy.SetValue (JavaVM.Convert (java.GetValue (i), element_type), i);
			return copy;
		}

		/// <summary>Copies a Java array into a managed one (what a Java method wrote is seen).</summary>
		public static void CopyArray<T> (IntPtr src, T [] dest)
		{
			var java = (Array) JavaVM.Resolve (src);
			for (int i = 0; i < dest.Length && i < java.Length; i++)
				dest [i] = (T) JavaVM.Convert (java.GetValue (i), typeof (T));
		}

		/// <summary>Copies a managed array into a Java one.</summary>
		public static void CopyArray<T> (T [] src, IntPtr dest)
		{
			var java = (Array) JavaVM.Resolve (dest);
			var element = java.GetType ().GetElementType ();
			for (int i = 0; i < src.Length && i < java.Length; i++)
				java.SetValue (JavaVM.Convert (JavaVM.JavaObjectOf (src [i]), element), i);
		}

		/// <summary>
		/// The signature and arguments are ignored, and FinishCreateInstance does nothing. The
		/// class is built at once with its parameterless constructor, or, when it is not found, a
		/// PendingObject handle is returned that JavaVM.Bind later fills. In Xamarin.Android the
		/// constructor named by the signature runs with the given arguments.
		/// </summary>
		public static IntPtr StartCreateInstance (string jniClassName, string signature, params JValue [] constructorParameters)
		{
			var klass = JavaVM.FindClass (jniClassName, false);
			return klass == null ? JavaVM.NewPending () : JavaVM.ToHandle (Activator.CreateInstance (klass, true));
		}

		public static void FinishCreateInstance (IntPtr instance, string signature, params JValue [] constructorParameters) { }

		public static IntPtr GetObjectClass (IntPtr jobject) => JavaVM.ToHandle (JavaVM.Resolve (jobject).GetType ());

		public static bool IsInstanceOf (IntPtr obj, IntPtr clazz) => ((Type) JavaVM.Resolve (clazz)).IsInstanceOfType (JavaVM.Resolve (obj));

		public static string GetClassNameFromInstance (IntPtr jobject) => JavaVM.ClassNameOf (JavaVM.Resolve (jobject));

		static readonly List<(string name, string sig)> methodIds = new List<(string, string)> { default };

		/// <summary>
		/// The class argument is ignored and nothing is looked up. Each call adds a new id, even
		/// for a name and signature seen before, and a missing method fails only when called. JNI's
		/// GetMethodID throws NoSuchMethodError at once.
		/// </summary>
		public static IntPtr GetMethodID (IntPtr kls, string name, string signature)
		{
			lock (methodIds) {
				methodIds.Add ((name, signature));
				return new IntPtr (methodIds.Count - 1);
			}
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, JValue* parms)
		{
			(string name, string sig) m;
			lock (methodIds) m = methodIds [(int) jmethod];
			JavaVM.InvokeOn (JavaVM.Resolve (jobject), m.name, m.sig, (JniArgumentValue*) parms);
		}

		public static unsafe void CallVoidMethod (IntPtr jobject, IntPtr jmethod, params JValue [] parms)
		{
			fixed (JValue* p = parms)
				CallVoidMethod (jobject, jmethod, p);
		}
	}

	/// <summary>Maps Java classes to managed types, from the __TypeRegistrations that each binding assembly holds.</summary>
	public static class TypeManager
	{
		static readonly Dictionary<string, Converter<string, Type>> packages = new Dictionary<string, Converter<string, Type>> ();
		static readonly HashSet<Assembly> registered = new HashSet<Assembly> ();
		static readonly Dictionary<string, Type> platform = typeof (TypeManager).Assembly.GetTypes ()
			.Where (t => t.GetCustomAttribute<RegisterAttribute> (false) != null && !t.Name.EndsWith ("Invoker"))
			.GroupBy (t => t.GetCustomAttribute<RegisterAttribute> (false).Name)
			.ToDictionary (g => g.Key, g => g.First ());

		public static void RegisterPackages (string [] packages, Converter<string, Type> [] lookups)
		{
			lock (TypeManager.packages)
				for (int i = 0; i < packages.Length; i++)
					TypeManager.packages [packages [i]] = lookups [i];
		}

		/// <summary>Finds "javaName:ManagedName" in the table ('/' of a nested type read as '+').</summary>
		public static string LookupTypeMapping (string [] mappings, string javaType)
		{
			var prefix = javaType + ":";
			var entry = mappings.FirstOrDefault (m => m.StartsWith (prefix, StringComparison.Ordinal));
			return entry?.Substring (prefix.Length).Replace ('/', '+');
		}

		internal static void RegisterAssembly (Assembly assembly)
		{
			lock (registered)
				if (!registered.Add (assembly))
					return;
			assembly.GetType ("Java.Interop.__TypeRegistrations", false)
				?.GetMethod ("RegisterPackages", BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static)
				?.Invoke (null, null);
		}

		internal static Type GetJavaToManagedType (string jniName)
		{
			if (platform.TryGetValue (jniName, out var t))
				return t;
			int slash = jniName.LastIndexOf ('/');
			Converter<string, Type> lookup = null;
			lock (packages)
				if (slash > 0)
					packages.TryGetValue (jniName.Substring (0, slash), out lookup);
			return lookup?.Invoke (jniName);
		}
	}

	/// <summary>A Java array seen as a managed list (a copy of its elements at the time of reading).</summary>
	public sealed class JavaArray<T> : Collection<T>
	{
		JavaArray (IList<T> items) : base (items) { }

		public static JavaArray<T> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			handle == IntPtr.Zero ? null : new JavaArray<T> ((T []) JNIEnv.GetArray (handle, transfer, typeof (T)));

		public static IntPtr ToLocalJniHandle (IList<T> value) => value == null ? IntPtr.Zero : JNIEnv.NewArray (value.ToArray ());
	}

	/// <summary>java.util.List: on the Java side a List&lt;object&gt; of Java objects.</summary>
	public class JavaList : List<object>
	{
		public JavaList () { }
		public JavaList (IEnumerable items) : base (items.Cast<object> ()) { }

		public static JavaList FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			JavaVM.Resolve (handle) is IEnumerable items ? new JavaList (items.Cast<object> ().Select (e => JavaVM.PeerOf (e) ?? e)) : null;

		public static IntPtr ToLocalJniHandle (IList items) =>
			items == null ? IntPtr.Zero : JavaVM.ToHandle (items.Cast<object> ().Select (JavaVM.JavaObjectOf).ToList ());
	}

	public class JavaList<T> : List<T>
	{
		public static IntPtr ToLocalJniHandle (IList<T> items) =>
			items == null ? IntPtr.Zero : JavaVM.ToHandle (items.Select (e => JavaVM.JavaObjectOf (e)).ToList ());
	}

	/// <summary>java.util.Set: on the Java side a HashSet&lt;string&gt;; here a copy of its elements.</summary>
	public class JavaSet : ArrayList
	{
		public JavaSet (IEnumerable items) : base (items.Cast<object> ().Distinct ().ToList ()) { }

		public static JavaSet FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			JavaVM.Resolve (handle) is IEnumerable items ? new JavaSet (items) : null;

		public static IntPtr ToLocalJniHandle (IEnumerable items) =>
			items == null ? IntPtr.Zero : JavaVM.ToHandle (new HashSet<string> (items.Cast<object> ().Select (e => e.ToString ())));
	}

	/// <summary>java.util.Map: on the Java side a .NET dictionary.</summary>
	public class JavaDictionary : Hashtable
	{
		public JavaDictionary (IDictionary items) : base (items) { }

		public static JavaDictionary FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			JavaVM.Resolve (handle) is IDictionary items ? new JavaDictionary (items) : null;

		public static IntPtr ToLocalJniHandle (IDictionary items) =>
			items == null ? IntPtr.Zero : JavaVM.ToHandle (new Hashtable (items));
	}

	public class JavaDictionary<K, V> : Dictionary<K, V>
	{
		public JavaDictionary (IDictionary<K, V> items) : base (items) { }

		public static IDictionary<K, V> FromJniHandle (IntPtr handle, JniHandleOwnership transfer) =>
			JavaVM.Resolve (handle) is IDictionary<K, V> items ? new JavaDictionary<K, V> (items) : null;

		public static IntPtr ToLocalJniHandle (IDictionary<K, V> items) =>
			items == null ? IntPtr.Zero : JavaVM.ToHandle (new Dictionary<K, V> (items));
	}

	/// <summary>java.io.InputStream: on the Java side a .NET stream.</summary>
	public static class InputStreamInvoker
	{
		public static System.IO.Stream FromJniHandle (IntPtr handle, JniHandleOwnership transfer) => (System.IO.Stream) JavaVM.Resolve (handle);
	}

	public static class InputStreamAdapter
	{
		public static IntPtr ToLocalJniHandle (System.IO.Stream value) => JavaVM.ToHandle (value);
	}
}
