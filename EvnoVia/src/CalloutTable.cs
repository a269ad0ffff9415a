/*
 * Exposes an existing Java class to managed code as a peer object, in two directions. Each public
 * member packs its arguments as JNI values and calls the same-named Java method through the shared
 * _members table. Each static n_ method does the reverse: it unwraps a call arriving from Java and
 * dispatches to the managed virtual, so a managed subclass's override runs. The Get...Handler
 * methods are the connector names in the Register attributes; each builds its delegate once and
 * caches it in a static field. PendingItem is a bare peer with no callable members.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvnoVia {
	/// <summary>
	/// DoNotGenerateAcw=true means no Java wrapper class is produced for this managed type, because
	/// the Java class at the registered path already exists and is bound directly.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/agent/CalloutTable", DoNotGenerateAcw=true)]
	public class CalloutTable : global::Java.Lang.Object {

		/// <summary>
		/// Cached callback delegates, one per overridable Java method. Each is null until its
		/// Get...Handler is first asked for it, and is then kept in the static field so the
		/// delegate stays reachable for as long as Java may call it.
		/// </summary>
		static Delegate cb_isItTimeToSend;
		static Delegate cb_AddActionEvent_Lcom_evnovia_agent_CustomSegment_;
		static Delegate cb_addOtherEvent;
		static Delegate cb_AddPendingItem_Lcom_evnovia_agent_CustomSegment_;
		static Delegate cb_changeSendEventTimeout_J;
		static Delegate cb_purge;
		static Delegate cb_RemoveActionSendEvent_Lcom_evnovia_agent_CustomSegment_;
		static Delegate cb_removePendingItems;
		/// <summary>
		/// `new` hides the base member, so code inside this type gets this Java class's handle
		/// rather than java.lang.Object's.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Hands the base Java.Lang.Object this type's member table, so field and method lookups
		/// made on this object's behalf resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Along with ThresholdType, identifies which Java class and managed type this binding
		/// stands for, which the base object uses when deciding how a call on a subclass is
		/// dispatched.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java instance that already exists; transfer says whether
		/// the new peer takes over the reference it is given.
		/// </summary>
		protected CalloutTable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CalloutTable']/constructor[@name='CalloutTable' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register (".ctor", "(I)V", "")]
		public unsafe CalloutTable (int p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when the Java object was created first and this constructor is
			// running for its managed peer; returning early avoids creating a second Java
			// instance.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// One JNI argument slot on the stack, holding p0 as a JNI int to match the "(I)V"
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// GetType() is passed so that, for a managed subclass, the Java object is
				// allocated from that subclass's Java class rather than from this base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", GetType (), __args);
				// The handle is attached before FinishCreateInstance runs the Java constructor, so
				// any callback made during construction finds this managed peer. TransferLocalRef
				// makes this object the owner of the returned reference.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// The first call wraps n_IsItTimeToSend with JNINativeWrapper.CreateDelegate, which
		/// handles a managed exception thrown in the callback instead of letting it cross into
		/// native code; later calls return the cached delegate.
		/// </summary>
		static Delegate GetIsItTimeToSendHandler ()
		{
			if (cb_isItTimeToSend == null)
				cb_isItTimeToSend = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsItTimeToSend);
			return cb_isItTimeToSend;
		}

		/// <summary>
		/// Entry point when Java calls isItTimeToSend on an object whose managed type may override
		/// the property. DoNotTransfer is used because the reference belongs to the Java caller.
		/// </summary>
		static bool n_IsItTimeToSend (IntPtr jnienv, IntPtr native__this)
		{
			CalloutTable __this = global::Java.Lang.Object.GetObject<EvnoVia.CalloutTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsItTimeToSend;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CalloutTable']/method[@name='isItTimeToSend' and count(parameter)=0]"
		public virtual unsafe bool IsItTimeToSend {
			// Registered on the getter because Java sees a no-argument method returning boolean
			// ("()Z") rather than a property.
			[Register ("isItTimeToSend", "()Z", "GetIsItTimeToSendHandler")]
			get {
				try {
					// The key string combines the Java name and signature. When a managed override
					// calls this base property, the call reaches this Java class's own
					// implementation rather than looping back into the override.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isItTimeToSend.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate GetAddActionEvent_Lcom_evnovia_agent_CustomSegment_Handler ()
		{
			if (cb_AddActionEvent_Lcom_evnovia_agent_CustomSegment_ == null)
				cb_AddActionEvent_Lcom_evnovia_agent_CustomSegment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddActionEvent_Lcom_evnovia_agent_CustomSegment_);
			return cb_AddActionEvent_Lcom_evnovia_agent_CustomSegment_;
		}

		/// <summary>
		/// Java-to-managed bridge for addActionEvent: the caller's reference is wrapped as the
		/// existing or a new CalloutTable peer.
		/// </summary>
		static void n_AddActionEvent_Lcom_evnovia_agent_CustomSegment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CalloutTable __this = global::Java.Lang.Object.GetObject<EvnoVia.CalloutTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A null Java argument arrives as a zero handle and becomes a null p0, which is then
			// passed straight to the managed method.
			EvnoVia.CustomSegment p0 = global::Java.Lang.Object.GetObject<EvnoVia.CustomSegment> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddActionEvent (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CalloutTable']/method[@name='addActionEvent' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.CustomSegment']]"
		[Register ("addActionEvent", "(Lcom/prisatix/android/agent/CustomSegment;)V", "GetAddActionEvent_Lcom_evnovia_agent_CustomSegment_Handler")]
		public virtual unsafe void AddActionEvent (EvnoVia.CustomSegment p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null p0 becomes a JNI null reference; otherwise the peer's existing handle is
				// passed, with no new reference created.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addActionEvent.(Lcom/prisatix/android/agent/CustomSegment;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the Java call has returned, so the peer and its handle
				// cannot be collected while Java is still using them.
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Same lazy caching as the other handlers; the delegate takes no arguments beyond the
		/// environment and the object.
		/// </summary>
		static Delegate GetAddOtherEventHandler ()
		{
			if (cb_addOtherEvent == null)
				cb_addOtherEvent = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_AddOtherEvent);
			return cb_addOtherEvent;
		}

		static void n_AddOtherEvent (IntPtr jnienv, IntPtr native__this)
		{
			CalloutTable __this = global::Java.Lang.Object.GetObject<EvnoVia.CalloutTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.AddOtherEvent ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CalloutTable']/method[@name='addOtherEvent' and count(parameter)=0]"
		[Register ("addOtherEvent", "()V", "GetAddOtherEventHandler")]
		public virtual unsafe void AddOtherEvent ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addOtherEvent.()V", this, null);
			} finally {
			}
		}

		static Delegate GetAddPendingItem_Lcom_evnovia_agent_CustomSegment_Handler ()
		{
			if (cb_AddPendingItem_Lcom_evnovia_agent_CustomSegment_ == null)
				cb_AddPendingItem_Lcom_evnovia_agent_CustomSegment_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_AddPendingItem_Lcom_evnovia_agent_CustomSegment_);
			return cb_AddPendingItem_Lcom_evnovia_agent_CustomSegment_;
		}

		/// <summary>
		/// Java-to-managed bridge for addPendingItem; a null Java argument yields a null p0.
		/// </summary>
		static void n_AddPendingItem_Lcom_evnovia_agent_CustomSegment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CalloutTable __this = global::Java.Lang.Object.GetObject<EvnoVia.CalloutTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			EvnoVia.CustomSegment p0 = global::Java.Lang.Object.GetObject<EvnoVia.CustomSegment> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			__this.AddPendingItem (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CalloutTable']/method[@name='addPendingItem' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.CustomSegment']]"
		[Register ("addPendingItem", "(Lcom/prisatix/android/agent/CustomSegment;)V", "GetAddPendingItem_Lcom_evnovia_agent_CustomSegment_Handler")]
		public virtual unsafe void AddPendingItem (EvnoVia.CustomSegment p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same null handling as AddActionEvent: null is sent as a JNI null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("addPendingItem.(Lcom/prisatix/android/agent/CustomSegment;)V", this, __args);
			} finally {
				// Holds p0 alive across the Java call.
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetChangeSendEventTimeout_JHandler ()
		{
			if (cb_changeSendEventTimeout_J == null)
				cb_changeSendEventTimeout_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_ChangeSendEventTimeout_J);
			return cb_changeSendEventTimeout_J;
		}

		/// <summary>
		/// The long arrives as a JNI long and is passed on unchanged; neither this method nor
		/// ChangeSendEventTimeout checks its range.
		/// </summary>
		static void n_ChangeSendEventTimeout_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			CalloutTable __this = global::Java.Lang.Object.GetObject<EvnoVia.CalloutTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.ChangeSendEventTimeout (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CalloutTable']/method[@name='changeSendEventTimeout' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("changeSendEventTimeout", "(J)V", "GetChangeSendEventTimeout_JHandler")]
		public virtual unsafe void ChangeSendEventTimeout (long p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// p0 goes to Java as a 64-bit JNI long ("J"), so no value is narrowed on the way.
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("changeSendEventTimeout.(J)V", this, __args);
			} finally {
			}
		}

		static Delegate GetPurgeHandler ()
		{
			if (cb_purge == null)
				cb_purge = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Purge);
			return cb_purge;
		}

		/// <summary>
		/// Java-to-managed bridge for purge; it has no arguments to unwrap.
		/// </summary>
		static void n_Purge (IntPtr jnienv, IntPtr native__this)
		{
			CalloutTable __this = global::Java.Lang.Object.GetObject<EvnoVia.CalloutTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Purge ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CalloutTable']/method[@name='purge' and count(parameter)=0]"
		[Register ("purge", "()V", "GetPurgeHandler")]
		public virtual unsafe void Purge ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("purge.()V", this, null);
			} finally {
			}
		}

		static Delegate GetRemoveActionSendEvent_Lcom_evnovia_agent_CustomSegment_Handler ()
		{
			if (cb_RemoveActionSendEvent_Lcom_evnovia_agent_CustomSegment_ == null)
				cb_RemoveActionSendEvent_Lcom_evnovia_agent_CustomSegment_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_RemoveActionSendEvent_Lcom_evnovia_agent_CustomSegment_);
			return cb_RemoveActionSendEvent_Lcom_evnovia_agent_CustomSegment_;
		}

		/// <summary>
		/// The bool returned by the managed override, which may be a subclass's, is handed back to
		/// Java as the method's boolean result.
		/// </summary>
		static bool n_RemoveActionSendEvent_Lcom_evnovia_agent_CustomSegment_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			CalloutTable __this = global::Java.Lang.Object.GetObject<EvnoVia.CalloutTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			EvnoVia.CustomSegment p0 = global::Java.Lang.Object.GetObject<EvnoVia.CustomSegment> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			bool __ret = __this.RemoveActionSendEvent (p0);
			return __ret;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CalloutTable']/method[@name='removeActionSendEvent' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.CustomSegment']]"
		[Register ("removeActionSendEvent", "(Lcom/prisatix/android/agent/CustomSegment;)Z", "GetRemoveActionSendEvent_Lcom_evnovia_agent_CustomSegment_Handler")]
		public virtual unsafe bool RemoveActionSendEvent (EvnoVia.CustomSegment p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Returns the Java method's boolean unchanged. A null p0 is sent as a JNI null,
				// and the Java side decides the result for it.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("removeActionSendEvent.(Lcom/prisatix/android/agent/CustomSegment;)Z", this, __args);
				return __rm;
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate GetRemovePendingItemsHandler ()
		{
			if (cb_removePendingItems == null)
				cb_removePendingItems = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_RemovePendingItems);
			return cb_removePendingItems;
		}

		/// <summary>
		/// Java-to-managed bridge for removePendingItems. The managed Vector result has to be
		/// turned back into a JNI reference for Java.
		/// </summary>
		static IntPtr n_RemovePendingItems (IntPtr jnienv, IntPtr native__this)
		{
			CalloutTable __this = global::Java.Lang.Object.GetObject<EvnoVia.CalloutTable> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// ToLocalJniHandle gives Java a new local reference to the returned Vector, or zero
			// when the override returns null.
			return JNIEnv.ToLocalJniHandle (__this.RemovePendingItems ());
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CalloutTable']/method[@name='removePendingItems' and count(parameter)=0]"
		[Register ("removePendingItems", "()Ljava/util/Vector;", "GetRemovePendingItemsHandler")]
		public virtual unsafe global::Java.Util.Vector RemovePendingItems ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("removePendingItems.()Ljava/util/Vector;", this, null);
				// TransferLocalRef makes the wrapper own the local reference Java returned; a null
				// Java result gives null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Vector> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Built once for the type. Every method and field lookup in this class goes through it,
		/// keyed by "name.signature" strings.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/CalloutTable", typeof (CalloutTable));

		/// <summary>
		/// Peer for the nested Java class CalloutTable$PendingItem. Its only constructor takes a
		/// handle, so managed code gets an instance only when Java hands one over, for example
		/// inside the Vector from RemovePendingItems.
		/// </summary>
		[global::Android.Runtime.Register ("com/prisatix/android/agent/CalloutTable$PendingItem", DoNotGenerateAcw=true)]
		public class PendingItem : global::Java.Lang.Object {

			internal static new IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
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

			protected PendingItem (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// This nested type keeps its own member table, separate from CalloutTable's.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/CalloutTable$PendingItem", typeof (CalloutTable.PendingItem));
		}
	}
}
