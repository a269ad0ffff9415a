/*
 * Wraps a Java builder class that extends ConfigurationBuilder and adds three constructors: two
 * strings, three strings, or three strings and a boolean. Each constructor turns its strings into
 * Java local references, creates the Java instance through the _members table and frees the
 * references in a finally block. The three- and four-argument forms are marked Obsolete, so only
 * the two-string form builds without a warning.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using Java.Interop;

namespace EvnoVia.Conf
{
    // Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PrisatixConfigurationBuilder']"
    [global::Android.Runtime.Register("com/prisatix/android/agent/conf/PrisatixConfigurationBuilder", DoNotGenerateAcw = true)]
    public class PrisatixConfigurationBuilder : global::EvnoVia.Conf.ConfigurationBuilder
    {
        /// <summary>
        /// This class has its own peer table, separate from the base class's, so its constructor
        /// lookups use this class's JNI name.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/prisatix/android/agent/conf/PrisatixConfigurationBuilder", typeof(PrisatixConfigurationBuilder));

        internal static IntPtr class_ref
        {
            get
            {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Together with ThresholdClass and ThresholdType, this tells the runtime which Java class
        /// and managed type this wrapper stands for.
        /// </summary>
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether this wrapper takes over the
        /// reference.
        /// </summary>
        protected PrisatixConfigurationBuilder(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PrisatixConfigurationBuilder']/constructor[@name='PrisatixConfigurationBuilder' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String']]"
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;)V", "")]
        public unsafe PrisatixConfigurationBuilder(string p0, string p1)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle is already set when Java made the object first; constructing again would
            // create a second Java instance.
            if (Handle != IntPtr.Zero) return;

            // The converted strings are local references, freed in the finally block whether
            // construction succeeds or throws.
            IntPtr __p0 = JNIEnv.NewString(p0);
            IntPtr __p1 = JNIEnv.NewString(p1);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(__p0);
                __args[1] = new JniArgumentValue(__p1);
                // The signature string picks the Java constructor overload, so it must match the
                // arguments in __args; here that is two strings.
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Ljava/lang/String;)V", this.GetType(), __args);
                // The handle is set between the two calls so the managed peer exists before
                // FinishCreateInstance completes construction.
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                JNIEnv.DeleteLocalRef(__p0);
                JNIEnv.DeleteLocalRef(__p1);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PrisatixConfigurationBuilder']/constructor[@name='PrisatixConfigurationBuilder' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='boolean']]"
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V", "")]
        [global::System.Obsolete("deprecated")]
        public unsafe PrisatixConfigurationBuilder(string p0, string p1, string p2, bool p3)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when Java already made the object.
            if (Handle != IntPtr.Zero) return;

            IntPtr __p0 = JNIEnv.NewString(p0);
            IntPtr __p1 = JNIEnv.NewString(p1);
            IntPtr __p2 = JNIEnv.NewString(p2);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                __args[0] = new JniArgumentValue(__p0);
                __args[1] = new JniArgumentValue(__p1);
                __args[2] = new JniArgumentValue(__p2);
                // The boolean is passed as a JNI primitive, so it has no reference to free.
                __args[3] = new JniArgumentValue(p3);
                // This four-part signature must match the three strings and the boolean placed in
                // __args.
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V", this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;Z)V", this, __args);
            }
            finally
            {
                // All three string references are released; the boolean needs no release.
                JNIEnv.DeleteLocalRef(__p0);
                JNIEnv.DeleteLocalRef(__p1);
                JNIEnv.DeleteLocalRef(__p2);
            }
        }

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='PrisatixConfigurationBuilder']/constructor[@name='PrisatixConfigurationBuilder' and count(parameter)=3 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
        [global::Android.Runtime.Register(".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", "")]
        [global::System.Obsolete("deprecated")]
        public unsafe PrisatixConfigurationBuilder(string p0, string p1, string p2)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when Java already made the object.
            if (Handle != IntPtr.Zero) return;

            IntPtr __p0 = JNIEnv.NewString(p0);
            IntPtr __p1 = JNIEnv.NewString(p1);
            IntPtr __p2 = JNIEnv.NewString(p2);
            try
            {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(__p0);
                __args[1] = new JniArgumentValue(__p1);
                __args[2] = new JniArgumentValue(__p2);
                // The three-string signature must match the three values in __args.
                var __r = _members.InstanceMethods.StartCreateInstance("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this.GetType(), __args);
                SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;)V", this, __args);
            }
            finally
            {
                // Frees each string reference even if construction threw.
                JNIEnv.DeleteLocalRef(__p0);
                JNIEnv.DeleteLocalRef(__p1);
                JNIEnv.DeleteLocalRef(__p2);
            }
        }
    }
}
