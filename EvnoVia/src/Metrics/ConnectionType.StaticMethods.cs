/*
 * Provides the two static methods every Java enum has: lookup by constant name, and the array of
 * all constants.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvnoVia.Metrics {
	public partial class ConnectionType {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='ConnectionType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/prisatix/android/agent/metrics/ConnectionType;", "")]
		public static unsafe global::EvnoVia.Metrics.ConnectionType ValueOf (string p0)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/prisatix/android/agent/metrics/ConnectionType;";
			// The name is copied into a new Java string whose local reference is deleted in
			// finally, even if the lookup throws.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's valueOf matches the exact constant name, so WIFI is found but wifi is
				// not, and an unknown name makes the Java call throw.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<EvnoVia.Metrics.ConnectionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='ConnectionType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/prisatix/android/agent/metrics/ConnectionType;", "")]
		public static unsafe global::EvnoVia.Metrics.ConnectionType[] Values ()
		{
			const string __id = "values.()[Lcom/prisatix/android/agent/metrics/ConnectionType;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Java's values() returns a new array on each call. GetArray turns it into a
				// managed ConnectionType array and releases the local array reference.
				return (global::EvnoVia.Metrics.ConnectionType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::EvnoVia.Metrics.ConnectionType));
			} finally {
			}
		}
	}
}
