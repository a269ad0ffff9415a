/*
 * A managed binding over a Java configuration object, whose fields and methods are reached through
 * JNI. Each property reads or writes one instance field of the Java peer by a key made of the
 * field name plus its JNI type descriptor, converting strings, arrays and objects to and from JNI
 * handles. All lookups go through the one static _members table, which resolves the Java class by
 * its JNI name. Getters take ownership of the local reference they receive. Setters make a
 * temporary local reference and delete it after the store. The two getServerUrl overloads work in
 * both directions: managed callers invoke the Java method virtually, and the n_ callbacks let Java
 * reach managed overrides through the handlers named in the Register attributes.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Javax.Net.Ssl;
using Java.Security;
using Java.Lang;

namespace EvnoVia.Conf {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/conf/Configuration", DoNotGenerateAcw=true)]
	public partial class Configuration : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='appIdEncoded']"
		[Register ("appIdEncoded")]
		public string AppIdEncoded {
			get {
				// The key is the Java field name, a dot, then the JNI descriptor;
				// "Ljava/lang/String;" has to match the field's declared type for the lookup to
				// resolve.
				const string __id = "appIdEncoded.Ljava/lang/String;";
				
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands the local reference to GetString, which releases it after
				// converting the Java string, so no local reference is left behind per read.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "appIdEncoded.Ljava/lang/String;";
				// NewString creates a JNI local reference to a new Java string holding the value;
				// the Java field then refers to that string object itself, so the local handle can
				// be dropped afterwards.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleting in finally frees the local reference even when SetValue throws, so
					// repeated writes do not fill the JNI local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='autoStart']"
		[Register ("autoStart")]
		public bool AutoStart {
			get {
				// "Z" is the JNI descriptor for boolean; primitives travel by value with no
				// handle, so this getter and the matching setter have nothing to release.
				const string __id = "autoStart.Z";
				
			var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "autoStart.Z";
				try {
					// The setter's finally block is empty because a primitive store creates no
					// reference that needs freeing.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='beaconUrl']"
		[Register ("beaconUrl")]
		public string BeaconUrl {
			get {
				const string __id = "beaconUrl.Ljava/lang/String;";
				
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "beaconUrl.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='certificateValidation']"
		[Register ("certificateValidation")]
		public bool CertificateValidation {
			get {
				const string __id = "certificateValidation.Z";
				
			var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "certificateValidation.Z";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='communicationProblemListener']"
		[Register ("communicationProblemListener")]
		public EvnoVia.Comm.ICommunicationProblemListener CommunicationProblemListener {
			get {
				// The descriptor names the Java listener interface; the key must spell the full
				// class path with slashes, not the managed namespace.
				const string __id = "communicationProblemListener.Lcom/prisatix/android/agent/comm/CommunicationProblemListener;";
				
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObject produces a managed wrapper of the listener interface type for the
				// handle and takes ownership of the local reference.
				return global::Java.Lang.Object.GetObject<EvnoVia.Comm.ICommunicationProblemListener> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "communicationProblemListener.Lcom/prisatix/android/agent/comm/CommunicationProblemListener;";
				// ToLocalJniHandle yields a local reference to the Java peer of the managed
				// listener; it is released in finally once the field holds the object.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='crashReporting']"
		[Register ("crashReporting")]
		public bool CrashReporting {
			get {
				const string __id = "crashReporting.Z";
				
			var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "crashReporting.Z";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='debugLogLevel']"
		[Register ("debugLogLevel")]
		public bool DebugLogLevel {
			get {
				const string __id = "debugLogLevel.Z";
				
			var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "debugLogLevel.Z";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='graceTime']"
		[Register ("graceTime")]
		public int GraceTime {
			get {
				// "I" is the JNI descriptor for a 32-bit int, read with GetInt32Value and written
				// through the int overload of SetValue.
				const string __id = "graceTime.I";
				
			var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "graceTime.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='hybridApp']"
		[Register ("hybridApp")]
		public bool HybridApp {
			get {
				const string __id = "hybridApp.Z";
				
			var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "hybridApp.Z";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='keyManagers']"
		[Register ("keyManagers")]
		public IList<IKeyManager> KeyManagers {
			get {
				// A leading "[" marks a Java array, here of KeyManager; the descriptor must keep
				// both the bracket and the "L...;" element form.
				const string __id = "keyManagers.[Ljavax/net/ssl/KeyManager;";
				
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// FromJniHandle turns the Java array handle into a managed IList of key managers
				// and takes over the local reference.
				return JavaArray<IKeyManager>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "keyManagers.[Ljavax/net/ssl/KeyManager;";
				// JavaArray builds a JNI handle for a Java array from the managed list; that local
				// handle is deleted after the field store.
				IntPtr native_value = JavaArray<IKeyManager>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='keyStore']"
		[Register ("keyStore")]
		public KeyStore KeyStore {
			get {
				// The field holds a java.security.KeyStore object, so it is wrapped through
				// GetObject rather than converted to a primitive.
				const string __id = "keyStore.Ljava/security/KeyStore;";
				
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<KeyStore> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "keyStore.Ljava/security/KeyStore;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='lifecycleMonitoring']"
		[Register ("lifecycleMonitoring")]
		public bool LifecycleMonitoring {
			get {
				const string __id = "lifecycleMonitoring.Z";
				
			var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "lifecycleMonitoring.Z";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='mode']"
		[Register ("mode")]
		public AgentMode Mode {
			get {
				// The mode is an object-typed field, so reading it yields a wrapper object and not
				// a primitive enum value.
				const string __id = "mode.Lcom/prisatix/android/agent/conf/AgentMode;";
				
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<AgentMode> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mode.Lcom/prisatix/android/agent/conf/AgentMode;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='monitoredDomains']"
		[Register ("monitoredDomains")]
		public IList<string> MonitoredDomains {
			get {
				// The descriptor is an array of Java strings; each element becomes a managed
				// string in the returned list.
				const string __id = "monitoredDomains.[Ljava/lang/String;";
				
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JavaArray<string>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "monitoredDomains.[Ljava/lang/String;";
				// The string list is turned into a Java String[] handle, stored in the field, and
				// its local reference is dropped in finally.
				IntPtr native_value = JavaArray<string>.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='noSendInBg']"
		[Register ("noSendInBg")]
		public bool NoSendInBg {
			get {
				const string __id = "noSendInBg.Z";
				
			var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "noSendInBg.Z";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='sendEmptyAction']"
		[Register ("sendEmptyAction")]
		public bool SendEmptyAction {
			get {
				const string __id = "sendEmptyAction.Z";
				
			var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "sendEmptyAction.Z";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='timeSync']"
		[Register ("timeSync")]
		[Obsolete (@"deprecated")]
		public bool TimeSync {
			get {
				// The Obsolete attribute only raises a compiler warning for callers; the getter
				// and setter still read and write the Java field as before.
				const string __id = "timeSync.Z";
				
			var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "timeSync.Z";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='userOptIn']"
		[Register ("userOptIn")]
		public bool UserOptIn {
			get {
				const string __id = "userOptIn.Z";
				
			var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "userOptIn.Z";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='waitTime']"
		[Register ("waitTime")]
		public int WaitTime {
			get {
				const string __id = "waitTime.I";
				
			var __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "waitTime.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='webReqUrlFilterManager']"
		[Register ("webReqUrlFilterManager")]
		public EvnoVia.WebReqUrlFilterManager WebReqUrlFilterManager {
			get {
				// The descriptor uses the agent package path of the filter manager class, which
				// differs from the managed namespace EvnoVia.
				const string __id = "webReqUrlFilterManager.Lcom/prisatix/android/agent/WebReqUrlFilterManager;";
				
			var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<EvnoVia.WebReqUrlFilterManager> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "webReqUrlFilterManager.Lcom/prisatix/android/agent/WebReqUrlFilterManager;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='webRequestTagging']"
		[Register ("webRequestTagging")]
		public bool WebRequestTagging {
			get {
				const string __id = "webRequestTagging.Z";
				
			// As with the other boolean fields, the value is read directly from the peer on every
			// call; nothing is cached on the managed side.
			var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "webRequestTagging.Z";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}
		
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/field[@name='webRequestTiming']"
		[Register ("webRequestTiming")]
		public bool WebRequestTiming {
			get {
				const string __id = "webRequestTiming.Z";
				
			var __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "webRequestTiming.Z";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Returns the JNI handle of the Java class that _members resolved, for code that needs the
		/// class reference itself.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the shared member table to the Java.Lang.Object base, so base-class machinery
		/// resolves members against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base class which Java class and managed type
		/// this binding level stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when a wrapper is made for an existing Java object; transfer says whether this
		/// wrapper takes ownership of the incoming reference.
		/// </summary>
		protected Configuration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Cached delegate for Java-to-managed calls of getServerUrl(); it is built on first
		/// request and reused afterwards.
		/// </summary>
		static Delegate cb_getServerUrl;
#pragma warning disable 0169
		/// <summary>
		/// This is the handler named in the Register attribute on the ServerUrl getter; it wraps
		/// n_GetServerUrl through JNINativeWrapper only when the cache is empty.
		/// </summary>
		static Delegate GetGetServerUrlHandler ()
		{
			if (cb_getServerUrl == null)
				cb_getServerUrl = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetServerUrl);
			return cb_getServerUrl;
		}

		/// <summary>
		/// Java-side entry point for getServerUrl(). It wraps native__this with DoNotTransfer
		/// because the caller owns that reference, then reads the virtual ServerUrl so a managed
		/// override runs.
		/// </summary>
		static IntPtr n_GetServerUrl (IntPtr jnienv, IntPtr native__this)
		{
			global::EvnoVia.Conf.Configuration __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.Configuration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string result goes back to Java as a new local reference made by
			// NewString.
			return JNIEnv.NewString (__this.ServerUrl);
		}
#pragma warning restore 0169

		/// <summary>
		/// Cached delegate for the one-argument overload, kept apart from the no-argument one
		/// because the signatures differ.
		/// </summary>
		static Delegate cb_getServerUrl_Ljava_lang_String_;
#pragma warning disable 0169
		/// <summary>
		/// Handler named by the Register attribute on GetServerUrl(string); it builds the delegate
		/// on first request and returns the cached one after that.
		/// </summary>
		static Delegate GetGetServerUrl_Ljava_lang_String_Handler ()
		{
			if (cb_getServerUrl_Ljava_lang_String_ == null)
				cb_getServerUrl_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetServerUrl_Ljava_lang_String_);
			return cb_getServerUrl_Ljava_lang_String_;
		}

		/// <summary>
		/// Java-side entry point for getServerUrl(String): it converts the argument, calls the
		/// virtual managed method, and returns the result as a new Java string.
		/// </summary>
		static IntPtr n_GetServerUrl_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvnoVia.Conf.Configuration __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.Configuration> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The argument is read with DoNotTransfer since the reference belongs to the Java
			// caller and must not be released here.
			string p0 = JNIEnv.GetString (native_p0, JniHandleOwnership.DoNotTransfer);
			IntPtr __ret = JNIEnv.NewString (__this.GetServerUrl (p0));
			return __ret;
		}
#pragma warning restore 0169

		/// <summary>
		/// One static member table for the class, keyed by the JNI class name; every field key and
		/// method key in this type is resolved through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/conf/Configuration", typeof (global::EvnoVia.Conf.Configuration));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/method[@name='getServerUrl' and count(parameter)=0]"
		public virtual unsafe string ServerUrl {
			[Register ("getServerUrl", "()Ljava/lang/String;", "GetGetServerUrlHandler")]
			get {
				// The key joins the method name with its JNI signature: no parameters, returning a
				// String.
				const string __id = "getServerUrl.()Ljava/lang/String;";
				try {
					// A virtual invoke with null arguments, so a Java subclass override of
					// getServerUrl() is the one that runs.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// The returned local reference is converted to a managed string and released
					// by GetString.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='Configuration']/method[@name='getServerUrl' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("getServerUrl", "(Ljava/lang/String;)Ljava/lang/String;", "GetGetServerUrl_Ljava_lang_String_Handler")]
		public virtual unsafe string GetServerUrl (string p0)
		{
			// The signature "(Ljava/lang/String;)Ljava/lang/String;" selects the one-argument
			// overload rather than the no-argument getter.
			const string __id = "getServerUrl.(Ljava/lang/String;)Ljava/lang/String;";
			// The argument becomes a new Java string local reference, which the finally block
			// deletes after the call.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// A one-slot argument buffer on the stack, valid only for this call; the single
				// slot carries the handle of p0.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The invoke is virtual, so an override in a Java subclass, or a managed override
				// reached back through n_GetServerUrl_Ljava_lang_String_, decides the result.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetString converts the returned handle and releases its local reference in the
				// same step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
