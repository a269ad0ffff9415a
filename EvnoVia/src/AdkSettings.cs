/*
 * Exposes a Java settings singleton to managed code. The five constants are copied values that
 * never cross JNI. The static string fields and the instance AtomicBoolean and int fields are read
 * and written directly through JNI field access, and the remaining properties and methods call
 * Java getters, setters and preference helpers. There is no public constructor, so instance
 * members are reached through the object that the static Instance property returns. Strings and
 * handles created for a call are deleted in finally blocks, and wrapper arguments passed by handle
 * are kept alive with GC.KeepAlive until the call returns.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;

namespace EvnoVia
{
    [global::Android.Runtime.Register ("com/prisatix/android/agent/AdkSettings", DoNotGenerateAcw=true)]
    public sealed class AdkSettings : global::Java.Lang.Object
    {
        /// <summary>
        /// These are compile-time copies of the Java constants named in each Register attribute, so
        /// reading them makes no JNI call.
        /// </summary>
        [Register ("GLOBAL_CHAR_LIMIT")]
        public const int GlobalCharLimit = 250;

        [Register ("ONE_AGENT_PROTOCOL_VERSION")]
        public const string OneAgentProtocolVersion = "3";

        [Register ("PLATFORM_TYPE_MOBILE")]
        public const string PlatformTypeMobile = "0";

        [Register ("SP_SERVER_ID")]
        public const string SpServerId = "DTXServerId";

        [Register ("TECHNOLOGY_TYPE")]
        public const string TechnologyType = "maandroid";

        /// <summary>
        /// Per-class cache of the Java class reference and the field and method IDs. Each __id
        /// below is a name plus a JNI type descriptor, such as Ljava/lang/String; for a String
        /// field.
        /// </summary>
        static readonly JniPeerMembers _members =  new XAPeerMembers ("com/prisatix/android/agent/AdkSettings", typeof (AdkSettings));

        [Register ("appIdEncoded")]
        public static string AppIdEncoded {
            get {
                const string __id = "appIdEncoded.Ljava/lang/String;";
                // GetObjectValue returns a local reference. GetString copies it into a .NET string
                // and, with TransferLocalRef, releases that reference, so a Java null comes back
                // as null.
                var __v = _members.StaticFields.GetObjectValue (__id);
                return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "appIdEncoded.Ljava/lang/String;";
                // NewString makes a local reference, or IntPtr.Zero for a null value, which stores
                // a Java null. The finally deletes it even if SetValue throws, since the Java
                // field holds its own reference.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    _members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [Register ("applIdentifier")]
        public static string ApplIdentifier {
            get {
                const string __id = "applIdentifier.Ljava/lang/String;";
                // Same read path as AppIdEncoded: the static field's local reference is copied
                // into a .NET string and released.
                var __v = _members.StaticFields.GetObjectValue (__id);
                return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "applIdentifier.Ljava/lang/String;";
                // Same local-reference lifetime as the AppIdEncoded setter, deleted once the field
                // is written.
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    _members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [Register ("applName")]
        public static string ApplName {
            get {
                const string __id = "applName.Ljava/lang/String;";
                var __v = _members.StaticFields.GetObjectValue (__id);
                return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "applName.Ljava/lang/String;";
                IntPtr native_value = JNIEnv.NewString (value);
                try {
                    _members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [Register ("newVisitorSent")]
        public global::Java.Util.Concurrent.Atomic.AtomicBoolean NewVisitorSent {
            get {
                const string __id = "newVisitorSent.Ljava/util/concurrent/atomic/AtomicBoolean;";
                // This returns a wrapper over the Java AtomicBoolean held in the field, not a
                // copy, so setting it through the wrapper changes the flag the Java side reads.
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.Atomic.AtomicBoolean> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "newVisitorSent.Ljava/util/concurrent/atomic/AtomicBoolean;";
                // ToLocalJniHandle makes a fresh local reference to the wrapper's Java object, or
                // IntPtr.Zero for null. Deleting it afterwards leaves the field's own reference
                // intact.
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [Register ("newVisitorSentPending")]
        public global::Java.Util.Concurrent.Atomic.AtomicBoolean NewVisitorSentPending {
            get {
                const string __id = "newVisitorSentPending.Ljava/util/concurrent/atomic/AtomicBoolean;";
                // Same wrapper semantics as NewVisitorSent: the returned object shares its state
                // with the Java field.
                var __v = _members.InstanceFields.GetObjectValue (__id, this);
                return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.Atomic.AtomicBoolean> (__v.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                const string __id = "newVisitorSentPending.Ljava/util/concurrent/atomic/AtomicBoolean;";
                IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
                try {
                    _members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
                } finally {
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        [Register ("serverId")]
        public int ServerId {
            get {
                const string __id = "serverId.I";
                // Primitive int fields are read and written by value on this object, so no
                // references need creating or releasing.
                return _members.InstanceFields.GetInt32Value (__id, this);
            }
            set {
                const string __id = "serverId.I";
                _members.InstanceFields.SetValue (__id, this, value);
            }
        }

        [Register ("trafficControl")]
        public int TrafficControl {
            get {
                const string __id = "trafficControl.I";
                return _members.InstanceFields.GetInt32Value (__id, this);
            }
            set {
                const string __id = "trafficControl.I";
                _members.InstanceFields.SetValue (__id, this, value);
            }
        }

        [Register ("visitTimeout")]
        public int VisitTimeout {
            get {
                const string __id = "visitTimeout.I";
                // VisitTimeout, like ServerId and TrafficControl, is an int instance field, so it
                // needs an object obtained through Instance.
                return _members.InstanceFields.GetInt32Value (__id, this);
            }
            set {
                const string __id = "visitTimeout.I";
                _members.InstanceFields.SetValue (__id, this, value);
            }
        }

        /// <summary>
        /// Class handle borrowed from the type cached in _members.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType report the Java class and managed type bound here,
        /// which the Java.Lang.Object base uses when resolving calls through this peer.
        /// </summary>
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps an existing Java object. With no public constructor, managed
        /// code never creates a new Java instance of this class.
        /// </summary>
        internal AdkSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        public static unsafe string ADKName {
            [Register ("getADKName", "()Ljava/lang/String;", "")]
            get {
                const string __id = "getADKName.()Ljava/lang/String;";
                // This is a static call, so null is passed as the argument pointer and no instance
                // is needed.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::EvnoVia.Conf.Configuration Configuration {
            [Register ("getConfiguration", "()Lcom/prisatix/android/agent/conf/Configuration;", "")]
            get {
                const string __id = "getConfiguration.()Lcom/prisatix/android/agent/conf/Configuration;";
                // InvokeAbstractObjectMethod dispatches virtually on this object's Java class, and
                // TransferLocalRef hands the returned local reference to the wrapper.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.Configuration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setConfiguration", "(Lcom/prisatix/android/agent/conf/Configuration;)V", "")]
            set {
                const string __id = "setConfiguration.(Lcom/prisatix/android/agent/conf/Configuration;)V";
                try {
                    // One stack-allocated slot holds the argument, and a null value is passed as
                    // IntPtr.Zero, which Java receives as null.
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                    // Keeps the wrapper reachable until the Java call returns, so its handle is
                    // not released by collection while Java still uses it.
                    GC.KeepAlive (value);
                }
            }
        }

        public unsafe global::Android.Content.Context Context {
            [Register ("getContext", "()Landroid/content/Context;", "")]
            get {
                const string __id = "getContext.()Landroid/content/Context;";
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Android.Content.Context> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setContext", "(Landroid/content/Context;)V", "")]
            set {
                const string __id = "setContext.(Landroid/content/Context;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : ((global::Java.Lang.Object) value).Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        public static unsafe global::EvnoVia.AdkSettings Instance {
            [Register ("getInstance", "()Lcom/prisatix/android/agent/AdkSettings;", "")]
            get {
                const string __id = "getInstance.()Lcom/prisatix/android/agent/AdkSettings;";
                // Instance members below need an object such as the one returned here as their JNI
                // target, since managed code has no public way to construct one.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                return global::Java.Lang.Object.GetObject<global::EvnoVia.AdkSettings> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        public unsafe global::EvnoVia.Conf.PrivacyConfiguration PrivacyConfiguration {
            [Register ("getPrivacyConfiguration", "()Lcom/prisatix/android/agent/conf/PrivacyConfiguration;", "")]
            get {
                const string __id = "getPrivacyConfiguration.()Lcom/prisatix/android/agent/conf/PrivacyConfiguration;";
                // Same pattern as Configuration: a virtual Java getter whose returned reference
                // passes to a wrapper.
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.PrivacyConfiguration> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [Register ("setPrivacyConfiguration", "(Lcom/prisatix/android/agent/conf/PrivacyConfiguration;)V", "")]
            set {
                const string __id = "setPrivacyConfiguration.(Lcom/prisatix/android/agent/conf/PrivacyConfiguration;)V";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue ((value == null) ? IntPtr.Zero : value.Handle);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                    GC.KeepAlive (value);
                }
            }
        }

        [Register ("loadPrefValue", "(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;", "")]
        public unsafe string LoadPrefValue (string p0, string p1)
        {
            const string __id = "loadPrefValue.(Ljava/lang/String;Ljava/lang/String;)Ljava/lang/String;";
            // Both strings become local references before the call, and a null argument reaches
            // Java as null. The finally deletes both references whether the call returns or
            // throws.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (native_p1);
                var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, __args);
                // The returned string is copied into .NET and its local reference released, so a
                // Java null result comes back as null.
                return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        [Register ("removePrivacyConfFromSharedPref", "()V", "")]
        public unsafe void RemovePrivacyConfFromSharedPref ()
        {
            const string __id = "removePrivacyConfFromSharedPref.()V";
            // The call takes no arguments, so the argument pointer is null.
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }

        [Register ("savePrefValue", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe void SavePrefValue (string p0, string p1)
        {
            const string __id = "savePrefValue.(Ljava/lang/String;Ljava/lang/String;)V";
            // Mirrors LoadPrefValue: two string local references, deleted in the finally after the
            // void call.
            IntPtr native_p0 = JNIEnv.NewString (p0);
            IntPtr native_p1 = JNIEnv.NewString (p1);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_p0);
                __args [1] = new JniArgumentValue (native_p1);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_p0);
                JNIEnv.DeleteLocalRef (native_p1);
            }
        }

        [Register ("setNewVisitorSent", "(Z)V", "")]
        public unsafe void SetNewVisitorSent (bool p0)
        {
            const string __id = "setNewVisitorSent.(Z)V";
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            // A bool is passed by value in the single JniArgumentValue, so nothing needs releasing
            // and no finally block is used.
            __args [0] = new JniArgumentValue (p0);
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
        }

        [Register ("storePrivacyConfInSharedPref", "()V", "")]
        public unsafe void StorePrivacyConfInSharedPref ()
        {
            const string __id = "storePrivacyConfInSharedPref.()V";
            // Takes no arguments, and dispatch is virtual through this object's Java class.
            _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
        }
    }
}
