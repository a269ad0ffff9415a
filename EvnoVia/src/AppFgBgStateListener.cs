/*
 * Exposes a Java listener class to managed code and forwards its two no-argument callbacks,
 * onAppGoesBg and onAppGoesFg, across JNI in both directions. Managed calls to OnAppGoesBg or
 * OnAppGoesFg invoke the Java method through the shared _members table. Java calls reach the
 * static n_ trampolines, which find the managed peer and call its virtual method, so managed
 * overrides run. The handler getters named in each Register attribute supply those trampolines to
 * the runtime as cached delegates.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvnoVia {
	[global::Android.Runtime.Register ("com/prisatix/android/agent/AppFgBgStateListener", DoNotGenerateAcw=true)]
	public class AppFgBgStateListener : global::Java.Lang.Object, global::EvnoVia.Intf.IAppStateListener {

		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor when it wraps an existing Java object; the transfer
		/// flag decides whether this wrapper takes over the passed reference.
		/// </summary>
		protected AppFgBgStateListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/AppFgBgStateListener", typeof (AppFgBgStateListener));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='AppFgBgStateListener']/constructor[@name='AppFgBgStateListener' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe AppFgBgStateListener () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java peer is already attached, creating another here would leave a second,
			// orphaned Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() lets a managed subclass get an instance of its own Java
				// counterpart rather than the base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static Delegate cb_onAppGoesBg;
#pragma warning disable 0169
		static Delegate GetOnAppGoesBgHandler ()
		{
			// The delegate is built on first request and kept in a static field, so each callback
			// reuses one delegate after that.
			if (cb_onAppGoesBg == null)
				cb_onAppGoesBg = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAppGoesBg);
			return cb_onAppGoesBg;
		}

		static void n_OnAppGoesBg (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the reference belongs to the Java caller for the
			// length of this native call.
			var __this = global::Java.Lang.Object.GetObject<EvnoVia.AppFgBgStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAppGoesBg ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='AppFgBgStateListener']/method[@name='onAppGoesBg' and count(parameter)=0]"
		[Register ("onAppGoesBg", "()V", "GetOnAppGoesBgHandler")]
		public virtual unsafe void OnAppGoesBg ()
		{
			try {
				// _members compares the runtime type with this class to choose a virtual or
				// non-virtual Java call, so an override that calls base does not loop back into
				// itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onAppGoesBg.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_onAppGoesFg;
#pragma warning disable 0169
		static Delegate GetOnAppGoesFgHandler ()
		{
			if (cb_onAppGoesFg == null)
				cb_onAppGoesFg = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_OnAppGoesFg);
			return cb_onAppGoesFg;
		}

		static void n_OnAppGoesFg (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EvnoVia.AppFgBgStateListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.OnAppGoesFg ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='AppFgBgStateListener']/method[@name='onAppGoesFg' and count(parameter)=0]"
		[Register ("onAppGoesFg", "()V", "GetOnAppGoesFgHandler")]
		public virtual unsafe void OnAppGoesFg ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onAppGoesFg.()V", this, null);
			} finally {
			}
		}

	}
}
