/*
 * Lets managed code call a Java object that implements the app-state listener interface, and lets
 * Java call back into a managed implementation. The constructor checks the reference against the
 * interface class. It then pins the object's own runtime class as a global reference, which the
 * two call methods use to look up and cache their method ids. The static handler getters and n_
 * callbacks work in the opposite direction, turning a raw JNI this pointer back into the managed
 * listener. Dispose releases that pinned class reference before the base releases the object.
 */
using System;
using Android.Runtime;

namespace EvnoVia.Intf {
	[global::Android.Runtime.Register ("com/prisatix/android/agent/intf/AppStateListener", DoNotGenerateAcw=true)]
	internal class IAppStateListenerInvoker : global::Java.Lang.Object, global::EvnoVia.Intf.IAppStateListener {

		/// <summary>
		/// Resolved from the interface's JNI name, so java_class_ref is the interface class and is
		/// used only for the type check in Validate.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/intf/AppStateListener", typeof (IAppStateListenerInvoker));

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// Returns the per-instance concrete class, not the interface class held by _members.
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Holds a global reference owned by this wrapper; it stays zero until the constructor sets
		/// it and goes back to zero after Dispose.
		/// </summary>
		IntPtr class_ref;

		public static global::EvnoVia.Intf.IAppStateListener? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<global::EvnoVia.Intf.IAppStateListener> (handle, transfer);
		}

		static IntPtr Validate (IntPtr handle)
		{
			// Runs before the base constructor takes the handle, so an object that does not
			// implement the interface is rejected with InvalidCastException instead of being
			// wrapped.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.prisatix.android.agent.intf.AppStateListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Deletes the global class reference only once, because the field is zeroed right
			// after and a second Dispose skips the delete.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IAppStateListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// The class comes from the object's runtime type, not the interface. The local
			// reference is promoted to a global one because it must outlive this call, then the
			// local one is freed.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		static Delegate? cb_onAppGoesBg;
#pragma warning disable 0169
		static Delegate GetOnAppGoesBgHandler ()
		{
			// Builds the delegate on first request and reuses it afterwards.
			if (cb_onAppGoesBg == null)
				cb_onAppGoesBg = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAppGoesBg);
			return cb_onAppGoesBg;
		}

		static void n_OnAppGoesBg (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI caller still owns the this reference, so the wrapper
			// must not release it.
			global::EvnoVia.Intf.IAppStateListener __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Intf.IAppStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAppGoesBg ();
		}
#pragma warning restore 0169

		IntPtr id_onAppGoesBg;
		public void OnAppGoesBg ()
		{
			// Looks up the method id once per wrapper and reuses it; the lookup needs class_ref,
			// which the constructor sets.
			if (id_onAppGoesBg == IntPtr.Zero)
				id_onAppGoesBg = JNIEnv.GetMethodID (class_ref, "onAppGoesBg", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onAppGoesBg);
		}

		static Delegate? cb_onAppGoesFg;
#pragma warning disable 0169
		static Delegate GetOnAppGoesFgHandler ()
		{
			if (cb_onAppGoesFg == null)
				cb_onAppGoesFg = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAppGoesFg);
			return cb_onAppGoesFg;
		}

		static void n_OnAppGoesFg (IntPtr jnienv, IntPtr native__this)
		{
			// Same path as n_OnAppGoesBg, for the foreground notification.
			global::EvnoVia.Intf.IAppStateListener __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Intf.IAppStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.OnAppGoesFg ();
		}
#pragma warning restore 0169

		IntPtr id_onAppGoesFg;
		public void OnAppGoesFg ()
		{
			if (id_onAppGoesFg == IntPtr.Zero)
				id_onAppGoesFg = JNIEnv.GetMethodID (class_ref, "onAppGoesFg", "()V");
			JNIEnv.CallVoidMethod (Handle, id_onAppGoesFg);
		}
	}
}
