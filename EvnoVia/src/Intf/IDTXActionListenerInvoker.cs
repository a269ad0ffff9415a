/*
 * Bridges the Java action-listener interface in both directions. The invoker wraps a Java object
 * that implements the interface: it checks the object's type on construction and calls its
 * onLeaveAction through a method ID cached on first use. The implementor is a Java-visible object
 * whose onLeaveAction raises a managed EventHandler, with DTXActionEventArgs carrying the action.
 * The invoker's n_ callback and handler getter form the Java-to-managed path.
 */
using System;
using Android.Runtime;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Interop;
using EvnoVia;
using EvnoVia.Data;
using EvnoVia.Intf;

namespace EvnoVia.Intf {
	[global::Android.Runtime.Register ("com/prisatix/android/agent/intf/DTXActionListener", DoNotGenerateAcw=true)]
	internal class IDTXActionListenerInvoker : global::Java.Lang.Object, global::EvnoVia.Intf.IDTXActionListener {
		/// <summary>
		/// A global reference to the wrapped object's actual Java class. This invoker owns it and
		/// releases it in Dispose.
		/// </summary>
		IntPtr class_ref;

		public static IDTXActionListener GetObject (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<EvnoVia.Intf.IDTXActionListener> (handle, transfer);
		}

		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Unlike the static table, this reports the wrapped object's own class.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Runs before the base constructor stores the handle. An object of the wrong type is
		/// rejected with an InvalidCastException naming both types before any wrapper exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
						JNIEnv.GetClassNameFromInstance (handle), "com.prisatix.android.agent.intf.DTXActionListener"));
			return handle;
		}

		protected override void Dispose (bool disposing)
		{
			// Zeroing the field after deletion makes a repeated Dispose skip the delete.
			if (class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (class_ref);
			class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IDTXActionListenerInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass returns a local reference that is valid only in the current JNI
			// frame. It is therefore promoted to a global reference for later lookups, and the
			// local one is deleted at once.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}
		static Delegate cb_onLeaveAction_Lcom_evnovia_agent_DTXActionImpl_;
#pragma warning disable 0169
		static Delegate GetOnLeaveAction_Lcom_evnovia_agent_DTXActionImpl_Handler ()
		{
			if (cb_onLeaveAction_Lcom_evnovia_agent_DTXActionImpl_ == null)
				cb_onLeaveAction_Lcom_evnovia_agent_DTXActionImpl_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLeaveAction_Lcom_evnovia_agent_DTXActionImpl_);
			return cb_onLeaveAction_Lcom_evnovia_agent_DTXActionImpl_;
		}

		static void n_OnLeaveAction_Lcom_evnovia_agent_DTXActionImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			EvnoVia.Intf.IDTXActionListener __this = global::Java.Lang.Object.GetObject<EvnoVia.Intf.IDTXActionListener> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			EvnoVia.DTXActionImpl p0 = global::Java.Lang.Object.GetObject<EvnoVia.DTXActionImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLeaveAction (p0);
		}
#pragma warning restore 0169

		IntPtr id_onLeaveAction_Lcom_evnovia_agent_DTXActionImpl_;
		public unsafe void OnLeaveAction (EvnoVia.DTXActionImpl p0)
		{
			// Looked up against the object's own class and cached for later calls on this
			// instance.
			if (id_onLeaveAction_Lcom_evnovia_agent_DTXActionImpl_ == IntPtr.Zero)
				id_onLeaveAction_Lcom_evnovia_agent_DTXActionImpl_ = JNIEnv.GetMethodID (class_ref, "onLeaveAction", "(Lcom/prisatix/android/agent/DTXActionImpl;)V");
			JValue* __args = stackalloc JValue [1];
			// A null action is passed as Java null.
			__args [0] = new JValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
			JNIEnv.CallVoidMethod (Handle, id_onLeaveAction_Lcom_evnovia_agent_DTXActionImpl_, __args);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/intf/DTXActionListener", typeof (IDTXActionListenerInvoker));
	}

	/// <summary>
	/// Allow external apps to add listeners and get informed with certain actions are closed.
	/// </summary>
	public class DTXActionEventArgs : global::System.EventArgs {

		/// <summary>
		/// Carries the action that onLeaveAction received.
		/// </summary>
		public DTXActionEventArgs (EvnoVia.DTXActionImpl p0)
			{
				this.p0 = p0;
			}

		EvnoVia.DTXActionImpl p0;
		public EvnoVia.DTXActionImpl P0 {
			get { return p0; }
		}
	}

	[global::Android.Runtime.Register ("mono/com/prisatix/android/agent/intf/DTXActionListenerImplementor")]
	internal sealed class IDTXActionListenerImplementor : global::Java.Lang.Object, global::EvnoVia.Intf.IDTXActionListener {


		/// <summary>
		/// Reported as the sender of every raised event.
		/// </summary>
		object sender;

		public IDTXActionListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/prisatix/android/agent/intf/DTXActionListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public EventHandler<DTXActionEventArgs> Handler;
		public void OnLeaveAction (EvnoVia.DTXActionImpl p0)
		{
			// Copying the handler before the null check means a concurrent unsubscribe cannot
			// leave it null at the call.
			var __h = Handler;
			if (__h != null)
				__h (sender, new DTXActionEventArgs (p0));
		}

		/// <summary>
		/// True when no handler is attached.
		/// </summary>
		internal static bool __IsEmpty (IDTXActionListenerImplementor value)
		{
			return value.Handler == null;
		}
	}
}
