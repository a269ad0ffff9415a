/*
 * Wraps a Java class so managed code can call two static helpers that take byte arrays and one
 * instance method, ExecuteRequest, that returns an HttpResponse. Each call converts its arguments
 * into JNI values, invokes the Java method through the shared _members table and wraps the result.
 * ExecuteRequest also works in the other direction. When a managed subclass overrides it, Java
 * reaches the override through a callback delegate that is created on first use, and the handler
 * name in its Register attribute links the two.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvnoVia.Comm {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.comm']/class[@name='CommHandler']"
	[Register ("com/prisatix/android/agent/comm/CommHandler", DoNotGenerateAcw=true)]
	public class CommHandler : global::Java.Lang.Object {
		/// <summary>
		/// All method lookups below resolve through this table, which is bound to the Java class by
		/// its JNI name.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/comm/CommHandler", typeof (CommHandler));

		/// <summary>
		/// Raw JNI class reference, for other binding code in the assembly that needs the Java
		/// class itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returning this table lets each InvokeVirtual call compare the instance's runtime type
		/// with ManagedPeerType. Java then dispatches virtually for this exact type and
		/// non-virtually for a managed subclass, so an override that calls base does not loop back
		/// into itself.
		/// </summary>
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
		/// Used when wrapping a Java object that already exists; transfer says whether this wrapper
		/// takes over the given reference or leaves it to the caller.
		/// </summary>
		protected CommHandler (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent.comm']/class[@name='CommHandler']/constructor[@name='CommHandler' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe CommHandler () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when Java created the object first and is now building its
			// managed peer; creating another Java instance here would leave that first one without
			// its peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType rather than this class lets a managed subclass create its own
				// Java counterpart class, through which Java can reach the overrides.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The wrapper takes over the new local reference and keeps its own reference, so
				// the object outlives the current JNI frame.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.comm']/class[@name='CommHandler']/method[@name='decompress' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("decompress", "([B)[B", "")]
		public static unsafe byte[] Decompress (byte[] p0)
		{
			// The managed array is copied into a new Java byte array; Java works on that copy, not
			// on p0 itself.
			var __p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("decompress.([B)[B", __args);
				// The Java result becomes a new managed byte array, and TransferLocalRef lets
				// GetArray release the local reference the call returned.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
				// Copying back makes any change Java made to its copy visible in p0, and then the
				// temporary Java array is freed; a null p0 has nothing to copy back or free.
				if (p0 != null) {
					JNIEnv.CopyArray (__p0, p0);
					JNIEnv.DeleteLocalRef (__p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of executeRequest on a managed subclass; it is built on
		/// the first request and reused afterwards.
		/// </summary>
		static Delegate cb_executeRequest_Ljava_lang_String_Ljava_lang_String_Lcom_evnovia_agent_comm_TimeSyncResponse_I;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ExecuteRequest names this method, so the runtime calls it when
		/// registering natives for a managed subclass. The JNINativeWrapper delegate keeps managed
		/// exceptions from crossing into Java unhandled.
		/// </summary>
		static Delegate GetExecuteRequest_Ljava_lang_String_Ljava_lang_String_Lcom_evnovia_agent_comm_TimeSyncResponse_IHandler ()
		{
			if (cb_executeRequest_Ljava_lang_String_Ljava_lang_String_Lcom_evnovia_agent_comm_TimeSyncResponse_I == null)
				cb_executeRequest_Ljava_lang_String_Ljava_lang_String_Lcom_evnovia_agent_comm_TimeSyncResponse_I = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr, int, IntPtr>) n_ExecuteRequest_Ljava_lang_String_Ljava_lang_String_Lcom_evnovia_agent_comm_TimeSyncResponse_I);
			return cb_executeRequest_Ljava_lang_String_Ljava_lang_String_Lcom_evnovia_agent_comm_TimeSyncResponse_I;
		}

		static IntPtr n_ExecuteRequest_Ljava_lang_String_Ljava_lang_String_Lcom_evnovia_agent_comm_TimeSyncResponse_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, int p3)
		{
			// These references are borrowed from Java, so DoNotTransfer leaves them with Java.
			global::EvnoVia.Comm.CommHandler __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Comm.CommHandler> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			string p1 = JNIEnv.GetString (native_p1, JniHandleOwnership.DoNotTransfer);
			global::EvnoVia.Comm.TimeSyncResponse p2 = global::Java.Lang.Object.GetObject<global::EvnoVia.Comm.TimeSyncResponse> (native_p2, JniHandleOwnership.DoNotTransfer);
			// Calling the virtual method makes the override run, and its result goes back to Java
			// as a new local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.ExecuteRequest (p0, p1, p2, p3));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.comm']/class[@name='CommHandler']/method[@name='executeRequest' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.prisatix.android.agent.comm.TimeSyncResponse'] and parameter[4][@type='int']]"
		[Register ("executeRequest", "(Ljava/lang/String;Ljava/lang/String;Lcom/prisatix/android/agent/comm/TimeSyncResponse;I)Lcom/prisatix/android/agent/comm/HttpResponse;", "GetExecuteRequest_Ljava_lang_String_Ljava_lang_String_Lcom_evnovia_agent_comm_TimeSyncResponse_IHandler")]
		public virtual unsafe global::EvnoVia.Comm.HttpResponse ExecuteRequest (string p0, string p1, global::EvnoVia.Comm.TimeSyncResponse p2, int p3)
		{
			// Each string becomes a Java local reference, which the finally block frees even if
			// the call throws.
			var __p0 = JNIEnv.NewString (p0);
			var __p1 = JNIEnv.NewString (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (__p0);
				__args [1] = new JniArgumentValue (__p1);
				// A null p2 is passed to Java as a null reference.
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : p2.Handle);
				__args [3] = new JniArgumentValue (p3);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("executeRequest.(Ljava/lang/String;Ljava/lang/String;Lcom/prisatix/android/agent/comm/TimeSyncResponse;I)Lcom/prisatix/android/agent/comm/HttpResponse;", this, __args);
				// The returned Java object is wrapped, reusing an existing managed peer when
				// GetObject finds one.
				return global::Java.Lang.Object.GetObject<global::EvnoVia.Comm.HttpResponse> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (__p0);
				JNIEnv.DeleteLocalRef (__p1);
				// Keeps p2 reachable until the Java call has finished, so its handle cannot be
				// collected while Java still uses it.
				global::System.GC.KeepAlive (p2);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.comm']/class[@name='CommHandler']/method[@name='isGZIPStream' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[Register ("isGZIPStream", "([B)Z", "")]
		public static unsafe bool IsGZIPStream (byte[] p0)
		{
			// Marshals the array the same way as Decompress, including the copy back into p0 in
			// the finally block.
			var __p0 = JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0);
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("isGZIPStream.([B)Z", __args);
				return __rm;
			} finally {
				if (p0 != null) {
					JNIEnv.CopyArray (__p0, p0);
					JNIEnv.DeleteLocalRef (__p0);
				}
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
