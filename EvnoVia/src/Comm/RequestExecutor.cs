/*
 * Exposes a Java class to managed code through a managed peer object. Each public method packs its
 * arguments into JNI values, calls the Java method of the same name through the shared _members
 * table, and wraps any returned Java object as a managed peer. Each virtual method also has a
 * static callback pair: a lazily cached delegate and an n_ entry point. Together they let Java
 * reach a managed override when a subclass replaces the method. An instance gets its Java object
 * either from the two-argument constructor or from the protected handle constructor, and every
 * call goes through the handle set there.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvnoVia.Comm {
	/// <summary>
	/// DoNotGenerateAcw=true maps this type onto an existing Java class without producing a Java
	/// wrapper for it. The class path must match the Java side exactly, or lookups through _members
	/// fail.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/agent/comm/RequestExecutor", DoNotGenerateAcw=true)]
	public class RequestExecutor : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.comm']/class[@name='RequestExecutor']/field[@name='DEFAULT_SERVER_ID']"
		[global::Android.Runtime.Register ("DEFAULT_SERVER_ID")]
		public const int DefaultServerId = 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.comm']/class[@name='RequestExecutor']/field[@name='SP_BEACON']"
		[global::Android.Runtime.Register ("SP_BEACON")]
		public const string SpBeacon = "DTX_BeaconSignal";

		/// <summary>
		/// Holds the delegate for the maxSendLength callback. It stays null until the runtime asks
		/// for the handler, then is reused for every later request.
		/// </summary>
		static Delegate cb_maxSendLength;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on MaxSendLength names this method as a string, and the runtime
		/// finds it by that name when wiring a managed override. Renaming it breaks that link.
		/// </summary>
		static Delegate GetMaxSendLengthHandler ()
		{
			// There is no lock here, so two threads may each build a delegate. Both wrap the same
			// static method, so either result behaves the same.
			if (cb_maxSendLength == null)
				cb_maxSendLength = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_MaxSendLength);
			return cb_maxSendLength;
		}

		/// <summary>
		/// Entry point for calls from Java. It finds the managed peer for the raw this handle
		/// without taking over that reference (DoNotTransfer). It then calls the virtual method, so
		/// a subclass override runs.
		/// </summary>
		static int n_MaxSendLength (IntPtr jnienv, IntPtr native__this)
		{
			global::EvnoVia.Comm.RequestExecutor __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Comm.RequestExecutor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.MaxSendLength ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register (".ctor", "(Lcom/prisatix/android/agent/comm/CommHandler;Lcom/prisatix/android/agent/conf/Configuration;)V", "")]
		public unsafe RequestExecutor (global::EvnoVia.Comm.CommHandler p0, global::EvnoVia.Conf.Configuration p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means the Java object already exists for this peer. Returning here
			// keeps a second Java instance from being created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The two argument slots live on the stack for this call only. A null argument
				// becomes a zero handle, which Java sees as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// StartCreateInstance builds the Java object using GetType(), so a managed
				// subclass gets its own Java counterpart. SetHandle takes over the returned local
				// reference before FinishCreateInstance runs the constructor with the same
				// arguments. This binds the peer to its Java object before construction completes.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/prisatix/android/agent/comm/CommHandler;Lcom/prisatix/android/agent/conf/Configuration;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/prisatix/android/agent/comm/CommHandler;Lcom/prisatix/android/agent/conf/Configuration;)V", this, __args);
			} finally {
				// KeepAlive stops the collector from reclaiming the argument peers while only
				// their raw handles are in flight during the JNI call.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// The third Register argument names the handler getter, which is what lets a managed
		/// subclass override this Java method.
		/// </summary>
		[global::Android.Runtime.Register ("maxSendLength", "()I", "GetMaxSendLengthHandler")]
		public virtual unsafe int MaxSendLength ()
		{
			// The id is the Java method name plus its JNI signature, and _members looks the method
			// up by this key. "()I" means no arguments and an int result.
			const string __id = "maxSendLength.()I";
			try {
				// Null is passed as the argument array because the signature takes none. The Java
				// int maps straight to a C# int.
				var __rm   = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Holds the cached delegate for parseConfigResponse, which takes one HttpResponse and
		/// returns a ConfigResponse.
		/// </summary>
		static Delegate cb_parseConfigResponse_Lcom_evnovia_agent_comm_HttpResponse_;
#pragma warning disable 0169
		static Delegate GetParseConfigResponse_Lcom_evnovia_agent_comm_HttpResponse_Handler ()
		{
			if (cb_parseConfigResponse_Lcom_evnovia_agent_comm_HttpResponse_ == null)
				cb_parseConfigResponse_Lcom_evnovia_agent_comm_HttpResponse_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseConfigResponse_Lcom_evnovia_agent_comm_HttpResponse_);
			return cb_parseConfigResponse_Lcom_evnovia_agent_comm_HttpResponse_;
		}

		/// <summary>
		/// Both incoming handles are borrowed. The managed result is turned into a local reference
		/// that becomes the value returned to Java.
		/// </summary>
		static IntPtr n_ParseConfigResponse_Lcom_evnovia_agent_comm_HttpResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvnoVia.Comm.RequestExecutor __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Comm.RequestExecutor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvnoVia.Comm.HttpResponse p0 = global::Java.Lang.Object.GetObject<global::EvnoVia.Comm.HttpResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ParseConfigResponse (p0));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("parseConfigResponse", "(Lcom/prisatix/android/agent/comm/HttpResponse;)Lcom/prisatix/android/agent/comm/ConfigResponse;", "GetParseConfigResponse_Lcom_evnovia_agent_comm_HttpResponse_Handler")]
		public virtual unsafe global::EvnoVia.Comm.ConfigResponse ParseConfigResponse (global::EvnoVia.Comm.HttpResponse p0)
		{
			const string __id = "parseConfigResponse.(Lcom/prisatix/android/agent/comm/HttpResponse;)Lcom/prisatix/android/agent/comm/ConfigResponse;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// TransferLocalRef hands the returned local reference to the wrapper, which then
				// owns and releases it. A null Java result gives a null ConfigResponse.
				var __rm   = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::EvnoVia.Comm.ConfigResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps p0 alive until the Java call has returned, because only its handle was
				// passed.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Holds the cached delegate for parseTimeSyncResponse, which takes one HttpResponse and
		/// returns a TimeSyncResponse.
		/// </summary>
		static Delegate cb_parseTimeSyncResponse_Lcom_evnovia_agent_comm_HttpResponse_;
#pragma warning disable 0169
		static Delegate GetParseTimeSyncResponse_Lcom_evnovia_agent_comm_HttpResponse_Handler ()
		{
			if (cb_parseTimeSyncResponse_Lcom_evnovia_agent_comm_HttpResponse_ == null)
				cb_parseTimeSyncResponse_Lcom_evnovia_agent_comm_HttpResponse_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_ParseTimeSyncResponse_Lcom_evnovia_agent_comm_HttpResponse_);
			return cb_parseTimeSyncResponse_Lcom_evnovia_agent_comm_HttpResponse_;
		}

		/// <summary>
		/// Follows the same path as the config parser callback, but the managed method returns a
		/// TimeSyncResponse.
		/// </summary>
		static IntPtr n_ParseTimeSyncResponse_Lcom_evnovia_agent_comm_HttpResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvnoVia.Comm.RequestExecutor __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Comm.RequestExecutor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::EvnoVia.Comm.HttpResponse p0 = global::Java.Lang.Object.GetObject<global::EvnoVia.Comm.HttpResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ParseTimeSyncResponse (p0));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("parseTimeSyncResponse", "(Lcom/prisatix/android/agent/comm/HttpResponse;)Lcom/prisatix/android/agent/comm/TimeSyncResponse;", "GetParseTimeSyncResponse_Lcom_evnovia_agent_comm_HttpResponse_Handler")]
		public virtual unsafe global::EvnoVia.Comm.TimeSyncResponse ParseTimeSyncResponse (global::EvnoVia.Comm.HttpResponse p0)
		{
			const string __id = "parseTimeSyncResponse.(Lcom/prisatix/android/agent/comm/HttpResponse;)Lcom/prisatix/android/agent/comm/TimeSyncResponse;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm   = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::EvnoVia.Comm.TimeSyncResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Uses an Action rather than a Func because the Java method returns void.
		/// </summary>
		static Delegate cb_resetBeaconRetries;
#pragma warning disable 0169
		static Delegate GetResetBeaconRetriesHandler ()
		{
			if (cb_resetBeaconRetries == null)
				cb_resetBeaconRetries = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_ResetBeaconRetries);
			return cb_resetBeaconRetries;
		}

		/// <summary>
		/// There is no return value to convert, so only the peer lookup and the virtual call
		/// remain.
		/// </summary>
		static void n_ResetBeaconRetries (IntPtr jnienv, IntPtr native__this)
		{
			global::EvnoVia.Comm.RequestExecutor __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Comm.RequestExecutor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetBeaconRetries ();
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("resetBeaconRetries", "()V", "GetResetBeaconRetriesHandler")]
		public virtual unsafe void ResetBeaconRetries ()
		{
			// "()V" takes nothing and returns nothing. The finally block is empty because no
			// argument needs to be kept alive.
			const string __id = "resetBeaconRetries.()V";
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Z is the JNI type code for boolean, so this delegate handles sendBeacon(boolean).
		/// </summary>
		static Delegate cb_sendBeacon_Z;
#pragma warning disable 0169
		static Delegate GetSendBeacon_ZHandler ()
		{
			if (cb_sendBeacon_Z == null)
				cb_sendBeacon_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_SendBeacon_Z);
			return cb_sendBeacon_Z;
		}

		/// <summary>
		/// The boolean arrives as a managed bool, so only the this handle and the result need
		/// converting.
		/// </summary>
		static IntPtr n_SendBeacon_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::EvnoVia.Comm.RequestExecutor __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Comm.RequestExecutor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SendBeacon (p0));
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("sendBeacon", "(Z)Lcom/prisatix/android/agent/comm/ConfigResponse;", "GetSendBeacon_ZHandler")]
		public virtual unsafe global::EvnoVia.Comm.ConfigResponse SendBeacon (bool p0)
		{
			const string __id = "sendBeacon.(Z)Lcom/prisatix/android/agent/comm/ConfigResponse;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A bool is passed by value. No peer needs KeepAlive and no reference needs
				// releasing afterwards.
				__args [0] = new JniArgumentValue (p0);
				var __rm   = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::EvnoVia.Comm.ConfigResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Holds the cached delegate for sendData, the only callback here whose argument is a Java
		/// string.
		/// </summary>
		static Delegate cb_sendData_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetSendData_Ljava_lang_String_Handler ()
		{
			if (cb_sendData_Ljava_lang_String_ == null)
				cb_sendData_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendData_Ljava_lang_String_);
			return cb_sendData_Ljava_lang_String_;
		}

		static IntPtr n_SendData_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvnoVia.Comm.RequestExecutor __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Comm.RequestExecutor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Copies the Java string into a managed string. The incoming reference is borrowed and
			// is not released here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SendData (p0));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("sendData", "(Ljava/lang/String;)Lcom/prisatix/android/agent/comm/ConfigResponse;", "GetSendData_Ljava_lang_String_Handler")]
		public virtual unsafe global::EvnoVia.Comm.ConfigResponse SendData (string p0)
		{
			const string __id = "sendData.(Ljava/lang/String;)Lcom/prisatix/android/agent/comm/ConfigResponse;";
			// NewString makes a Java string local reference from p0. It is created before the try
			// so that the finally always releases it, even when the Java call throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm   = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::EvnoVia.Comm.ConfigResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deleting the local reference after each call keeps repeated calls from filling
				// the JNI local reference table.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Holds the cached delegate for sendTimeSync, which takes a TimeSyncResponse and returns
		/// another one.
		/// </summary>
		static Delegate cb_sendTimeSync_Lcom_evnovia_agent_comm_TimeSyncResponse_;
#pragma warning disable 0169
		static Delegate GetSendTimeSync_Lcom_evnovia_agent_comm_TimeSyncResponse_Handler ()
		{
			if (cb_sendTimeSync_Lcom_evnovia_agent_comm_TimeSyncResponse_ == null)
				cb_sendTimeSync_Lcom_evnovia_agent_comm_TimeSyncResponse_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_SendTimeSync_Lcom_evnovia_agent_comm_TimeSyncResponse_);
			return cb_sendTimeSync_Lcom_evnovia_agent_comm_TimeSyncResponse_;
		}

		static IntPtr n_SendTimeSync_Lcom_evnovia_agent_comm_TimeSyncResponse_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvnoVia.Comm.RequestExecutor __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Comm.RequestExecutor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is looked up by handle alone, borrowed like the this reference, and
			// passed unchanged to the virtual SendTimeSync.
			global::EvnoVia.Comm.TimeSyncResponse p0 = global::Java.Lang.Object.GetObject<global::EvnoVia.Comm.TimeSyncResponse> (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.SendTimeSync (p0));
			return __ret;
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("sendTimeSync", "(Lcom/prisatix/android/agent/comm/TimeSyncResponse;)Lcom/prisatix/android/agent/comm/TimeSyncResponse;", "GetSendTimeSync_Lcom_evnovia_agent_comm_TimeSyncResponse_Handler")]
		public virtual unsafe global::EvnoVia.Comm.TimeSyncResponse SendTimeSync (global::EvnoVia.Comm.TimeSyncResponse p0)
		{
			const string __id = "sendTimeSync.(Lcom/prisatix/android/agent/comm/TimeSyncResponse;)Lcom/prisatix/android/agent/comm/TimeSyncResponse;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm   = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The result is wrapped as a TimeSyncResponse with ownership of the local
				// reference, as in the other object-returning calls.
				return global::Java.Lang.Object.GetObject<global::EvnoVia.Comm.TimeSyncResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// One member table for the Java class path, shared by every instance and subclass. Each
		/// __id string above is resolved against it.
		/// </summary>
		private static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/comm/RequestExecutor", typeof (RequestExecutor));

		/// <summary>
		/// Returns the shared table so the base Java.Lang.Object uses this class's lookups.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Tells the base class which Java class and which managed type this binding sits at.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Gives the same Java class handle to internal callers without going through an instance.
		/// </summary>
		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Used to wrap a Java object that already exists. The transfer argument says whether this
		/// peer takes ownership of javaReference.
		/// </summary>
		protected RequestExecutor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
