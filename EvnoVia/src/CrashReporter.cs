/*
 * Wraps a Java crash reporter that is built around a communication manager and implements the
 * crash listener interface. The virtual methods NotifyCrash, ReportCrash and WrapCrashEvent each
 * work in three parts. A registered connector lazily builds a delegate that Java calls; the static
 * n_ method turns the raw handles back into managed objects and calls the virtual method; the
 * virtual method then invokes the Java implementation. A managed subclass that overrides one of
 * these therefore receives calls made from Java, and calling base reaches Java's own code. The
 * communicationManager field and the hasCrashed flag are read from Java on every access.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvnoVia {

	/// <summary>
	/// Ties the managed type to the existing Java class without emitting a Java wrapper.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/agent/CrashReporter", DoNotGenerateAcw=true)]
	public class CrashReporter : global::Java.Lang.Object, global::EvnoVia.Crash.ICrashListener {

		/// <summary>
		/// Per-class lookup table; a subclass wrapper such as CrashSegment keeps its own, so
		/// lookups use the right Java class.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/prisatix/android/agent/CrashReporter", typeof (CrashReporter));

		internal static new IntPtr class_ref {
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

		/// <summary>
		/// Compared with the runtime type of the object: when the object is a managed subclass,
		/// virtual invocations below call the Java method non-virtually.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when Java hands over an object that has no managed peer yet; it wraps the handle
		/// without creating a new Java object.
		/// </summary>
		protected CrashReporter (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CrashReporter']/constructor[@name='CrashReporter' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.CommunicationManager']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Lcom/prisatix/android/agent/CommunicationManager;)V", "")]
		public unsafe CrashReporter (global::EvnoVia.CommunicationManager p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when this peer is already bound to a Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The same argument block is passed to both the allocation and the constructor
				// call, and p0 stays reachable until both have finished.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/prisatix/android/agent/CommunicationManager;)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/prisatix/android/agent/CommunicationManager;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CrashReporter']/field[@name='communicationManager']"
		[Register ("communicationManager")]
		protected global::EvnoVia.CommunicationManager CommunicationManager {
			get {	
				// Reads the Java instance field on this object each time, so changes made on the
				// Java side are seen at once.
				var __v = _members.InstanceFields.GetObjectValue ("communicationManager.Lcom/prisatix/android/agent/CommunicationManager;", this);
				return global::Java.Lang.Object.GetObject<global::EvnoVia.CommunicationManager> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The local reference lasts only for the store; the Java field keeps its own
				// reference afterward.
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("communicationManager.Lcom/prisatix/android/agent/CommunicationManager;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CrashReporter']/method[@name='hasCrashed' and count(parameter)=0]"
		protected static unsafe bool HasCrashed {
			[Register ("hasCrashed", "()Z", "")]
			get {
				try {
					// Static Java call made on every read; it takes no instance.
					return _members.StaticMethods.InvokeBooleanMethod ("hasCrashed.()Z", null);

				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate Java uses to call NotifyCrash; it stays null until the runtime first
		/// asks for the handler.
		/// </summary>
		static Delegate cb_notifyCrash_Ljava_lang_Thread_Ljava_lang_Throwable_J;
#pragma warning disable 0169
		/// <summary>
		/// Found through the third argument of the Register attribute on NotifyCrash, so that
		/// string and this method name must stay the same.
		/// </summary>
		static Delegate GetNotifyCrash_Ljava_lang_Thread_Ljava_lang_Throwable_JHandler ()
		{
			if (cb_notifyCrash_Ljava_lang_Thread_Ljava_lang_Throwable_J == null)
				cb_notifyCrash_Ljava_lang_Thread_Ljava_lang_Throwable_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, long>) n_NotifyCrash_Ljava_lang_Thread_Ljava_lang_Throwable_J);
			return cb_notifyCrash_Ljava_lang_Thread_Ljava_lang_Throwable_J;
		}

		/// <summary>
		/// Entry point from Java; the handles belong to the JNI call frame, so they are wrapped
		/// with DoNotTransfer and not released here.
		/// </summary>
		static void n_NotifyCrash_Ljava_lang_Thread_Ljava_lang_Throwable_J (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2)
		{
			var __this = global::Java.Lang.Object.GetObject<global::EvnoVia.CrashReporter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Thread> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p1, JniHandleOwnership.DoNotTransfer);
			// Virtual call, so a managed override gets the crash notification.
			__this.NotifyCrash (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CrashReporter']/method[@name='notifyCrash' and count(parameter)=3 and parameter[1][@type='java.lang.Thread'] and parameter[2][@type='java.lang.Throwable'] and parameter[3][@type='long']]"
		[Register ("notifyCrash", "(Ljava/lang/Thread;Ljava/lang/Throwable;J)V", "GetNotifyCrash_Ljava_lang_Thread_Ljava_lang_Throwable_JHandler")]
		public virtual unsafe void NotifyCrash (global::Java.Lang.Thread p0, global::Java.Lang.Throwable p1, long p2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				// The long is passed by value as a Java long.
				__args [2] = new JniArgumentValue (p2);
				// For a managed subclass this calls Java's implementation directly, so
				// base.NotifyCrash inside an override does not loop back to the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("notifyCrash.(Ljava/lang/Thread;Ljava/lang/Throwable;J)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Same lazy handler pattern as notifyCrash, for reportCrash with its five arguments.
		/// </summary>
		static Delegate cb_reportCrash_Ljava_lang_Thread_Ljava_lang_Throwable_JLjava_lang_String_Z;
#pragma warning disable 0169
		static Delegate GetReportCrash_Ljava_lang_Thread_Ljava_lang_Throwable_JLjava_lang_String_ZHandler ()
		{
			if (cb_reportCrash_Ljava_lang_Thread_Ljava_lang_Throwable_JLjava_lang_String_Z == null)
				cb_reportCrash_Ljava_lang_Thread_Ljava_lang_Throwable_JLjava_lang_String_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, long, IntPtr, bool>) n_ReportCrash_Ljava_lang_Thread_Ljava_lang_Throwable_JLjava_lang_String_Z);
			return cb_reportCrash_Ljava_lang_Thread_Ljava_lang_Throwable_JLjava_lang_String_Z;
		}

		static void n_ReportCrash_Ljava_lang_Thread_Ljava_lang_Throwable_JLjava_lang_String_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, long p2, IntPtr native_p3, bool p4)
		{
			var __this = global::Java.Lang.Object.GetObject<global::EvnoVia.CrashReporter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<global::Java.Lang.Thread> (native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_p1, JniHandleOwnership.DoNotTransfer);
			// The Java string argument is copied into a managed string; the JNI frame keeps
			// ownership of the original reference.
			var p3 = Android.Runtime.JNIEnv.GetString (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.ReportCrash (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CrashReporter']/method[@name='reportCrash' and count(parameter)=5 and parameter[1][@type='java.lang.Thread'] and parameter[2][@type='java.lang.Throwable'] and parameter[3][@type='long'] and parameter[4][@type='java.lang.String'] and parameter[5][@type='boolean']]"
		[Register ("reportCrash", "(Ljava/lang/Thread;Ljava/lang/Throwable;JLjava/lang/String;Z)V", "GetReportCrash_Ljava_lang_Thread_Ljava_lang_Throwable_JLjava_lang_String_ZHandler")]
		protected virtual unsafe void ReportCrash (global::Java.Lang.Thread p0, global::Java.Lang.Throwable p1, long p2, string p3, bool p4)
		{
			// Converted before the try block so that finally can delete it after the Java call.
			IntPtr native_p3 = global::Android.Runtime.JNIEnv.NewString (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (native_p3);
				__args [4] = new JniArgumentValue (p4);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("reportCrash.(Ljava/lang/Thread;Ljava/lang/Throwable;JLjava/lang/String;Z)V", this, __args);
			} finally {
				// Frees the temporary Java string and keeps both object arguments reachable until
				// the call has finished.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p3);
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for wrapCrashEvent; its connector is named in the Register attribute
		/// below and must match it.
		/// </summary>
		static Delegate cb_wrapCrashEvent_Lcom_evnovia_agent_CrashSegment_;
#pragma warning disable 0169
		static Delegate GetWrapCrashEvent_Lcom_evnovia_agent_CrashSegment_Handler ()
		{
			if (cb_wrapCrashEvent_Lcom_evnovia_agent_CrashSegment_ == null)
				cb_wrapCrashEvent_Lcom_evnovia_agent_CrashSegment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_WrapCrashEvent_Lcom_evnovia_agent_CrashSegment_);
			return cb_wrapCrashEvent_Lcom_evnovia_agent_CrashSegment_;
		}

		static void n_WrapCrashEvent_Lcom_evnovia_agent_CrashSegment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<global::EvnoVia.CrashReporter> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The segment is wrapped with the most specific managed type that fits, here
			// CrashSegment.
			var p0 = global::Java.Lang.Object.GetObject<global::EvnoVia.CrashSegment> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.WrapCrashEvent (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CrashReporter']/method[@name='wrapCrashEvent' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.CrashSegment']]"
		[Register ("wrapCrashEvent", "(Lcom/prisatix/android/agent/CrashSegment;)V", "GetWrapCrashEvent_Lcom_evnovia_agent_CrashSegment_Handler")]
		protected virtual unsafe void WrapCrashEvent (global::EvnoVia.CrashSegment p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passes the segment's handle, or a zero handle for null, and dispatches
				// non-virtually for managed subclasses.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("wrapCrashEvent.(Lcom/prisatix/android/agent/CrashSegment;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
