/*
 * Wraps a Java privacy settings class. It has read-write properties for crash-reporting
 * confirmation and data collection level, a read-only opt-in flag, and checks that say whether an
 * event type or location may be collected. Every property and method works both ways. Managed
 * calls go through the _members table to Java. When a managed subclass overrides a member, Java
 * reaches the override through a static n_ callback, whose delegate is created once and cached in
 * a cb_ field. The handler names in the Register attributes link each Java method to its callback
 * getter, so renaming a getter without updating the attribute breaks that link.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvnoVia.Conf {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PrivacyConfiguration']"
	[Register ("com/prisatix/android/agent/conf/PrivacyConfiguration", DoNotGenerateAcw=true)]
	public class PrivacyConfiguration : global::Java.Lang.Object {
		/// <summary>
		/// Every call and constructor in this class resolves its Java member through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/conf/PrivacyConfiguration", typeof (PrivacyConfiguration));

		internal static IntPtr class_ref {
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
		/// Wraps an existing Java object; transfer decides who owns the reference.
		/// </summary>
		protected PrivacyConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PrivacyConfiguration']/constructor[@name='PrivacyConfiguration' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register (".ctor", "(Z)V", "")]
		public unsafe PrivacyConfiguration (bool p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when Java built the object first and this wrapper is its managed
			// peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The boolean goes to Java by value, so nothing needs freeing afterwards.
				__args [0] = new JniArgumentValue (p0);
				// GetType lets a managed subclass create its own Java counterpart class, through
				// which Java can reach its overrides.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Z)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Z)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of isCrashReportingConfirmed on a managed subclass,
		/// created on first use.
		/// </summary>
		static Delegate cb_isCrashReportingConfirmed;
#pragma warning disable 0169
		/// <summary>
		/// The getter's Register attribute names this method. The JNINativeWrapper delegate keeps
		/// managed exceptions from crossing into Java unhandled.
		/// </summary>
		static Delegate GetIsCrashReportingConfirmedHandler ()
		{
			if (cb_isCrashReportingConfirmed == null)
				cb_isCrashReportingConfirmed = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsCrashReportingConfirmed);
			return cb_isCrashReportingConfirmed;
		}

		static bool n_IsCrashReportingConfirmed (IntPtr jnienv, IntPtr native__this)
		{
			// Finds the managed peer of the Java object without taking over the reference Java
			// passed in.
			global::EvnoVia.Conf.PrivacyConfiguration __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.PrivacyConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Reading through the virtual property means a subclass override supplies the answer.
			return __this.CrashReportingConfirmed;
		}
#pragma warning restore 0169

		static Delegate cb_setCrashReportingConfirmed_Z;
#pragma warning disable 0169
		static Delegate GetSetCrashReportingConfirmed_ZHandler ()
		{
			if (cb_setCrashReportingConfirmed_Z == null)
				cb_setCrashReportingConfirmed_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, bool>) n_SetCrashReportingConfirmed_Z);
			return cb_setCrashReportingConfirmed_Z;
		}

		static void n_SetCrashReportingConfirmed_Z (IntPtr jnienv, IntPtr native__this, bool p0)
		{
			global::EvnoVia.Conf.PrivacyConfiguration __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.PrivacyConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Assigning through the property runs any override of the setter.
			__this.CrashReportingConfirmed = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// Both accessors call Java each time; no value is stored on the managed side.
		/// </summary>
		public virtual unsafe bool CrashReportingConfirmed {
			[Register ("isCrashReportingConfirmed", "()Z", "GetIsCrashReportingConfirmedHandler")]
			get {
				try {
					// Java dispatches virtually for an instance of this exact type and
					// non-virtually for a managed subclass, so an override that calls base does
					// not recurse.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isCrashReportingConfirmed.()Z", this, null);
					return __rm;
				} finally {
				}
			}
			[Register ("setCrashReportingConfirmed", "(Z)V", "GetSetCrashReportingConfirmed_ZHandler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setCrashReportingConfirmed.(Z)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of getDataCollectionLevel, created on first use.
		/// </summary>
		static Delegate cb_getDataCollectionLevel;
#pragma warning disable 0169
		static Delegate GetGetDataCollectionLevelHandler ()
		{
			if (cb_getDataCollectionLevel == null)
				cb_getDataCollectionLevel = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetDataCollectionLevel);
			return cb_getDataCollectionLevel;
		}

		static IntPtr n_GetDataCollectionLevel (IntPtr jnienv, IntPtr native__this)
		{
			global::EvnoVia.Conf.PrivacyConfiguration __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.PrivacyConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The level goes back to Java as a new local reference; a null level becomes a null
			// reference.
			return JNIEnv.ToLocalJniHandle (__this.DataCollectionLevel);
		}
#pragma warning restore 0169

		static Delegate cb_setDataCollectionLevel_Lcom_evnovia_agent_conf_DataCollectionLevel_;
#pragma warning disable 0169
		static Delegate GetSetDataCollectionLevel_Lcom_evnovia_agent_conf_DataCollectionLevel_Handler ()
		{
			if (cb_setDataCollectionLevel_Lcom_evnovia_agent_conf_DataCollectionLevel_ == null)
				cb_setDataCollectionLevel_Lcom_evnovia_agent_conf_DataCollectionLevel_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetDataCollectionLevel_Lcom_evnovia_agent_conf_DataCollectionLevel_);
			return cb_setDataCollectionLevel_Lcom_evnovia_agent_conf_DataCollectionLevel_;
		}

		static void n_SetDataCollectionLevel_Lcom_evnovia_agent_conf_DataCollectionLevel_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvnoVia.Conf.PrivacyConfiguration __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.PrivacyConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is wrapped without taking over Java's reference; a null reference gives
			// a null level.
			global::EvnoVia.Conf.DataCollectionLevel p0 = global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.DataCollectionLevel> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.DataCollectionLevel = p0;
		}
#pragma warning restore 0169

		public virtual unsafe global::EvnoVia.Conf.DataCollectionLevel DataCollectionLevel {
			[Register ("getDataCollectionLevel", "()Lcom/prisatix/android/agent/conf/DataCollectionLevel;", "GetGetDataCollectionLevelHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getDataCollectionLevel.()Lcom/prisatix/android/agent/conf/DataCollectionLevel;", this, null);
					// Wraps the returned enum constant, reusing an existing peer when GetObject
					// finds one.
					return global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.DataCollectionLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
			[Register ("setDataCollectionLevel", "(Lcom/prisatix/android/agent/conf/DataCollectionLevel;)V", "GetSetDataCollectionLevel_Lcom_evnovia_agent_conf_DataCollectionLevel_Handler")]
			set {
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// A null value is sent to Java as a null reference; the cast to
					// Java.Lang.Object reaches the Handle.
					__args [0] = new JniArgumentValue (value == null ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setDataCollectionLevel.(Lcom/prisatix/android/agent/conf/DataCollectionLevel;)V", this, __args);
				} finally {
					// Keeps the level wrapper reachable until Java has the value, so its handle
					// stays valid during the call.
					global::System.GC.KeepAlive (value);
				}
			}
		}

		/// <summary>
		/// Opt-in has only a getter, so it needs just this one callback.
		/// </summary>
		static Delegate cb_isUserOptIn;
#pragma warning disable 0169
		static Delegate GetIsUserOptInHandler ()
		{
			if (cb_isUserOptIn == null)
				cb_isUserOptIn = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsUserOptIn);
			return cb_isUserOptIn;
		}

		static bool n_IsUserOptIn (IntPtr jnienv, IntPtr native__this)
		{
			global::EvnoVia.Conf.PrivacyConfiguration __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.PrivacyConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The virtual property lets a subclass override decide opt-in.
			return __this.IsUserOptIn;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsUserOptIn {
			[Register ("isUserOptIn", "()Z", "GetIsUserOptInHandler")]
			get {
				try {
					// The flag comes straight from the Java method's boolean result on every read.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isUserOptIn.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of shouldCollectEvent, created on first use.
		/// </summary>
		static Delegate cb_shouldCollectEvent_Lcom_evnovia_agent_EventType_;
#pragma warning disable 0169
		static Delegate GetShouldCollectEvent_Lcom_evnovia_agent_EventType_Handler ()
		{
			if (cb_shouldCollectEvent_Lcom_evnovia_agent_EventType_ == null)
				cb_shouldCollectEvent_Lcom_evnovia_agent_EventType_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, bool>) n_ShouldCollectEvent_Lcom_evnovia_agent_EventType_);
			return cb_shouldCollectEvent_Lcom_evnovia_agent_EventType_;
		}

		static bool n_ShouldCollectEvent_Lcom_evnovia_agent_EventType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvnoVia.Conf.PrivacyConfiguration __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.PrivacyConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The event type is wrapped from a reference that Java still owns.
			global::EvnoVia.EventType p0 = global::Java.Lang.Object.GetObject<global::EvnoVia.EventType> (native_p0, JniHandleOwnership.DoNotTransfer);
			// The virtual call lets a subclass decide which event types are collected.
			bool __ret = __this.ShouldCollectEvent (p0);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PrivacyConfiguration']/method[@name='shouldCollectEvent' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.EventType']]"
		[Register ("shouldCollectEvent", "(Lcom/prisatix/android/agent/EventType;)Z", "GetShouldCollectEvent_Lcom_evnovia_agent_EventType_Handler")]
		public virtual unsafe bool ShouldCollectEvent (global::EvnoVia.EventType p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null event type is passed to Java as a null reference.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("shouldCollectEvent.(Lcom/prisatix/android/agent/EventType;)Z", this, __args);
				return __rm;
			} finally {
				// Keeps p0 reachable until Java has returned, so its handle cannot be collected
				// during the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Cached delegate for Java calls of shouldCollectLocation, created on first use.
		/// </summary>
		static Delegate cb_shouldCollectLocation;
#pragma warning disable 0169
		static Delegate GetShouldCollectLocationHandler ()
		{
			if (cb_shouldCollectLocation == null)
				cb_shouldCollectLocation = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ShouldCollectLocation);
			return cb_shouldCollectLocation;
		}

		static bool n_ShouldCollectLocation (IntPtr jnienv, IntPtr native__this)
		{
			global::EvnoVia.Conf.PrivacyConfiguration __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.PrivacyConfiguration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The virtual call lets a subclass override the location decision.
			return __this.ShouldCollectLocation ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PrivacyConfiguration']/method[@name='shouldCollectLocation' and count(parameter)=0]"
		[Register ("shouldCollectLocation", "()Z", "GetShouldCollectLocationHandler")]
		public virtual unsafe bool ShouldCollectLocation ()
		{
			try {
				// The method takes no arguments, so null is passed as the argument pointer.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("shouldCollectLocation.()Z", this, null);
				return __rm;
			} finally {
			}
		}
	}
}
