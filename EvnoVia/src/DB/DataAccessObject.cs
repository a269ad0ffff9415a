/*
 * Exposes a Java database-access class to managed code as a peer object. Each public member calls
 * the Java method of the same name through JNI, looking it up by name and signature in the shared
 * static _members table, and converts arguments and results between managed wrappers and JNI
 * handles. For each virtual member, a static handler getter and an n_ callback form the reverse
 * path, so calls made from Java can reach a managed override. Instances come from a public
 * constructor, which creates a new Java object, or from the protected handle constructor, which
 * wraps an existing one.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace EvnoVia.DB {
	/// <summary>
	/// Maps this type to the named Java class. DoNotGenerateAcw tells the build not to emit a
	/// separate Java wrapper class, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/agent/db/DataAccessObject", DoNotGenerateAcw=true)]
	public class DataAccessObject : global::Java.Lang.Object {

		/// <summary>
		/// Raw JNI class handle taken from _members. The new modifier hides the base class member
		/// of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Every JNI call in this class finds its methods through this one table, so a subclass
		/// sees the same peer members.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's own Java class and managed type.
		/// The runtime compares them with an instance's actual type to tell a plain instance from a
		/// managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object. The transfer flag says whether this wrapper takes
		/// ownership of the given reference.
		/// </summary>
		protected DataAccessObject (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The signature "(Landroid/content/Context;)V" is the JNI form of a constructor that takes
		/// one Context.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe DataAccessObject (global::Android.Content.Context p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when Java itself created the object and is now activating
			// its managed peer. Creating a second Java object here would leave two objects for one
			// wrapper, so construction stops.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The one-slot argument array lives on the stack only for this call. A null
				// Context is passed as a zero handle, which Java sees as null.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// GetType() lets a managed subclass create an instance of its own Java class
				// rather than the base one. SetHandle takes over the local reference that
				// StartCreateInstance returns. FinishCreateInstance then completes construction
				// with the same arguments, so the three steps must stay in this order.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the Context wrapper reachable until the JNI call has returned, so its
				// handle cannot be released by collection while Java is still using it.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Same creation sequence as the Context constructor, with the two helper objects passed in
		/// signature order; each null helper becomes a Java null.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/prisatix/android/agent/db/EventsDbHelper;Lcom/prisatix/android/agent/db/ParmDbHelper;)V", "")]
		public unsafe DataAccessObject (global::EvnoVia.DB.EventsDbHelper p0, global::EvnoVia.DB.ParmDbHelper p1)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/prisatix/android/agent/db/EventsDbHelper;Lcom/prisatix/android/agent/db/ParmDbHelper;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/prisatix/android/agent/db/EventsDbHelper;Lcom/prisatix/android/agent/db/ParmDbHelper;)V", this, __args);
			} finally {
				// Both helper wrappers are kept alive for the same reason as the Context above.
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Cached delegate for the Java-to-managed path of getVisitorId. It is built on the first
		/// request and reused after that.
		/// </summary>
		static Delegate cb_getVisitorId;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on VisitorId names this getter as its third argument. The runtime
		/// uses it when it binds native methods for a managed subclass that overrides the member.
		/// </summary>
		static Delegate GetGetVisitorIdHandler ()
		{
			if (cb_getVisitorId == null)
				cb_getVisitorId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetVisitorId);
			return cb_getVisitorId;
		}

		/// <summary>
		/// Java calls this with its JNI environment and the object's handle. GetObject finds the
		/// managed peer with DoNotTransfer, because the caller keeps its reference, and the virtual
		/// VisitorId then runs any managed override.
		/// </summary>
		static long n_GetVisitorId (IntPtr jnienv, IntPtr native__this)
		{
			EvnoVia.DB.DataAccessObject __this = global::Java.Lang.Object.GetObject<EvnoVia.DB.DataAccessObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.VisitorId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads a 64-bit value from Java getVisitorId. In the signature "()J", the empty
		/// parentheses mean no arguments and J means a long result.
		/// </summary>
		public virtual unsafe long VisitorId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DataAccessObject']/method[@name='getVisitorId' and count(parameter)=0]"
			[Register ("getVisitorId", "()J", "GetGetVisitorIdHandler")]
			get {
				try {
					// A virtual call, so a Java subclass's override of getVisitorId runs if one
					// exists. null is passed because there are no arguments.
					long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("getVisitorId.()J", this, null);
					return __ret;
				} finally {
				}
			}
		}

		/// <summary>
		/// Same lazily cached delegate and callback pair as for getVisitorId, here for
		/// deleteAllEvents, whose "()Z" signature returns a JNI boolean.
		/// </summary>
		static Delegate cb_deleteAllEvents;
#pragma warning disable 0169
		static Delegate GetDeleteAllEventsHandler ()
		{
			if (cb_deleteAllEvents == null)
				cb_deleteAllEvents = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_DeleteAllEvents);
			return cb_deleteAllEvents;
		}

		static bool n_DeleteAllEvents (IntPtr jnienv, IntPtr native__this)
		{
			EvnoVia.DB.DataAccessObject __this = global::Java.Lang.Object.GetObject<EvnoVia.DB.DataAccessObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DeleteAllEvents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DataAccessObject']/method[@name='deleteAllEvents' and count(parameter)=0]"
		[Register ("deleteAllEvents", "()Z", "GetDeleteAllEventsHandler")]
		public virtual unsafe bool DeleteAllEvents ()
		{
			try {
				// The Java boolean result is returned unchanged.
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("deleteAllEvents.()Z", this, null);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Delegate pair for deleteEventsFromVisit. Its callback receives the two longs as plain
		/// values, so nothing needs wrapping.
		/// </summary>
		static Delegate cb_deleteEventsFromVisit_JJ;
#pragma warning disable 0169
		static Delegate GetDeleteEventsFromVisit_JJHandler ()
		{
			if (cb_deleteEventsFromVisit_JJ == null)
				cb_deleteEventsFromVisit_JJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, bool>) n_DeleteEventsFromVisit_JJ);
			return cb_deleteEventsFromVisit_JJ;
		}

		static bool n_DeleteEventsFromVisit_JJ (IntPtr jnienv, IntPtr native__this, long p0, long p1)
		{
			EvnoVia.DB.DataAccessObject __this = global::Java.Lang.Object.GetObject<EvnoVia.DB.DataAccessObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DeleteEventsFromVisit (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DataAccessObject']/method[@name='deleteEventsFromVisit' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='long']]"
		[Register ("deleteEventsFromVisit", "(JJ)Z", "GetDeleteEventsFromVisit_JJHandler")]
		public virtual unsafe bool DeleteEventsFromVisit (long p0, long p1)
		{
			try {
				// The two longs fill the argument slots in signature order "(JJ)". Swapping them
				// would give each value to the other Java parameter.
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("deleteEventsFromVisit.(JJ)Z", this, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Delegate pair for deleteOldEvents. An Action is used because the Java method returns
		/// void.
		/// </summary>
		static Delegate cb_deleteOldEvents;
#pragma warning disable 0169
		static Delegate GetDeleteOldEventsHandler ()
		{
			if (cb_deleteOldEvents == null)
				cb_deleteOldEvents = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeleteOldEvents);
			return cb_deleteOldEvents;
		}

		static void n_DeleteOldEvents (IntPtr jnienv, IntPtr native__this)
		{
			EvnoVia.DB.DataAccessObject __this = global::Java.Lang.Object.GetObject<EvnoVia.DB.DataAccessObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeleteOldEvents ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DataAccessObject']/method[@name='deleteOldEvents' and count(parameter)=0]"
		[Register ("deleteOldEvents", "()V", "GetDeleteOldEventsHandler")]
		public virtual unsafe void DeleteOldEvents ()
		{
			try {
				// Nothing comes back from this call, so there is no result to convert.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("deleteOldEvents.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate pair for deleteSentEvents, which takes three longs and returns a boolean.
		/// </summary>
		static Delegate cb_deleteSentEvents_JJJ;
#pragma warning disable 0169
		static Delegate GetDeleteSentEvents_JJJHandler ()
		{
			if (cb_deleteSentEvents_JJJ == null)
				cb_deleteSentEvents_JJJ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, long, long, bool>) n_DeleteSentEvents_JJJ);
			return cb_deleteSentEvents_JJJ;
		}

		static bool n_DeleteSentEvents_JJJ (IntPtr jnienv, IntPtr native__this, long p0, long p1, long p2)
		{
			EvnoVia.DB.DataAccessObject __this = global::Java.Lang.Object.GetObject<EvnoVia.DB.DataAccessObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DeleteSentEvents (p0, p1, p2);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DataAccessObject']/method[@name='deleteSentEvents' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long']]"
		[Register ("deleteSentEvents", "(JJJ)Z", "GetDeleteSentEvents_JJJHandler")]
		public virtual unsafe bool DeleteSentEvents (long p0, long p1, long p2)
		{
			try {
				// Three stack slots, filled p0, p1, p2 to match "(JJJ)Z".
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [3];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1);
				__args [2] = new global::Java.Interop.JniArgumentValue (p2);
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("deleteSentEvents.(JJJ)Z", this, __args);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Delegate pair for deleteVisitorInformation, a void method with no arguments.
		/// </summary>
		static Delegate cb_deleteVisitorInformation;
#pragma warning disable 0169
		static Delegate GetDeleteVisitorInformationHandler ()
		{
			if (cb_deleteVisitorInformation == null)
				cb_deleteVisitorInformation = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_DeleteVisitorInformation);
			return cb_deleteVisitorInformation;
		}

		static void n_DeleteVisitorInformation (IntPtr jnienv, IntPtr native__this)
		{
			EvnoVia.DB.DataAccessObject __this = global::Java.Lang.Object.GetObject<EvnoVia.DB.DataAccessObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.DeleteVisitorInformation ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DataAccessObject']/method[@name='deleteVisitorInformation' and count(parameter)=0]"
		[Register ("deleteVisitorInformation", "()V", "GetDeleteVisitorInformationHandler")]
		public virtual unsafe void DeleteVisitorInformation ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("deleteVisitorInformation.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate pair for fetchEvents. Its callback returns an object handle, not a primitive.
		/// </summary>
		static Delegate cb_fetchEvents_J;
#pragma warning disable 0169
		static Delegate GetFetchEvents_JHandler ()
		{
			if (cb_fetchEvents_J == null)
				cb_fetchEvents_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, IntPtr>) n_FetchEvents_J);
			return cb_fetchEvents_J;
		}

		static IntPtr n_FetchEvents_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			EvnoVia.DB.DataAccessObject __this = global::Java.Lang.Object.GetObject<EvnoVia.DB.DataAccessObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle turns the managed result into a new local JNI reference that Java
			// receives as the method's return value.
			return JNIEnv.ToLocalJniHandle (__this.FetchEvents (p0));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DataAccessObject']/method[@name='fetchEvents' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("fetchEvents", "(J)Lcom/prisatix/android/agent/db/MonitoringDataEntity;", "GetFetchEvents_JHandler")]
		public virtual unsafe global::EvnoVia.DB.MonitoringDataEntity FetchEvents (long p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (p0);
				// The result arrives as a local reference. TransferLocalRef hands it to the
				// returned wrapper, which then owns and releases it, so it must not be deleted
				// here.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("fetchEvents.(J)Lcom/prisatix/android/agent/db/MonitoringDataEntity;", this, __args);
				return global::Java.Lang.Object.GetObject<EvnoVia.DB.MonitoringDataEntity> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate pair for generateVisitorId, which returns a long like getVisitorId.
		/// </summary>
		static Delegate cb_generateVisitorId;
#pragma warning disable 0169
		static Delegate GetGenerateVisitorIdHandler ()
		{
			if (cb_generateVisitorId == null)
				cb_generateVisitorId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GenerateVisitorId);
			return cb_generateVisitorId;
		}

		static long n_GenerateVisitorId (IntPtr jnienv, IntPtr native__this)
		{
			EvnoVia.DB.DataAccessObject __this = global::Java.Lang.Object.GetObject<EvnoVia.DB.DataAccessObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.GenerateVisitorId ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DataAccessObject']/method[@name='generateVisitorId' and count(parameter)=0]"
		[Register ("generateVisitorId", "()J", "GetGenerateVisitorIdHandler")]
		public virtual unsafe long GenerateVisitorId ()
		{
			try {
				long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("generateVisitorId.()J", this, null);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Delegate pair for insertBatchEvents, which takes a Java LinkedList.
		/// </summary>
		static Delegate cb_insertBatchEvents_Ljava_util_LinkedList_;
#pragma warning disable 0169
		static Delegate GetInsertBatchEvents_Ljava_util_LinkedList_Handler ()
		{
			if (cb_insertBatchEvents_Ljava_util_LinkedList_ == null)
				cb_insertBatchEvents_Ljava_util_LinkedList_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_InsertBatchEvents_Ljava_util_LinkedList_);
			return cb_insertBatchEvents_Ljava_util_LinkedList_;
		}

		static void n_InsertBatchEvents_Ljava_util_LinkedList_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			EvnoVia.DB.DataAccessObject __this = global::Java.Lang.Object.GetObject<EvnoVia.DB.DataAccessObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The list reference belongs to the Java caller, so it is wrapped without taking
			// ownership.
			global::Java.Util.LinkedList p0 = global::Java.Lang.Object.GetObject<global::Java.Util.LinkedList> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.InsertBatchEvents (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DataAccessObject']/method[@name='insertBatchEvents' and count(parameter)=1 and parameter[1][@type='java.util.LinkedList']]"
		[Register ("insertBatchEvents", "(Ljava/util/LinkedList;)V", "GetInsertBatchEvents_Ljava_util_LinkedList_Handler")]
		public virtual unsafe void InsertBatchEvents (global::Java.Util.LinkedList p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null list is passed as Java null.
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("insertBatchEvents.(Ljava/util/LinkedList;)V", this, __args);
			} finally {
				// Keeps the list wrapper alive until Java has finished with its handle.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate pair for reset, a void method with no arguments.
		/// </summary>
		static Delegate cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			EvnoVia.DB.DataAccessObject __this = global::Java.Lang.Object.GetObject<EvnoVia.DB.DataAccessObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DataAccessObject']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("reset.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate pair for updateMultiplicity, which takes a Session and returns a boolean.
		/// </summary>
		static Delegate cb_updateMultiplicity_Lcom_evnovia_agent_data_Session_;
#pragma warning disable 0169
		static Delegate GetUpdateMultiplicity_Lcom_evnovia_agent_data_Session_Handler ()
		{
			if (cb_updateMultiplicity_Lcom_evnovia_agent_data_Session_ == null)
				cb_updateMultiplicity_Lcom_evnovia_agent_data_Session_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_UpdateMultiplicity_Lcom_evnovia_agent_data_Session_);
			return cb_updateMultiplicity_Lcom_evnovia_agent_data_Session_;
		}

		static bool n_UpdateMultiplicity_Lcom_evnovia_agent_data_Session_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			EvnoVia.DB.DataAccessObject __this = global::Java.Lang.Object.GetObject<EvnoVia.DB.DataAccessObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Session argument is wrapped with DoNotTransfer because Java still owns the
			// reference.
			EvnoVia.Data.Session p0 = global::Java.Lang.Object.GetObject<EvnoVia.Data.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.UpdateMultiplicity (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DataAccessObject']/method[@name='updateMultiplicity' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.data.Session']]"
		[Register ("updateMultiplicity", "(Lcom/prisatix/android/agent/data/Session;)Z", "GetUpdateMultiplicity_Lcom_evnovia_agent_data_Session_Handler")]
		public virtual unsafe bool UpdateMultiplicity (EvnoVia.Data.Session p0)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				// A null Session is passed as a zero handle. The finally block keeps the wrapper
				// alive for the duration of the call.
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("updateMultiplicity.(Lcom/prisatix/android/agent/data/Session;)Z", this, __args);
				return __ret;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Delegate pair for updateSessionId, which returns a long.
		/// </summary>
		static Delegate cb_updateSessionId;
#pragma warning disable 0169
		static Delegate GetUpdateSessionIdHandler ()
		{
			if (cb_updateSessionId == null)
				cb_updateSessionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_UpdateSessionId);
			return cb_updateSessionId;
		}

		static long n_UpdateSessionId (IntPtr jnienv, IntPtr native__this)
		{
			EvnoVia.DB.DataAccessObject __this = global::Java.Lang.Object.GetObject<EvnoVia.DB.DataAccessObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UpdateSessionId ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DataAccessObject']/method[@name='updateSessionId' and count(parameter)=0]"
		[Register ("updateSessionId", "()J", "GetUpdateSessionIdHandler")]
		public virtual unsafe long UpdateSessionId ()
		{
			try {
				long __ret = _members.InstanceMethods.InvokeVirtualInt64Method ("updateSessionId.()J", this, null);
				return __ret;
			} finally {
			}
		}

		/// <summary>
		/// Delegate pair for updateTimeSyncInformation, which takes a Session and a TimeSyncInfo
		/// and returns a boolean.
		/// </summary>
		static Delegate cb_updateTimeSyncInformation_Lcom_evnovia_agent_data_Session_Lcom_evnovia_agent_data_TimeSyncInfo_;
#pragma warning disable 0169
		static Delegate GetUpdateTimeSyncInformation_Lcom_evnovia_agent_data_Session_Lcom_evnovia_agent_data_TimeSyncInfo_Handler ()
		{
			if (cb_updateTimeSyncInformation_Lcom_evnovia_agent_data_Session_Lcom_evnovia_agent_data_TimeSyncInfo_ == null)
				cb_updateTimeSyncInformation_Lcom_evnovia_agent_data_Session_Lcom_evnovia_agent_data_TimeSyncInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr, bool>) n_UpdateTimeSyncInformation_Lcom_evnovia_agent_data_Session_Lcom_evnovia_agent_data_TimeSyncInfo_);
			return cb_updateTimeSyncInformation_Lcom_evnovia_agent_data_Session_Lcom_evnovia_agent_data_TimeSyncInfo_;
		}

		static bool n_UpdateTimeSyncInformation_Lcom_evnovia_agent_data_Session_Lcom_evnovia_agent_data_TimeSyncInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			EvnoVia.DB.DataAccessObject __this = global::Java.Lang.Object.GetObject<EvnoVia.DB.DataAccessObject> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Both arguments are wrapped without ownership, in the same order as the Java
			// signature.
			EvnoVia.Data.Session p0 = global::Java.Lang.Object.GetObject<EvnoVia.Data.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			EvnoVia.Data.TimeSyncInfo p1 = global::Java.Lang.Object.GetObject<EvnoVia.Data.TimeSyncInfo> (native_p1, JniHandleOwnership.DoNotTransfer);
			bool __ret = __this.UpdateTimeSyncInformation (p0, p1);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='DataAccessObject']/method[@name='updateTimeSyncInformation' and count(parameter)=2 and parameter[1][@type='com.prisatix.android.agent.data.Session'] and parameter[2][@type='com.prisatix.android.agent.data.TimeSyncInfo']]"
		[Register ("updateTimeSyncInformation", "(Lcom/prisatix/android/agent/data/Session;Lcom/prisatix/android/agent/data/TimeSyncInfo;)Z", "GetUpdateTimeSyncInformation_Lcom_evnovia_agent_data_Session_Lcom_evnovia_agent_data_TimeSyncInfo_Handler")]
		public virtual unsafe bool UpdateTimeSyncInformation (EvnoVia.Data.Session p0, EvnoVia.Data.TimeSyncInfo p1)
		{
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [2];
				// Either argument may be null and is then passed as Java null.
				__args [0] = new global::Java.Interop.JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new global::Java.Interop.JniArgumentValue (p1 == null ? IntPtr.Zero : p1.Handle);
				bool __ret = _members.InstanceMethods.InvokeVirtualBooleanMethod ("updateTimeSyncInformation.(Lcom/prisatix/android/agent/data/Session;Lcom/prisatix/android/agent/data/TimeSyncInfo;)Z", this, __args);
				return __ret;
			} finally {
				GC.KeepAlive (p0);
				GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Binds the Java class name to this managed type. All member lookups above go through this
		/// table, and it is initialized before any of them can run.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/db/DataAccessObject", typeof (DataAccessObject));
	}
}
