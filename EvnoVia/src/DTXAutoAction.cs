/*
 * Binds a Java class to managed code over JNI, so each managed member forwards to the Java method
 * with the same name and signature through the shared _members lookup. Java references that come
 * back are wrapped as managed peers. Each overridable instance member has two helpers: a
 * Get…Handler method that builds its callback delegate once and caches it, and an n_ method
 * through which Java calls back. The n_ method finds the managed peer for the Java this and calls
 * the virtual member, so an override in a managed subclass runs when Java invokes the method.
 * Static members use the static method table and have no callback path.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvnoVia {
	/// <summary>
	/// DoNotGenerateAcw keeps the build from emitting a Java wrapper class for this type, because
	/// the named Java class already exists and is only bound here.
	/// </summary>
	[global::Android.Runtime.Register("com/prisatix/android/agent/DTXAutoAction", DoNotGenerateAcw=true)]
	public class DTXAutoAction : global::EvnoVia.DTXActionImpl, global::EvnoVia.Intf.IDTXActionListener {

		/// <summary>
		/// Caches the JNI class and method IDs, keyed by the "name.signature" strings used below; a
		/// string that does not match the Java declaration fails only at run time, when the method
		/// is first looked up.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/DTXAutoAction", typeof (DTXAutoAction));

		internal static IntPtr class_ref {
			// Handle of the Java class object, resolved once through _members and served as
			// ThresholdClass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Overriding ThresholdClass and ThresholdType ties this type's JNI boundary to its own
		/// Java class rather than to DTXActionImpl's.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap an existing Java object; transfer states whether this peer
		/// takes over the given reference.
		/// </summary>
		protected DTXAutoAction (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/constructor[@name='DTXAutoAction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register (".ctor", "(Ljava/lang/String;)V", "")]
		protected unsafe DTXAutoAction (string p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;)V";
			// A nonzero Handle means a Java object is already attached, for example when Java
			// created the instance and the runtime is building its peer, so a second Java object
			// must not be made.
			if (Handle != IntPtr.Zero)
				return;

			// The string becomes a JNI local reference that must be freed; the finally block
			// deletes it even when the Java constructor throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Passing GetType() lets a managed subclass get an instance of its own Java type.
				// The handle is attached before FinishCreateInstance runs the constructor, so
				// callbacks made during construction find this peer.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				// TransferLocalRef hands the local reference to this peer, which keeps its own
				// reference and releases the local one.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		public static unsafe global::EvnoVia.DTXAutoAction AutoAction {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='getAutoAction' and count(parameter)=0]"
			[Register ("getAutoAction", "()Lcom/prisatix/android/agent/DTXAutoAction;", "")]
			get {
				try {
					// No arguments, so null is passed. GetObject gives null when Java returns null
					// and reuses an already registered peer for the same Java object.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("getAutoAction.()Lcom/prisatix/android/agent/DTXAutoAction;", null);
					return global::Java.Lang.Object.GetObject<global::EvnoVia.DTXAutoAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_isGraceTimeOver;
#pragma warning disable 0169
		/// <summary>
		/// Named in the Register attribute on IsGraceTimeOver; the delegate is built on first use
		/// and held in a static field, so the callback stays alive and is created only once.
		/// </summary>
		static Delegate GetIsGraceTimeOverHandler ()
		{
			if (cb_isGraceTimeOver == null)
				cb_isGraceTimeOver = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsGraceTimeOver);
			return cb_isGraceTimeOver;
		}

		/// <summary>
		/// Entry point when Java calls isGraceTimeOver; DoNotTransfer leaves the reference with the
		/// Java caller's frame.
		/// </summary>
		static bool n_IsGraceTimeOver (IntPtr jnienv, IntPtr native__this)
		{
			global::EvnoVia.DTXAutoAction __this = global::Java.Lang.Object.GetObject<global::EvnoVia.DTXAutoAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A virtual call, so a subclass override answers. The base getter goes back to Java.
			return __this.IsGraceTimeOver;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsGraceTimeOver {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='isGraceTimeOver' and count(parameter)=0]"
			[Register ("isGraceTimeOver", "()Z", "GetIsGraceTimeOverHandler")]
			get {
				try {
					// For an instance of this exact type the call dispatches virtually. When a
					// subclass override calls base, the Java implementation is invoked directly
					// instead, which keeps Java from routing back into n_IsGraceTimeOver and the
					// override again.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isGraceTimeOver.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_cancelTimer;
#pragma warning disable 0169
		/// <summary>
		/// Same lazy, cached pattern as GetIsGraceTimeOverHandler, for the void cancelTimer
		/// callback.
		/// </summary>
		static Delegate GetCancelTimerHandler ()
		{
			if (cb_cancelTimer == null)
				cb_cancelTimer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_CancelTimer);
			return cb_cancelTimer;
		}

		static void n_CancelTimer (IntPtr jnienv, IntPtr native__this)
		{
			global::EvnoVia.DTXAutoAction __this = global::Java.Lang.Object.GetObject<global::EvnoVia.DTXAutoAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.CancelTimer ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='cancelTimer' and count(parameter)=0]"
		[Register ("cancelTimer", "()V", "GetCancelTimerHandler")]
		public virtual unsafe void CancelTimer ()
		{
			try {
				// The null argument array matches the ()V signature.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("cancelTimer.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='closeAll' and count(parameter)=0]"
		[Register ("closeAll", "()V", "")]
		public static unsafe void CloseAll ()
		{
			try {
				// Static, so the Register attribute names no handler; a static method cannot be
				// overridden from Java or managed code.
				_members.StaticMethods.InvokeVoidMethod ("closeAll.()V", null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='createAutoAction' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("createAutoAction", "(Ljava/lang/String;)Lcom/prisatix/android/agent/DTXAutoAction;", "")]
		public static unsafe global::EvnoVia.DTXAutoAction CreateAutoAction (string p0)
		{
			// For CreateAutoAction("a"), "a" becomes a local reference and is placed in a one-slot
			// argument block. The result is wrapped or returned as null, and the string reference
			// is deleted in finally.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createAutoAction.(Ljava/lang/String;)Lcom/prisatix/android/agent/DTXAutoAction;", __args);
				return global::Java.Lang.Object.GetObject<global::EvnoVia.DTXAutoAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='createAutoAction' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='long']]"
		[Register ("createAutoAction", "(Ljava/lang/String;J)Lcom/prisatix/android/agent/DTXAutoAction;", "")]
		public static unsafe global::EvnoVia.DTXAutoAction CreateAutoAction (string p0, long p1)
		{
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The long goes across as the J argument in the signature's second slot; only the
				// string slot needs freeing afterward.
				__args [1] = new JniArgumentValue (p1);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("createAutoAction.(Ljava/lang/String;J)Lcom/prisatix/android/agent/DTXAutoAction;", __args);
				return global::Java.Lang.Object.GetObject<global::EvnoVia.DTXAutoAction> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		static Delegate cb_markOverrideEndTime;
#pragma warning disable 0169
		static Delegate GetMarkOverrideEndTimeHandler ()
		{
			if (cb_markOverrideEndTime == null)
				cb_markOverrideEndTime = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_MarkOverrideEndTime);
			return cb_markOverrideEndTime;
		}

		/// <summary>
		/// Java-side entry for markOverrideEndTime; like the other n_ methods it only resolves the
		/// peer and forwards the call.
		/// </summary>
		static void n_MarkOverrideEndTime (IntPtr jnienv, IntPtr native__this)
		{
			global::EvnoVia.DTXAutoAction __this = global::Java.Lang.Object.GetObject<global::EvnoVia.DTXAutoAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.MarkOverrideEndTime ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='markOverrideEndTime' and count(parameter)=0]"
		[Register ("markOverrideEndTime", "()V", "GetMarkOverrideEndTimeHandler")]
		public virtual unsafe void MarkOverrideEndTime ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("markOverrideEndTime.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_onLeaveAction_Lcom_evnovia_agent_DTXActionImpl_;
#pragma warning disable 0169
		/// <summary>
		/// The handler name keeps the JNI-style mangled form because the Register attribute refers
		/// to it by that exact string.
		/// </summary>
		static Delegate GetOnLeaveAction_Lcom_evnovia_agent_DTXActionImpl_Handler ()
		{
			if (cb_onLeaveAction_Lcom_evnovia_agent_DTXActionImpl_ == null)
				cb_onLeaveAction_Lcom_evnovia_agent_DTXActionImpl_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnLeaveAction_Lcom_evnovia_agent_DTXActionImpl_);
			return cb_onLeaveAction_Lcom_evnovia_agent_DTXActionImpl_;
		}

		static void n_OnLeaveAction_Lcom_evnovia_agent_DTXActionImpl_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvnoVia.DTXAutoAction __this = global::Java.Lang.Object.GetObject<global::EvnoVia.DTXAutoAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is borrowed from Java and not owned. A null reference gives a null p0.
			global::EvnoVia.DTXActionImpl p0 = global::Java.Lang.Object.GetObject<global::EvnoVia.DTXActionImpl> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnLeaveAction (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='onLeaveAction' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.DTXActionImpl']]"
		[Register ("onLeaveAction", "(Lcom/prisatix/android/agent/DTXActionImpl;)V", "GetOnLeaveAction_Lcom_evnovia_agent_DTXActionImpl_Handler")]
		public virtual unsafe void OnLeaveAction (global::EvnoVia.DTXActionImpl p0)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// A null argument goes to Java as a null reference, using IntPtr.Zero.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("onLeaveAction.(Lcom/prisatix/android/agent/DTXActionImpl;)V", this, __args);
			} finally {
				// Keeps p0 reachable until the Java call returns, so a collection cannot release
				// its handle while Java still uses it.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_onWrFinished_J;
#pragma warning disable 0169
		static Delegate GetOnWrFinished_JHandler ()
		{
			if (cb_onWrFinished_J == null)
				cb_onWrFinished_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, int>) n_OnWrFinished_J);
			return cb_onWrFinished_J;
		}

		static int n_OnWrFinished_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::EvnoVia.DTXAutoAction __this = global::Java.Lang.Object.GetObject<global::EvnoVia.DTXAutoAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.OnWrFinished (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='onWrFinished' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("onWrFinished", "(J)I", "GetOnWrFinished_JHandler")]
		public virtual unsafe int OnWrFinished (long p0)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// Same base-versus-override dispatch rule as IsGraceTimeOver, here returning an
				// int.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("onWrFinished.(J)I", this, __args);
				return __rm;
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='setAutoInstrProperties' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.conf.Configuration']]"
		[Register ("setAutoInstrProperties", "(Lcom/prisatix/android/agent/conf/Configuration;)V", "")]
		public static unsafe void SetAutoInstrProperties (global::EvnoVia.Conf.Configuration p0)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				// Null maps to a null Java reference, as in OnLeaveAction; KeepAlive below has the
				// same purpose.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod ("setAutoInstrProperties.(Lcom/prisatix/android/agent/conf/Configuration;)V", __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_startTimer;
#pragma warning disable 0169
		/// <summary>
		/// Serves the parameterless startTimer; the int overload has its own cache and handler
		/// because its JNI signature differs.
		/// </summary>
		static Delegate GetStartTimerHandler ()
		{
			if (cb_startTimer == null)
				cb_startTimer = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartTimer);
			return cb_startTimer;
		}

		static void n_StartTimer (IntPtr jnienv, IntPtr native__this)
		{
			global::EvnoVia.DTXAutoAction __this = global::Java.Lang.Object.GetObject<global::EvnoVia.DTXAutoAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartTimer ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='startTimer' and count(parameter)=0]"
		[Register ("startTimer", "()V", "GetStartTimerHandler")]
		public virtual unsafe void StartTimer ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("startTimer.()V", this, null);
			} finally {
			}
		}

		static Delegate cb_startTimer_I;
#pragma warning disable 0169
		/// <summary>
		/// A separate field and handler for startTimer(I)V, since each Register signature needs its
		/// own delegate type, here one taking an int.
		/// </summary>
		static Delegate GetStartTimer_IHandler ()
		{
			if (cb_startTimer_I == null)
				cb_startTimer_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_StartTimer_I);
			return cb_startTimer_I;
		}

		static void n_StartTimer_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			global::EvnoVia.DTXAutoAction __this = global::Java.Lang.Object.GetObject<global::EvnoVia.DTXAutoAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartTimer (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='startTimer' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("startTimer", "(I)V", "GetStartTimer_IHandler")]
		public virtual unsafe void StartTimer (int p0)
		{
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("startTimer.(I)V", this, __args);
			} finally {
			}
		}

		static Delegate cb_startTimerIfNeeded;
#pragma warning disable 0169
		/// <summary>
		/// Lazily cached handler for startTimerIfNeeded, built in the same way as the others.
		/// </summary>
		static Delegate GetStartTimerIfNeededHandler ()
		{
			if (cb_startTimerIfNeeded == null)
				cb_startTimerIfNeeded = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StartTimerIfNeeded);
			return cb_startTimerIfNeeded;
		}

		static void n_StartTimerIfNeeded (IntPtr jnienv, IntPtr native__this)
		{
			global::EvnoVia.DTXAutoAction __this = global::Java.Lang.Object.GetObject<global::EvnoVia.DTXAutoAction> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.StartTimerIfNeeded ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='DTXAutoAction']/method[@name='startTimerIfNeeded' and count(parameter)=0]"
		[Register ("startTimerIfNeeded", "()V", "GetStartTimerIfNeededHandler")]
		public virtual unsafe void StartTimerIfNeeded ()
		{
			try {
				// Forwards to Java with no arguments; whether a timer actually starts is decided
				// on the Java side.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("startTimerIfNeeded.()V", this, null);
			} finally {
			}
		}

	}
}
