/*
 * Bridges calls in both directions between C# and Java CommunicationProblemListener objects. For
 * calls from C#, the constructor checks the handle's Java class and keeps a global reference to
 * the wrapped object's runtime class. OnError and OnFailure look up their method IDs on that class
 * on first use and call through JNI. For calls from Java, the static n_ methods are reached
 * through delegates created once and cached. They find the managed listener peer of the Java
 * object, convert the arguments and forward them. Dispose releases the global class reference
 * before the base peer is disposed.
 */
using System;
using Android.Runtime;

namespace EvnoVia.Comm {
	/// <summary>
	/// This Invoker wraps a Java object that implements CommunicationProblemListener so C# can call
	/// into it, and holds the callbacks that Java uses to reach an app's own listener.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/agent/comm/CommunicationProblemListener", DoNotGenerateAcw=true)]
	internal class ICommunicationProblemListenerInvoker : global::Java.Lang.Object, global::EvnoVia.Comm.ICommunicationProblemListener {

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/comm/CommunicationProblemListener", typeof (ICommunicationProblemListenerInvoker));

		/// <summary>
		/// This is the interface class, used only by Validate. It differs from the instance field
		/// class_ref, which is the runtime class of the wrapped object.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Returns the wrapped object's own class from class_ref, not the interface class. It
			// is zero until the constructor has set it.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// A global reference owned by this invoker. The constructor sets it, and Dispose deletes
		/// it.
		/// </summary>
		IntPtr class_ref;

		public static global::EvnoVia.Comm.ICommunicationProblemListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::EvnoVia.Comm.ICommunicationProblemListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs inside the base constructor call, before any peer state exists. An object that
			// does not implement the interface therefore throws InvalidCastException naming its
			// actual Java class.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.prisatix.android.agent.comm.CommunicationProblemListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			// Zeroing after the delete means a second Dispose finds nothing to free and does not
			// delete the same global reference twice.
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public ICommunicationProblemListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is only valid in the current JNI
			// frame. It is promoted to a global reference for class_ref, and the local one is
			// freed at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onError_Ljava_lang_Throwable_;
#pragma warning disable 0169
		static Delegate GetOnError_Ljava_lang_Throwable_Handler ()
		{
			// There is no lock here: concurrent first calls may each create a delegate, and the
			// last assignment is the one kept.
			if (cb_onError_Ljava_lang_Throwable_ == null)
				cb_onError_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnError_Ljava_lang_Throwable_);
			return cb_onError_Ljava_lang_Throwable_;
		}

		static void n_OnError_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			// The ! asserts that the Java object has a managed peer. DoNotTransfer leaves both
			// incoming references owned by the Java caller.
			var __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Comm.ICommunicationProblemListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnError (p0);
		}
#pragma warning restore 0169

		IntPtr id_onError_Ljava_lang_Throwable_;
		public unsafe void OnError (global::Java.Lang.Throwable p0)
		{
			// Zero means not yet looked up. The ID is resolved once per invoker against class_ref
			// and reused on later calls.
			if (id_onError_Ljava_lang_Throwable_ == IntPtr.Zero)
				id_onError_Ljava_lang_Throwable_ = JNIEnv.GetMethodID (class_ref, "onError", "(Ljava/lang/Throwable;)V");
			JValue* __args = stackalloc JValue [1];
			// A null throwable is passed to Java as a null reference.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : p0.Handle);
			JNIEnv.CallVoidMethod (Handle, id_onError_Ljava_lang_Throwable_, __args);
		}

		static Delegate? cb_onFailure_ILjava_lang_String_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetOnFailure_ILjava_lang_String_Ljava_lang_String_Handler ()
		{
			if (cb_onFailure_ILjava_lang_String_Ljava_lang_String_ == null)
				cb_onFailure_ILjava_lang_String_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, IntPtr, IntPtr>) n_OnFailure_ILjava_lang_String_Ljava_lang_String_);
			return cb_onFailure_ILjava_lang_String_Ljava_lang_String_;
		}

		/// <summary>
		/// The code arrives as a plain int; the two Java strings are copied into managed strings
		/// (null stays null).
		/// </summary>
		static void n_OnFailure_ILjava_lang_String_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, int p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Comm.ICommunicationProblemListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			var p2 = JNIEnv.GetString (native_p2, JniHandleOwnership.DoNotTransfer);
			__this.OnFailure (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_onFailure_ILjava_lang_String_Ljava_lang_String_;
		public unsafe void OnFailure (int p0, string p1, string p2)
		{
			if (id_onFailure_ILjava_lang_String_Ljava_lang_String_ == IntPtr.Zero)
				id_onFailure_ILjava_lang_String_Ljava_lang_String_ = JNIEnv.GetMethodID (class_ref, "onFailure", "(ILjava/lang/String;Ljava/lang/String;)V");
			// Each NewString makes a local reference. The finally block deletes both even when the
			// Java call throws.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			try {
				JValue* __args = stackalloc JValue [3];
				// Slots follow the JNI signature order (int, String, String). For example,
				// OnFailure(7, "a", "b") fills slot 0 with 7 and slots 1 and 2 with the two new
				// string references.
				__args [0] = new JValue (p0);
				__args [1] = new JValue (native_p1);
				__args [2] = new JValue (native_p2);
				JNIEnv.CallVoidMethod (Handle, id_onFailure_ILjava_lang_String_Ljava_lang_String_, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
			}
		}
	}
}
