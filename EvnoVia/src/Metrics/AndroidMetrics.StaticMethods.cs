/*
 * Two static calls on the Java class: one formats a Locale as a language string, the other returns
 * the object produced by getInstance.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvnoVia.Metrics {
	public partial class AndroidMetrics {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='AndroidMetrics']/method[@name='formatUserLanguage' and count(parameter)=1 and parameter[1][@type='java.util.Locale']]"
		[Register ("formatUserLanguage", "(Ljava/util/Locale;)Ljava/lang/String;", "")]
		public static unsafe string? FormatUserLanguage (global::Java.Util.Locale? p0)
		{
			const string __id = "formatUserLanguage.(Ljava/util/Locale;)Ljava/lang/String;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Locale goes to Java as a null reference, and the Java method decides how
				// to handle it.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned local string reference is converted and released in one step.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='AndroidMetrics']/method[@name='getInstance' and count(parameter)=0]"
		public static unsafe global::EvnoVia.Metrics.AndroidMetrics Instance {
			[Register ("getInstance", "()Lcom/prisatix/android/agent/metrics/AndroidMetrics;", "")]
			get {
				const string __id = "getInstance.()Lcom/prisatix/android/agent/metrics/AndroidMetrics;";
				try {
					// Every read of Instance makes a JNI call; nothing is cached on the managed
					// side. The ! on the result only silences the compiler.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					return global::Java.Lang.Object.GetObject<EvnoVia.Metrics.AndroidMetrics> (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
				} finally {
				}
			}
		}
	}
}
