/*
 * Wraps the Java MonitoringDataPacket for C#. Its basicData string and events list are read and
 * written directly as Java instance fields. The constructor builds the Java object from a string
 * and a list of strings. GeneratePayload calls the Java method with virtual dispatch. The static
 * n_GeneratePayload lets Java reach a C# override: it finds the managed peer, calls
 * GeneratePayload and returns the result as a new Java string.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace EvnoVia.Comm {
	[global::Android.Runtime.Register ("com/prisatix/android/agent/comm/MonitoringDataPacket", DoNotGenerateAcw=true)]
	public class MonitoringDataPacket : global::Java.Lang.Object {

		[global::Android.Runtime.Register ("basicData")]
		public string BasicData {
			get {
				const string __id = "basicData.Ljava/lang/String;";
				// The field read yields a local reference. GetString with TransferLocalRef copies
				// it into a managed string and takes ownership of that reference.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "basicData.Ljava/lang/String;";
				// The managed value is copied into a new Java string. SetValue stores it in the
				// field, and the local reference is then deleted in the finally block even if the
				// store throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[global::Android.Runtime.Register ("events")]
		public global::System.Collections.IList Events {
			get {
				const string __id = "events.Ljava/util/List;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The list comes back as a non-generic IList, so the element types are not checked
				// on the C# side.
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "events.Ljava/util/List;";
				// Converts the managed list to a Java list held by a local reference. The finally
				// block below releases it after the field store.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		static Delegate cb_generatePayload;
#pragma warning disable 0169
		static Delegate GetGeneratePayloadHandler ()
		{
			if (cb_generatePayload == null)
				cb_generatePayload = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GeneratePayload);
			return cb_generatePayload;
		}

		static IntPtr n_GeneratePayload (IntPtr jnienv, IntPtr native__this)
		{
			global::EvnoVia.Comm.MonitoringDataPacket __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Comm.MonitoringDataPacket> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The C# result becomes a new Java string, handed back to Java as the native return
			// value.
			return JNIEnv.NewString (__this.GeneratePayload ());
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Ljava/util/List;)V", "")]
		public unsafe MonitoringDataPacket (string p0, global::System.Collections.Generic.IList<string> p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when this peer is being attached to a Java object that
			// exists. Returning early keeps a second Java object from being made.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JavaList<string>.ToLocalJniHandle (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// StartCreateInstance gets a Java object for this exact managed type, and
				// SetHandle ties it to this peer. FinishCreateInstance then completes the
				// constructor call, so the peer is registered before construction ends.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/util/List;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/util/List;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
					JNIEnv.DeleteLocalRef (native_p1);
					// Keeps the managed list reachable until the Java constructor has returned.
					GC.KeepAlive (p1);
			}
		}

		[global::Android.Runtime.Register ("generatePayload", "()Ljava/lang/String;", "GetGeneratePayloadHandler")]
		public virtual unsafe string GeneratePayload ()
		{
			const string __id = "generatePayload.()Ljava/lang/String;";
			try {
				// Null arguments, since generatePayload takes none. The returned local reference
				// is consumed by GetString below.
				var __rm   = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/comm/MonitoringDataPacket", typeof (MonitoringDataPacket));

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected MonitoringDataPacket (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
