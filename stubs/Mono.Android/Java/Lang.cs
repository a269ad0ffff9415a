// Stand-in for Xamarin.Android's java.lang bindings: the peer base class Java.Lang.Object, the
// Throwable family (deriving from System.Exception), Enum, Thread, Long and StringBuilder.
using System;
using System.Reflection;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
	[Register ("java/lang/Object", DoNotGenerateAcw = true)]
	public class Object : IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Object", typeof (Object));
		IntPtr handle;

		/// <summary>An app's own object: its Java object is made as Xamarin.Android's Java callable wrapper would be.</summary>
		public Object () { handle = JavaVM.AttachDefault (this); }

		public Object (IntPtr handle, JniHandleOwnership transfer)
		{
			if (handle != IntPtr.Zero)
				SetHandle (handle, transfer);
		}

		public IntPtr Handle => handle;
		public virtual JniPeerMembers JniPeerMembers => _members;
		public JniObjectReference PeerReference => new JniObjectReference (handle);
		protected virtual IntPtr ThresholdClass => IntPtr.Zero;
		protected virtual Type ThresholdType => typeof (Object);

		/// <summary>
		/// The transfer argument is ignored here, so no global reference is made and no local one
		/// is released. Xamarin.Android takes a global reference and deletes the local one when
		/// told to transfer it.
		/// </summary>
		protected void SetHandle (IntPtr value, JniHandleOwnership transfer)
		{
			handle = value;
			JavaVM.Bind (value, this);
		}

		/// <summary>
		/// Disposing does nothing in this stub, so the handle stays set and its table entry stays
		/// live. Xamarin.Android deletes the global reference and sets Handle to zero.
		/// </summary>
		public void Dispose ()
		{
			Dispose (true);
			GC.SuppressFinalize (this);
		}

		protected virtual void Dispose (bool disposing) { }

		/// <summary>
		/// The binding calls Java's toString through JNI. Here a peer that is its own Java object
		/// gives the .NET type name, and any other peer gives the .NET ToString of its Java object.
		/// </summary>
		public override string ToString ()
		{
			var java = handle == IntPtr.Zero ? this : JavaVM.Resolve (handle);
			return ReferenceEquals (java, this) ? base.ToString () : java.ToString ();
		}

		public static T GetObject<T> (IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			(T) GetObject (handle, transfer, typeof (T));

		public static T GetObject<T> (IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject =>
			GetObject<T> (handle, transfer);

		/// <summary>
		/// The managed peer of a Java object if it has one; else a new wrapper of the type that the
		/// type registrations map its Java class to, else of <paramref name="type"/>.
		/// </summary>
		public static IJavaObject GetObject (IntPtr handle, JniHandleOwnership transfer, Type type)
		{
			if (handle == IntPtr.Zero)
				return null;
			var java = JavaVM.Resolve (handle);
			if (JavaVM.PeerOf (java) is IJavaObject peer && type.IsInstanceOfType (peer))
				return peer;
			var wrapper = WrapperType (java.GetType (), type);
			return (IJavaObject) Activator.CreateInstance (wrapper, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic,
				null, new object [] { handle, transfer }, null);
		}

		static Type WrapperType (Type javaClass, Type wanted)
		{
			for (var c = javaClass; c != null && c != typeof (object); c = c.BaseType) {
				var t = TypeManager.GetJavaToManagedType (JavaVM.JniNameOf (c));
				if (t != null && wanted.IsAssignableFrom (t))
					return Concrete (t);
			}
			foreach (var i in javaClass.GetInterfaces ()) {
				var t = TypeManager.GetJavaToManagedType (JavaVM.JniNameOf (i));
				if (t != null && wanted.IsAssignableFrom (t))
					return Concrete (t);
			}
			return Concrete (wanted);
		}

		/// <summary>An interface or abstract class is wrapped by its invoker.</summary>
		static Type Concrete (Type t)
		{
			if (t.IsInterface)
				return t.Assembly.GetType (t.GetCustomAttribute<RegisterAttribute> ().Connector, true);
			if (t.IsAbstract)
				return t.Assembly.GetType (t.FullName + "Invoker", true);
			return t;
		}
	}

	[Register ("java/lang/Runnable", "", "Java.Lang.IRunnableInvoker")]
	public interface IRunnable : IJavaObject, IJavaPeerable
	{
		void Run ();
	}

	[Register ("java/lang/Throwable", DoNotGenerateAcw = true)]
	public class Throwable : System.Exception, IJavaObject, IJavaPeerable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Throwable", typeof (Throwable));
		readonly IntPtr handle;

		public Throwable () : this (null, (System.Exception) null) { }
		public Throwable (string message) : this (message, (System.Exception) null) { }
		public Throwable (string message, Throwable cause) : this (message, (System.Exception) cause) { }
		protected Throwable (string message, System.Exception inner) : base (message, inner) { handle = JavaVM.ToHandle (this); }
		public Throwable (IntPtr handle, JniHandleOwnership transfer) : base () { this.handle = handle; }

		public IntPtr Handle => handle;
		public virtual JniPeerMembers JniPeerMembers => _members;
		public JniObjectReference PeerReference => new JniObjectReference (handle);
		public void Dispose () { }

		/// <summary>A .NET exception as a Java throwable.</summary>
		public static Throwable FromException (System.Exception e) => e as Throwable ?? new Throwable (e.Message, e);
	}

	[Register ("java/lang/Exception", DoNotGenerateAcw = true)]
	public class Exception : Throwable
	{
		public Exception () { }
		public Exception (string message) : base (message) { }
		public Exception (string message, Throwable cause) : base (message, cause) { }
		protected Exception (string message, System.Exception inner) : base (message, inner) { }
	}

	[Register ("java/lang/RuntimeException", DoNotGenerateAcw = true)]
	public class RuntimeException : Exception
	{
		public RuntimeException () { }
		public RuntimeException (string message) : base (message) { }
		public RuntimeException (string message, Throwable cause) : base (message, cause) { }
		internal RuntimeException (string message, System.Exception inner) : base (message, inner) { }
	}

	[Register ("java/lang/IllegalArgumentException", DoNotGenerateAcw = true)]
	public class IllegalArgumentException : RuntimeException
	{
		public IllegalArgumentException (string message) : base (message) { }
	}

	[Register ("java/lang/IllegalStateException", DoNotGenerateAcw = true)]
	public class IllegalStateException : RuntimeException
	{
		public IllegalStateException (string message) : base (message) { }
	}

	[Register ("java/lang/ClassCastException", DoNotGenerateAcw = true)]
	public class ClassCastException : RuntimeException
	{
		public ClassCastException (string message) : base (message) { }
	}

	[Register ("java/lang/Error", DoNotGenerateAcw = true)]
	public class Error : Throwable
	{
		public Error (string message) : base (message) { }
	}

	[Register ("java/lang/NoClassDefFoundError", DoNotGenerateAcw = true)]
	public class NoClassDefFoundError : Error
	{
		public NoClassDefFoundError (string message) : base (message) { }
	}

	[Register ("java/lang/NoSuchMethodError", DoNotGenerateAcw = true)]
	public class NoSuchMethodError : Error
	{
		public NoSuchMethodError (string message) : base (message) { }
	}

	[Register ("java/lang/NoSuchFieldError", DoNotGenerateAcw = true)]
	public class NoSuchFieldError : Error
	{
		public NoSuchFieldError (string message) : base (message) { }
	}

	[Register ("java/lang/AbstractMethodError", DoNotGenerateAcw = true)]
	public class AbstractMethodError : Error
	{
		public AbstractMethodError (string message) : base (message) { }
	}

	[Register ("java/lang/Enum", DoNotGenerateAcw = true)]
	public abstract class Enum : Object, IComparable
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("java/lang/Enum", typeof (Enum));

		protected Enum (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public unsafe string Name () =>
			JNIEnv.GetString (_members.InstanceMethods.InvokeNonvirtualObjectMethod ("name.()Ljava/lang/String;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

		public unsafe int Ordinal () => _members.InstanceMethods.InvokeNonvirtualInt32Method ("ordinal.()I", this, null);

		public int CompareTo (object obj) => Ordinal () - ((Enum) obj).Ordinal ();
	}

	[Register ("java/lang/Long", DoNotGenerateAcw = true)]
	public sealed class Long : Object
	{
		readonly long value;
		public Long (long value) { this.value = value; }
		public long LongValue () => value;
		public static explicit operator long (Long value) => value.value;
		public override string ToString () => value.ToString ();
	}

	[Register ("java/lang/StringBuilder", DoNotGenerateAcw = true)]
	public sealed class StringBuilder : Object
	{
		readonly System.Text.StringBuilder text = new System.Text.StringBuilder ();
		public StringBuilder () { }
		public StringBuilder (string text) { this.text.Append (text); }
		public StringBuilder Append (string value) { text.Append (value); return this; }
		public int Length () => text.Length;
		public override string ToString () => text.ToString ();
	}

	/// <summary>A Java thread, run on a .NET thread. An exception that leaves its run goes to the uncaught-exception handler.</summary>
	[Register ("java/lang/Thread", DoNotGenerateAcw = true)]
	public class Thread : Object
	{
		[Register ("java/lang/Thread$UncaughtExceptionHandler", "", "")]
		public interface IUncaughtExceptionHandler : IJavaObject
		{
			void UncaughtException (Thread t, Throwable e);
		}

		readonly Action run;
		System.Threading.Thread thread;

		public Thread (Action runHandler, string threadName)
		{
			run = runHandler;
			Name = threadName;
		}

		public Thread (Action runHandler) : this (runHandler, "Thread-" + JavaVM.ToHandle (new object ())) { }

		public string Name { get; set; }
		public static IUncaughtExceptionHandler DefaultUncaughtExceptionHandler { get; set; }
		public IUncaughtExceptionHandler UncaughtExceptionHandler { get; set; }

		/// <summary>
		/// Each call starts a new .NET thread, while Java's start throws
		/// IllegalThreadStateException on a thread already started. When no handler is set, the
		/// exception is dropped here, whereas Java passes it to the thread group, which prints its
		/// stack trace.
		/// </summary>
		public void Start ()
		{
			thread = new System.Threading.Thread (() => {
				try {
					run?.Invoke ();
				} catch (System.Exception e) {
					// As in Java, an exception that the handler itself throws is ignored.
					try {
						(UncaughtExceptionHandler ?? DefaultUncaughtExceptionHandler)?.UncaughtException (this, Throwable.FromException (e));
					} catch (System.Exception) { }
				}
			});
			thread.Start ();
		}

		public void Join () => thread?.Join ();
	}
}
