/*
 * Forwards four Java instance methods. One maps a NetworkInfo to a ConnectionType, and three ask
 * the Java side to update groups of metrics without returning anything.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvnoVia.Metrics {
	public partial class AndroidMetrics {

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='AndroidMetrics']/method[@name='getConnType' and count(parameter)=1 and parameter[1][@type='android.net.NetworkInfo']]"
		[Register ("getConnType", "(Landroid/net/NetworkInfo;)Lcom/prisatix/android/agent/metrics/ConnectionType;", "GetGetConnType_Landroid_net_NetworkInfo_Handler")]
		public virtual unsafe global::EvnoVia.Metrics.ConnectionType GetConnType (global::Android.Net.NetworkInfo? p0)
		{
			// The id joins the Java method name and its JNI signature with a dot, and the lookup
			// resolves the method by both.
			const string __id = "getConnType.(Landroid/net/NetworkInfo;)Lcom/prisatix/android/agent/metrics/ConnectionType;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null NetworkInfo is passed to Java as a null reference rather than rejected
				// here.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef gives the returned local reference to the wrapper so that it is
				// released. The ! only silences the compiler and performs no null check.
				return global::Java.Lang.Object.GetObject<EvnoVia.Metrics.ConnectionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='AndroidMetrics']/method[@name='updateBasicMetrics' and count(parameter)=0]"
		[Register ("updateBasicMetrics", "()V", "GetUpdateBasicMetricsHandler")]
		public virtual unsafe void UpdateBasicMetrics ()
		{
			const string __id = "updateBasicMetrics.()V";
			try {
				// No arguments are passed, so null replaces the argument buffer and the finally
				// block has nothing to release.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='AndroidMetrics']/method[@name='updateCommonMetrics' and count(parameter)=0]"
		[Register ("updateCommonMetrics", "()V", "GetUpdateCommonMetricsHandler")]
		public virtual unsafe void UpdateCommonMetrics ()
		{
			const string __id = "updateCommonMetrics.()V";
			try {
				// Same call pattern as UpdateBasicMetrics, with its own method id.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='AndroidMetrics']/method[@name='updateVerboseMetrics' and count(parameter)=0]"
		[Register ("updateVerboseMetrics", "()V", "GetUpdateVerboseMetricsHandler")]
		public virtual unsafe void UpdateVerboseMetrics ()
		{
			const string __id = "updateVerboseMetrics.()V";
			try {
				// Same call pattern again, for the verbose group.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
			} finally {
			}
		}
	}
}
