/*
 * Exposes a Java configuration builder to C#. Each builder method packs its arguments into JNI
 * values, calls the Java method of the same name through the shared _members lookup, and wraps the
 * returned Java object as a managed ConfigurationBuilder, or as a Configuration for
 * BuildConfiguration. Each virtual method also has a static n_ callback and a lazily cached
 * delegate, so Java can reach a managed override: the callback finds the managed peer for the Java
 * this, converts the arguments, runs the virtual method, and hands back a new local reference.
 * Local references made for arguments are released in finally blocks, and GC.KeepAlive holds
 * argument wrappers until the Java call returns.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;
using System.IO;

namespace EvnoVia.Conf
{
    /// <summary>
    /// Ties this managed type to the named Java class, whose methods the members below call.
    /// DoNotGenerateAcw marks that Java class as already existing, so no separate Java class is
    /// added for this type. Managed subclasses still get their own Java classes, and those route
    /// overridden methods back through the n_ callbacks.
    /// </summary>
    [global::Android.Runtime.RegisterAttribute("com/prisatix/android/agent/conf/ConfigurationBuilder", DoNotGenerateAcw = true)]
    public class ConfigurationBuilder : global::Java.Lang.Object
    {
        /// <summary>
        /// Public string key, tied by the attribute to the Java static field
        /// PROP_ALLOW_ANY_CERTIFICATE. As a C# const, the value is copied into every assembly that
        /// uses it at compile time, so a change here reaches those callers only after they are
        /// rebuilt.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("PROP_ALLOW_ANY_CERTIFICATE")]
        public const string PropAllowAnyCertificate = @"DTXAllowAnyCert";

        /// <summary>
        /// Key tied to the Java field PROP_CRASH_REPORTING. Like the other keys, it is a plain
        /// string and does nothing by itself here. Its only role in this class is as a name that
        /// can be used in property sources such as the map passed to LoadProperties.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("PROP_CRASH_REPORTING")]
        public const string PropCrashReporting = @"DTXCrashReportingEnabled";

        /// <summary>
        /// Key tied to the Java field PROP_DOMAIN_COOKIES. Its value is fixed at compile time and
        /// is not read back from Java, so the managed constant and the Java field must be kept
        /// equal by hand.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("PROP_DOMAIN_COOKIES")]
        public const string PropDomainCookies = @"DTXSetCookiesForDomain";

        /// <summary>
        /// Key tied to the Java field PROP_HYBRID_MONITORING. Nothing in this class reads it, so it
        /// is there for callers to use as a key.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("PROP_HYBRID_MONITORING")]
        public const string PropHybridMonitoring = @"DTXHybridApplication";

        /// <summary>
        /// Key tied to the Java field PROP_LOG_LEVEL. It is exposed for callers, and this class
        /// itself never reads it.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("PROP_LOG_LEVEL")]
        public const string PropLogLevel = @"DTXLogLevel";

        /// <summary>
        /// Key tied to the Java field PROP_USER_OPT_IN. This is the last of the six string keys
        /// declared here.
        /// </summary>
        [global::Android.Runtime.RegisterAttribute("PROP_USER_OPT_IN")]
        public const string PropUserOptIn = @"DTXUserOptIn";

        /// <summary>Gets the log tag.</summary>
        /// <value>The log tag.</value>
        [global::Android.Runtime.RegisterAttribute("LOGTAG")]
        protected static string Logtag
        {
            // Unlike the const keys, this value is fetched from the Java static field on every
            // read and is never cached on the managed side.
            get
            {
                // The lookup key joins the field name and its JNI type signature with a dot.
                // GetObjectValue returns a new local reference, and TransferLocalRef lets
                // GetString release it after it copies the text into a managed string.
                return global::Android.Runtime.JNIEnv.GetString(_members.StaticFields.GetObjectValue("LOGTAG.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        internal static IntPtr class_ref
        {
            // Gives the JNI class handle of the bound Java class.
            get
            {
                // The handle belongs to the peer type held by _members. Callers use it as a
                // borrowed handle and must not delete it.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>Gets the members.</summary>
        /// <value>The members.</value>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            // Returns the shared static _members, so that base Java.Lang.Object machinery resolves
            // fields and methods against this Java class and not against a base class.
            get
            {
                return _members;
            }
        }
        /// <summary>Initializes a new instance of the <see cref="ConfigurationBuilder"/> class.</summary>
        /// <remarks>Initializes a new instance of the <see cref="ConfigurationBuilder"/> class.</remarks>
        protected ConfigurationBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Java calls this when buildConfiguration runs on the Java side of a managed subclass.
        /// DoNotTransfer leaves the incoming reference owned by Java. GetObject finds or creates
        /// the managed peer, and the virtual call reaches the managed override.
        /// </summary>
        private static IntPtr n_BuildConfiguration(IntPtr jnienv, IntPtr native__this)
        {
            // The jnienv argument is unused by the lookup itself. It is part of the JNI callback
            // shape that the delegate type in GetBuildConfigurationHandler must match exactly.
            global::EvnoVia.Conf.ConfigurationBuilder __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.ConfigurationBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // ToLocalJniHandle returns a fresh local reference to the result, or IntPtr.Zero for a
            // null result, which Java receives as null.
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.BuildConfiguration());
        }

        /// <summary>
        /// Cached delegate for n_BuildConfiguration. It stays null until Java first asks for the
        /// handler.
        /// </summary>
        static Delegate cb_buildConfiguration;

        /// <summary>
        /// Named as the third argument of the Register attribute on BuildConfiguration, so the
        /// runtime calls it when it binds the Java native method for a subclass.
        /// JNINativeWrapper.CreateDelegate wraps the callback so that a managed exception does not
        /// pass unhandled across the JNI boundary.
        /// </summary>
        static Delegate GetBuildConfigurationHandler()
        {
            // The delegate is built once and reused. Holding it in a static field keeps it from
            // being collected while Java can still call through it.
            if (cb_buildConfiguration == null)
                cb_buildConfiguration = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_BuildConfiguration);
            return cb_buildConfiguration;
        }

        /// <summary>
        /// The signature "()L...Configuration;" means no arguments and a Configuration return. This
        /// text and the key passed to InvokeVirtualObjectMethod below must match the Java method
        /// exactly, or the method lookup fails at run time.
        /// </summary>
        [Register("buildConfiguration", "()Lcom/prisatix/android/agent/conf/Configuration;", "GetBuildConfigurationHandler")]
        public virtual unsafe global::EvnoVia.Conf.Configuration BuildConfiguration()
        {
            try
            {
                // No arguments, so null is passed for the argument pointer. The returned local
                // reference is handed to GetObject with TransferLocalRef, which wraps it and
                // releases the local reference. A null Java result becomes a null Configuration.
                // For a managed subclass, the ThresholdClass and ThresholdType checks make this
                // call reach the Java implementation and not loop back into the override.
                return global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.Configuration>(_members.InstanceMethods.InvokeVirtualObjectMethod("buildConfiguration.()Lcom/prisatix/android/agent/conf/Configuration;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Java entry point for loadDefaultProperties on a managed subclass. The Context is wrapped
        /// without taking ownership, because the reference still belongs to the calling Java frame.
        /// </summary>
        private static IntPtr n_LoadDefaultProperties_Landroid_content_Context_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::EvnoVia.Conf.ConfigurationBuilder __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.ConfigurationBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            // Keeping the return handle in __ret before returning has the same effect as returning
            // it directly. The managed method's builder result becomes a new local reference for
            // Java.
            IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.LoadDefaultProperties(p0));
            return __ret;
        }

        /// <summary>
        /// Cached delegate for n_LoadDefaultProperties_Landroid_content_Context_.
        /// </summary>
        static Delegate cb_loadDefaultProperties_Landroid_content_Context_;

        /// <summary>
        /// Lazily builds the delegate once. The Register attribute on LoadDefaultProperties names
        /// this method.
        /// </summary>
        static Delegate GetLoadDefaultProperties_Landroid_content_Context_Handler()
        {
            if (cb_loadDefaultProperties_Landroid_content_Context_ == null)
                cb_loadDefaultProperties_Landroid_content_Context_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_LoadDefaultProperties_Landroid_content_Context_);
            return cb_loadDefaultProperties_Landroid_content_Context_;
        }

        /// <summary>
        /// The JNI signature takes an android.content.Context and returns a builder.
        /// </summary>
        [Register("loadDefaultProperties", "(Landroid/content/Context;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetLoadDefaultProperties_Landroid_content_Context_Handler")]
        public virtual unsafe global::EvnoVia.Conf.ConfigurationBuilder LoadDefaultProperties(global::Android.Content.Context p0)
        {
            try
            {
                // A one-slot argument buffer on the stack, which lasts only for this call. This is
                // why the method is marked unsafe.
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null Context is sent as IntPtr.Zero, which Java sees as null. Otherwise the
                // wrapper's existing handle is borrowed, not duplicated.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("loadDefaultProperties.(Landroid/content/Context;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", this, __args);
                // GetObject reuses a managed peer already registered for the returned Java object,
                // if there is one. If Java returns a different object, a new wrapper is made.
                return global::Java.Lang.Object.GetObject<EvnoVia.Conf.ConfigurationBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the Context wrapper reachable until the Java call has returned. Without
                // it, the wrapper could be collected mid-call and its handle could become invalid
                // while Java still uses it.
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Java entry point for the stream overload. The Java InputStream is wrapped as a .NET
        /// Stream by InputStreamInvoker, so the managed override reads it through the normal Stream
        /// API.
        /// </summary>
        private static IntPtr n_LoadProperties_Landroid_content_Context_Ljava_io_InputStream_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::EvnoVia.Conf.ConfigurationBuilder __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.ConfigurationBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer leaves ownership of the Java stream with the caller. The Stream made
            // here only borrows the reference.
            global::System.IO.Stream p1 = global::Android.Runtime.InputStreamInvoker.FromJniHandle(native_p1, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.LoadProperties(p0, p1));
            return __ret;
        }

        /// <summary>
        /// Cached delegate for the stream overload's callback.
        /// </summary>
        static Delegate cb_loadProperties_Landroid_content_Context_Ljava_io_InputStream_;

        /// <summary>
        /// Builds that delegate on first request. Its four IntPtr parameters are env, this, context
        /// and stream, followed by the IntPtr return.
        /// </summary>
        static Delegate GetLoadProperties_Landroid_content_Context_Ljava_io_InputStream_Handler()
        {
            if (cb_loadProperties_Landroid_content_Context_Ljava_io_InputStream_ == null)
                cb_loadProperties_Landroid_content_Context_Ljava_io_InputStream_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_LoadProperties_Landroid_content_Context_Ljava_io_InputStream_);
            return cb_loadProperties_Landroid_content_Context_Ljava_io_InputStream_;
        }

        /// <summary>
        /// Overload chosen when the second argument is a Stream. Its JNI signature takes
        /// java.io.InputStream.
        /// </summary>
        [Register("loadProperties", "(Landroid/content/Context;Ljava/io/InputStream;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetLoadProperties_Landroid_content_Context_Ljava_io_InputStream_Handler")]
        public virtual unsafe global::EvnoVia.Conf.ConfigurationBuilder LoadProperties(global::Android.Content.Context p0, global::System.IO.Stream p1)
        {
            // Wraps the managed Stream in a Java InputStream and gets a local reference to it.
            // This happens before the try block so that the finally block can always release it.
            var native_p1 = global::Android.Runtime.InputStreamAdapter.ToLocalJniHandle(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                // The adapter handle is passed as is. The Java method reads the managed stream
                // through it during the call.
                __args[1] = new JniArgumentValue(native_p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("loadProperties.(Landroid/content/Context;Ljava/io/InputStream;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", this, __args);
                return global::Java.Lang.Object.GetObject<EvnoVia.Conf.ConfigurationBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Frees the adapter's local reference. The managed Stream itself is not closed or
                // disposed here, so that stays with the caller. Both p0 and p1 are then kept alive
                // until the call is done.
                JNIEnv.DeleteLocalRef(native_p1);
                global::System.GC.KeepAlive(p0);
                global::System.GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Java entry point for the Map overload. JavaDictionary presents the Java Map to the
        /// managed override as an IDictionary&lt;string, string&gt; without taking ownership of it.
        /// </summary>
        private static IntPtr n_LoadProperties_Landroid_content_Context_Ljava_util_Map_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::EvnoVia.Conf.ConfigurationBuilder __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.ConfigurationBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            global::System.Collections.Generic.IDictionary<string, string> p1 = global::Android.Runtime.JavaDictionary<string, string>.FromJniHandle(native_p1, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.LoadProperties(p0, p1));
            return __ret;
        }

        /// <summary>
        /// Cached delegate for the Map overload's callback.
        /// </summary>
        static Delegate cb_loadProperties_Landroid_content_Context_Ljava_util_Map_;

        /// <summary>
        /// Builds that delegate on first request, with the same shape as the stream overload.
        /// </summary>
        static Delegate GetLoadProperties_Landroid_content_Context_Ljava_util_Map_Handler()
        {
            if (cb_loadProperties_Landroid_content_Context_Ljava_util_Map_ == null)
                cb_loadProperties_Landroid_content_Context_Ljava_util_Map_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_LoadProperties_Landroid_content_Context_Ljava_util_Map_);
            return cb_loadProperties_Landroid_content_Context_Ljava_util_Map_;
        }

        /// <summary>
        /// Overload chosen for an IDictionary&lt;string, string&gt;. The signature takes a
        /// java.util.Map, and the PROP_ keys above are candidate keys for it.
        /// </summary>
        [Register("loadProperties", "(Landroid/content/Context;Ljava/util/Map;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetLoadProperties_Landroid_content_Context_Ljava_util_Map_Handler")]
        public virtual unsafe global::EvnoVia.Conf.ConfigurationBuilder LoadProperties(global::Android.Content.Context p0, global::System.Collections.Generic.IDictionary<string, string> p1)
        {
            // Converts the dictionary into a Java Map local reference, which the finally block
            // releases after the call.
            var native_p1 = global::Android.Runtime.JavaDictionary<string, string>.ToLocalJniHandle(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(native_p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("loadProperties.(Landroid/content/Context;Ljava/util/Map;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", this, __args);
                return global::Java.Lang.Object.GetObject<EvnoVia.Conf.ConfigurationBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Releases the Map's local reference. KeepAlive then holds the managed dictionary
                // and the Context until the Java call has finished.
                JNIEnv.DeleteLocalRef(native_p1);
                global::System.GC.KeepAlive(p0);
                global::System.GC.KeepAlive(p1);
            }
        }

        /// <summary>
        /// Java entry point for loadPropertiesFromAssets. The Java string is copied into a managed
        /// string before the override runs.
        /// </summary>
        private static IntPtr n_LoadPropertiesFromAssets_Landroid_content_Context_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
        {
            global::EvnoVia.Conf.ConfigurationBuilder __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.ConfigurationBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Android.Content.Context p0 = global::Java.Lang.Object.GetObject<global::Android.Content.Context>(native_p0, JniHandleOwnership.DoNotTransfer);
            // DoNotTransfer means GetString does not delete the caller's string reference.
            string p1 = global::Android.Runtime.JNIEnv.GetString(native_p1, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.LoadPropertiesFromAssets(p0, p1));
            return __ret;
        }

        /// <summary>
        /// Cached delegate for the assets callback.
        /// </summary>
        static Delegate cb_loadPropertiesFromAssets_Landroid_content_Context_Ljava_lang_String_;

        /// <summary>
        /// Builds that delegate on first request.
        /// </summary>
        static Delegate GetLoadPropertiesFromAssets_Landroid_content_Context_Ljava_lang_String_Handler()
        {
            if (cb_loadPropertiesFromAssets_Landroid_content_Context_Ljava_lang_String_ == null)
                cb_loadPropertiesFromAssets_Landroid_content_Context_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr, IntPtr>)n_LoadPropertiesFromAssets_Landroid_content_Context_Ljava_lang_String_);
            return cb_loadPropertiesFromAssets_Landroid_content_Context_Ljava_lang_String_;
        }

        /// <summary>
        /// Passes a Context and an asset name to the Java method of the same name.
        /// </summary>
        [Register("loadPropertiesFromAssets", "(Landroid/content/Context;Ljava/lang/String;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetLoadPropertiesFromAssets_Landroid_content_Context_Ljava_lang_String_Handler")]
        public virtual unsafe global::EvnoVia.Conf.ConfigurationBuilder LoadPropertiesFromAssets(global::Android.Content.Context p0, string p1)
        {
            // NewString makes a new Java string local reference from p1. It is released in the
            // finally block whether or not the call throws.
            IntPtr native_p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                __args[1] = new JniArgumentValue(native_p1);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("loadPropertiesFromAssets.(Landroid/content/Context;Ljava/lang/String;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", this, __args);
                return global::Java.Lang.Object.GetObject<EvnoVia.Conf.ConfigurationBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Deletes the string reference made above. No KeepAlive is needed for p1, since
                // Java has its own copy of the text.
                JNIEnv.DeleteLocalRef(native_p1);
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Java entry point for withCertificateValidation. The boolean comes through as a plain
        /// value, so it needs no wrapper or reference handling.
        /// </summary>
        private static IntPtr n_WithCertificateValidation_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::EvnoVia.Conf.ConfigurationBuilder __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.ConfigurationBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.WithCertificateValidation(p0));
        }

        /// <summary>
        /// Cached delegate for the boolean callback. Its Func type includes bool so that it matches
        /// the (Z) parameter.
        /// </summary>
        static Delegate cb_withCertificateValidation_Z;

        /// <summary>
        /// Builds that delegate on first request.
        /// </summary>
        static Delegate GetWithCertificateValidation_ZHandler()
        {
            if (cb_withCertificateValidation_Z == null)
                cb_withCertificateValidation_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, IntPtr>)n_WithCertificateValidation_Z);
            return cb_withCertificateValidation_Z;
        }

        /// <summary>
        /// (Z) is the JNI code for a boolean parameter. The flag is forwarded unchanged to the Java
        /// builder.
        /// </summary>
        [Register("withCertificateValidation", "(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetWithCertificateValidation_ZHandler")]
        public virtual unsafe global::EvnoVia.Conf.ConfigurationBuilder WithCertificateValidation(bool p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A bool fills the argument slot directly. Nothing is allocated, so the finally
                // block has nothing to release.
                __args[0] = new JniArgumentValue(p0);
                return global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.ConfigurationBuilder>(_members.InstanceMethods.InvokeVirtualObjectMethod("withCertificateValidation.(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Java entry point for withCommunicationProblemListener. GetObject returns a managed view
        /// of the Java listener through the ICommunicationProblemListener interface.
        /// </summary>
        private static IntPtr n_WithCommunicationProblemListener_Lcom_evnovia_agent_comm_CommunicationProblemListener_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::EvnoVia.Conf.ConfigurationBuilder __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.ConfigurationBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::EvnoVia.Comm.ICommunicationProblemListener p0 = global::Java.Lang.Object.GetObject<global::EvnoVia.Comm.ICommunicationProblemListener>(native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.WithCommunicationProblemListener(p0));
            return __ret;
        }

        /// <summary>
        /// Cached delegate for the listener callback.
        /// </summary>
        static Delegate cb_withCommunicationProblemListener_Lcom_evnovia_agent_comm_CommunicationProblemListener_;

        /// <summary>
        /// Builds that delegate on first request.
        /// </summary>
        static Delegate GetWithCommunicationProblemListener_Lcom_evnovia_agent_comm_CommunicationProblemListener_Handler()
        {
            if (cb_withCommunicationProblemListener_Lcom_evnovia_agent_comm_CommunicationProblemListener_ == null)
                cb_withCommunicationProblemListener_Lcom_evnovia_agent_comm_CommunicationProblemListener_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_WithCommunicationProblemListener_Lcom_evnovia_agent_comm_CommunicationProblemListener_);
            return cb_withCommunicationProblemListener_Lcom_evnovia_agent_comm_CommunicationProblemListener_;
        }

        /// <summary>
        /// Takes a listener object that Java will hold and call later.
        /// </summary>
        [Register("withCommunicationProblemListener", "(Lcom/prisatix/android/agent/comm/CommunicationProblemListener;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetWithCommunicationProblemListener_Lcom_evnovia_agent_comm_CommunicationProblemListener_Handler")]
        public virtual unsafe global::EvnoVia.Conf.ConfigurationBuilder WithCommunicationProblemListener(global::EvnoVia.Comm.ICommunicationProblemListener p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // The cast expects the listener to derive from Java.Lang.Object. Any other
                // implementation of the interface throws InvalidCastException here, before Java is
                // called.
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("withCommunicationProblemListener.(Lcom/prisatix/android/agent/comm/CommunicationProblemListener;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", this, __args);
                return global::Java.Lang.Object.GetObject<EvnoVia.Conf.ConfigurationBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the listener wrapper alive until the Java call returns. Any longer
                // lifetime depends on Java keeping its own reference.
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Java entry point for withCrashReporting, with the boolean passed through as is.
        /// </summary>
        private static IntPtr n_WithCrashReporting_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::EvnoVia.Conf.ConfigurationBuilder __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.ConfigurationBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.WithCrashReporting(p0));
        }

        /// <summary>
        /// Cached delegate for the crash-reporting callback.
        /// </summary>
        static Delegate cb_withCrashReporting_Z;

        /// <summary>
        /// Builds that delegate on first request.
        /// </summary>
        static Delegate GetWithCrashReporting_ZHandler()
        {
            if (cb_withCrashReporting_Z == null)
                cb_withCrashReporting_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, IntPtr>)n_WithCrashReporting_Z);
            return cb_withCrashReporting_Z;
        }

        /// <summary>
        /// Forwards the flag to the Java builder and wraps the builder it returns.
        /// </summary>
        [Register("withCrashReporting", "(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetWithCrashReporting_ZHandler")]
        public virtual unsafe global::EvnoVia.Conf.ConfigurationBuilder WithCrashReporting(bool p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                return global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.ConfigurationBuilder>(_members.InstanceMethods.InvokeVirtualObjectMethod("withCrashReporting.(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Java entry point for withDebugLogging, with the same boolean pattern as above.
        /// </summary>
        private static IntPtr n_WithDebugLogging_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::EvnoVia.Conf.ConfigurationBuilder __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.ConfigurationBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.WithDebugLogging(p0));
        }

        /// <summary>
        /// Cached delegate for the debug-logging callback.
        /// </summary>
        static Delegate cb_withDebugLogging_Z;

        /// <summary>
        /// Builds that delegate on first request.
        /// </summary>
        static Delegate GetWithDebugLogging_ZHandler()
        {
            if (cb_withDebugLogging_Z == null)
                cb_withDebugLogging_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, IntPtr>)n_WithDebugLogging_Z);
            return cb_withDebugLogging_Z;
        }

        /// <summary>
        /// Forwards the debug-logging flag. This method does not touch PropLogLevel.
        /// </summary>
        [Register("withDebugLogging", "(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetWithDebugLogging_ZHandler")]
        public virtual unsafe global::EvnoVia.Conf.ConfigurationBuilder WithDebugLogging(bool p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                return global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.ConfigurationBuilder>(_members.InstanceMethods.InvokeVirtualObjectMethod("withDebugLogging.(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Java entry point for withHybridMonitoring.
        /// </summary>
        private static IntPtr n_WithHybridMonitoring_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::EvnoVia.Conf.ConfigurationBuilder __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.ConfigurationBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.WithHybridMonitoring(p0));
        }

        /// <summary>
        /// Cached delegate for the hybrid-monitoring callback.
        /// </summary>
        static Delegate cb_withHybridMonitoring_Z;

        /// <summary>
        /// Builds that delegate on first request.
        /// </summary>
        static Delegate GetWithHybridMonitoring_ZHandler()
        {
            if (cb_withHybridMonitoring_Z == null)
                cb_withHybridMonitoring_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, IntPtr>)n_WithHybridMonitoring_Z);
            return cb_withHybridMonitoring_Z;
        }

        /// <summary>
        /// Forwards the flag to the Java builder and returns the wrapped builder.
        /// </summary>
        [Register("withHybridMonitoring", "(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetWithHybridMonitoring_ZHandler")]
        public virtual unsafe global::EvnoVia.Conf.ConfigurationBuilder WithHybridMonitoring(bool p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                return global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.ConfigurationBuilder>(_members.InstanceMethods.InvokeVirtualObjectMethod("withHybridMonitoring.(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Java entry point for withKeyManagers. The Java array is turned into a managed
        /// IKeyManager array before the override runs.
        /// </summary>
        private static IntPtr n_WithKeyManagers_arrayLjavax_net_ssl_KeyManager_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::EvnoVia.Conf.ConfigurationBuilder __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.ConfigurationBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Javax.Net.Ssl.IKeyManager[] p0 = (global::Javax.Net.Ssl.IKeyManager[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(global::Javax.Net.Ssl.IKeyManager));
            IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.WithKeyManagers(p0));
            // After the override returns, the managed elements are copied back into the Java
            // array. So if the override replaces p0[0], the Java caller sees the new element. A
            // null array skips this step.
            if (p0 != null)
                global::Android.Runtime.JNIEnv.CopyArray(p0, native_p0);
            return __ret;
        }

        /// <summary>
        /// Cached delegate for the key-manager callback.
        /// </summary>
        static Delegate cb_withKeyManagers_arrayLjavax_net_ssl_KeyManager_;

        /// <summary>
        /// Builds that delegate on first request.
        /// </summary>
        static Delegate GetWithKeyManagers_arrayLjavax_net_ssl_KeyManager_Handler()
        {
            if (cb_withKeyManagers_arrayLjavax_net_ssl_KeyManager_ == null)
                cb_withKeyManagers_arrayLjavax_net_ssl_KeyManager_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_WithKeyManagers_arrayLjavax_net_ssl_KeyManager_);
            return cb_withKeyManagers_arrayLjavax_net_ssl_KeyManager_;
        }

        /// <summary>
        /// The JNI signature takes a javax.net.ssl.KeyManager array.
        /// </summary>
        [Register("withKeyManagers", "([Ljavax/net/ssl/KeyManager;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetWithKeyManagers_arrayLjavax_net_ssl_KeyManager_Handler")]
        public virtual unsafe global::EvnoVia.Conf.ConfigurationBuilder WithKeyManagers(global::Javax.Net.Ssl.IKeyManager[] p0)
        {
            // Builds a Java array from p0 before the try block, so that the finally block can
            // clean it up.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("withKeyManagers.([Ljavax/net/ssl/KeyManager;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", this, __args);
                return global::Java.Lang.Object.GetObject<EvnoVia.Conf.ConfigurationBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (p0 != null)
                {
                    // Copies the Java array back into p0, so element changes made by the Java
                    // method show up in the caller's array. The local reference is deleted only
                    // afterwards, because the copy still reads it. Both steps run only when p0 is
                    // non-null.
                    global::Android.Runtime.JNIEnv.CopyArray(native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                }
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Java entry point for withKeyStore. The KeyStore is wrapped without taking ownership.
        /// </summary>
        private static IntPtr n_WithKeyStore_Ljava_security_KeyStore_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::EvnoVia.Conf.ConfigurationBuilder __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.ConfigurationBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            global::Java.Security.KeyStore p0 = global::Java.Lang.Object.GetObject<global::Java.Security.KeyStore>(native_p0, JniHandleOwnership.DoNotTransfer);
            IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.WithKeyStore(p0));
            return __ret;
        }

        /// <summary>
        /// Cached delegate for the key-store callback.
        /// </summary>
        static Delegate cb_withKeyStore_Ljava_security_KeyStore_;

        /// <summary>
        /// Builds that delegate on first request.
        /// </summary>
        static Delegate GetWithKeyStore_Ljava_security_KeyStore_Handler()
        {
            if (cb_withKeyStore_Ljava_security_KeyStore_ == null)
                cb_withKeyStore_Ljava_security_KeyStore_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_WithKeyStore_Ljava_security_KeyStore_);
            return cb_withKeyStore_Ljava_security_KeyStore_;
        }

        /// <summary>
        /// Passes a java.security.KeyStore to the Java builder. A null KeyStore is sent as a Java
        /// null.
        /// </summary>
        [Register("withKeyStore", "(Ljava/security/KeyStore;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetWithKeyStore_Ljava_security_KeyStore_Handler")]
        public virtual unsafe global::EvnoVia.Conf.ConfigurationBuilder WithKeyStore(global::Java.Security.KeyStore p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object)p0).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("withKeyStore.(Ljava/security/KeyStore;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", this, __args);
                return global::Java.Lang.Object.GetObject<EvnoVia.Conf.ConfigurationBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the KeyStore wrapper alive for the length of the call.
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Java entry point for withMonitoredDomains. It turns the Java String array into a managed
        /// string array.
        /// </summary>
        private static IntPtr n_WithMonitoredDomains_arrayLjava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::EvnoVia.Conf.ConfigurationBuilder __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.ConfigurationBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            string[] p0 = (string[])JNIEnv.GetArray(native_p0, JniHandleOwnership.DoNotTransfer, typeof(string));
            IntPtr __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.WithMonitoredDomains(p0));
            // Copies the managed strings back into the Java array after the override runs. The
            // copy is skipped when Java passed null.
            if (p0 != null)
                global::Android.Runtime.JNIEnv.CopyArray(p0, native_p0);
            return __ret;
        }

        /// <summary>
        /// Cached delegate for the domains callback.
        /// </summary>
        static Delegate cb_withMonitoredDomains_arrayLjava_lang_String_;

        /// <summary>
        /// Builds that delegate on first request.
        /// </summary>
        static Delegate GetWithMonitoredDomains_arrayLjava_lang_String_Handler()
        {
            if (cb_withMonitoredDomains_arrayLjava_lang_String_ == null)
                cb_withMonitoredDomains_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_WithMonitoredDomains_arrayLjava_lang_String_);
            return cb_withMonitoredDomains_arrayLjava_lang_String_;
        }

        /// <summary>
        /// Because of params, WithMonitoredDomains("a", "b") builds a two-element array, which
        /// becomes a Java String[2]. Calling it with no arguments sends an empty array.
        /// </summary>
        [Register("withMonitoredDomains", "([Ljava/lang/String;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetWithMonitoredDomains_arrayLjava_lang_String_Handler")]
        public virtual unsafe global::EvnoVia.Conf.ConfigurationBuilder WithMonitoredDomains(params string[] p0)
        {
            // Java String array made from the managed strings. The finally block copies it back
            // and deletes it only when p0 is non-null.
            IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewArray(p0);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_p0);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("withMonitoredDomains.([Ljava/lang/String;)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", this, __args);
                return global::Java.Lang.Object.GetObject<EvnoVia.Conf.ConfigurationBuilder>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                if (p0 != null)
                {
                    // Copies the array back before the reference is deleted, so that edits made by
                    // the Java method reach the caller's array.
                    global::Android.Runtime.JNIEnv.CopyArray(native_p0, p0);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_p0);
                }
                global::System.GC.KeepAlive(p0);
            }
        }

        /// <summary>
        /// Java entry point for withSendEmptyAction. The Java method is still callable through this
        /// callback even though the managed method is protected.
        /// </summary>
        private static IntPtr n_WithSendEmptyAction_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::EvnoVia.Conf.ConfigurationBuilder __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.ConfigurationBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.WithSendEmptyAction(p0));
        }

        /// <summary>
        /// Cached delegate for the send-empty-action callback.
        /// </summary>
        static Delegate cb_withSendEmptyAction_Z;

        /// <summary>
        /// Builds that delegate on first request.
        /// </summary>
        static Delegate GetWithSendEmptyAction_ZHandler()
        {
            if (cb_withSendEmptyAction_Z == null)
                cb_withSendEmptyAction_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, IntPtr>)n_WithSendEmptyAction_Z);
            return cb_withSendEmptyAction_Z;
        }

        /// <summary>
        /// Protected, so only subclasses can call it. It is still registered, so a managed subclass
        /// override is reached when Java calls withSendEmptyAction.
        /// </summary>
        [Register("withSendEmptyAction", "(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetWithSendEmptyAction_ZHandler")]
        protected virtual unsafe global::EvnoVia.Conf.ConfigurationBuilder WithSendEmptyAction(bool p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                return global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.ConfigurationBuilder>(_members.InstanceMethods.InvokeVirtualObjectMethod("withSendEmptyAction.(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Java entry point for withUserOptIn.
        /// </summary>
        private static IntPtr n_WithUserOptIn_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            global::EvnoVia.Conf.ConfigurationBuilder __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.ConfigurationBuilder>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.WithUserOptIn(p0));
        }

        /// <summary>
        /// Cached delegate for the user-opt-in callback.
        /// </summary>
        static Delegate cb_withUserOptIn_Z;

        /// <summary>
        /// Builds that delegate on first request.
        /// </summary>
        static Delegate GetWithUserOptIn_ZHandler()
        {
            if (cb_withUserOptIn_Z == null)
                cb_withUserOptIn_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, IntPtr>)n_WithUserOptIn_Z);
            return cb_withUserOptIn_Z;
        }

        /// <summary>
        /// Forwards the flag. PropUserOptIn is not involved here, because this call goes straight
        /// to the Java method.
        /// </summary>
        [Register("withUserOptIn", "(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", "GetWithUserOptIn_ZHandler")]
        public virtual unsafe global::EvnoVia.Conf.ConfigurationBuilder WithUserOptIn(bool p0)
        {
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(p0);
                return global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.ConfigurationBuilder>(_members.InstanceMethods.InvokeVirtualObjectMethod("withUserOptIn.(Z)Lcom/prisatix/android/agent/conf/ConfigurationBuilder;", this, __args).Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Static lookup shared by every member above. It pairs the Java class name with this
        /// managed type and resolves fields and methods by the "name.signature" keys. As a static
        /// initializer, it is set up before any static member or instance of this class is first
        /// used.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers("com/prisatix/android/agent/conf/ConfigurationBuilder", typeof(ConfigurationBuilder));

        /// <summary>Gets the threshold class reference.</summary>
        /// <value>The threshold class.</value>
        protected override IntPtr ThresholdClass
        {
            // Class handle that Java.Lang.Object compares with the object's actual Java class.
            // This decides whether the Java method calls above dispatch virtually or not.
            get
            {
                // Same handle as class_ref, owned by _members and not to be released by callers.
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>Gets the threshold type.</summary>
        /// <value>The type of the threshold.</value>
        protected override global::System.Type ThresholdType
        {
            get
            {
                // Managed type paired with the threshold class. When the actual runtime type
                // differs from this one, this class's Java method is called non-virtually, so a
                // managed override can call its base without recursing.
                return _members.ManagedPeerType;
            }
        }
    }
}
