/*
 * Bridges calls in both directions for Java CrashListener objects. The constructor validates the
 * handle and keeps a global reference to the object's runtime class. NotifyCrash uses that class
 * to find the Java method once, then passes a thread, a throwable and a long through JNI. From the
 * Java side, a cached delegate routes calls to n_NotifyCrash. Dispose frees the global reference
 * and zeroes the field.
 */
using System;
using Android.Runtime;

namespace EvnoVia.Crash {
	/// <summary>
	/// This Invoker wraps a Java object that implements CrashListener so C# can call into it, and
	/// holds the callback that Java uses to reach an app's own ICrashListener.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/agent/crash/CrashListener", DoNotGenerateAcw=true)]
	internal class ICrashListenerInvoker : global::Java.Lang.Object, global::EvnoVia.Crash.ICrashListener {

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/crash/CrashListener", typeof (ICrashListenerInvoker));

		/// <summary>
		/// The CrashListener interface class, used only by Validate. It differs from class_ref,
		/// which is the wrapped object's runtime class.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A global reference owned by this invoker, from the constructor until Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::EvnoVia.Crash.ICrashListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::EvnoVia.Crash.ICrashListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Checked before the base constructor takes the handle. A non-listener object throws
			// InvalidCastException naming its real Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.prisatix.android.agent.crash.CrashListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing makes a repeated Dispose skip the delete instead of freeing the reference
			// twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICrashListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The local class reference is promoted to a global one so it outlives the current JNI
			// frame, then freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_notifyCrash_Ljava_lang_Thread_Ljava_lang_Throwable_J;
#pragma warning disable 0169
		static Delegate GetNotifyCrash_Ljava_lang_Thread_Ljava_lang_Throwable_JHandler ()
		{
			// Created on the first request and reused afterwards. There is no lock, so racing
			// first calls may each build one.
			if (cb_notifyCrash_Ljava_lang_Thread_Ljava_lang_Throwable_J == null)
				cb_notifyCrash_Ljava_lang_Thread_Ljava_lang_Throwable_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, long>) n_NotifyCrash_Ljava_lang_Thread_Ljava_lang_Throwable_J);
			return cb_notifyCrash_Ljava_lang_Thread_Ljava_lang_Throwable_J;
		}

		/// <summary>
		/// When Java reports a crash, this forwards it to the managed listener peer; the thread and
		/// throwable references stay the caller's.
		/// </summary>
		static void n_NotifyCrash_Ljava_lang_Thread_Ljava_lang_Throwable_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Crash.ICrashListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Thread> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The long arrives and is passed on unchanged; there is no conversion for the J
			// argument.
			__this.NotifyCrash (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_notifyCrash_Ljava_lang_Thread_Ljava_lang_Throwable_J;
		public unsafe void NotifyCrash (global::Java.Lang.Thread p0, global::Java.Lang.Throwable p1, long p2)
		{
			// Zero means unresolved. The lookup runs once per invoker against class_ref.
			if (id_notifyCrash_Ljava_lang_Thread_Ljava_lang_Throwable_J == IntPtr.Zero)
				id_notifyCrash_Ljava_lang_Thread_Ljava_lang_Throwable_J = JNIEnv.GetMethodID (class_ref, "notifyCrash", "(Ljava/lang/Thread;Ljava/lang/Throwable;J)V");
			JValue* __args = stackalloc JValue [3];
			// A null thread or throwable is sent as a null reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			__args [1] = new JValue (p1 == null ? IntPtr.Zero : p1.Handle);
			// For example, 1500 goes into slot 2 as a Java long 1500, after the two object slots.
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_notifyCrash_Ljava_lang_Thread_Ljava_lang_Throwable_J, __args);
		}
	}
}
