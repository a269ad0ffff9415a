/*
 * Exposes two parameterless Java methods as read-only virtual properties: a connection type and
 * whether a network is available.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvnoVia.Metrics {
	public partial class AndroidMetrics {

		// Metadata.xml XPath virtual property reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='AndroidMetrics']/virtual-method[@name='getConnType' and count(parameter)=0]"
		public unsafe virtual global::EvnoVia.Metrics.ConnectionType ConnType {
			// The third Register argument names the handler getter in AndroidMetrics that lets
			// Java reach a managed override of this getter.
			[Register ("getConnType", "()Lcom/prisatix/android/agent/metrics/ConnectionType;", "GetGetConnTypeHandler")]
			get {
				const string __id = "getConnType.()Lcom/prisatix/android/agent/metrics/ConnectionType;";
				try {
					// This is distinct from the GetConnType method: that id has a NetworkInfo
					// parameter, this one has none.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<EvnoVia.Metrics.ConnectionType> (__rm.Handle, JniHandleOwnership.TransferLocalRef) !;
				} finally {
				}
			}
		}

		// Metadata.xml XPath virtual property reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='AndroidMetrics']/virtual-method[@name='isNetworkAvailable' and count(parameter)=0]"
		public unsafe virtual bool IsNetworkAvailable {
			[Register ("isNetworkAvailable", "()Z", "GetIsNetworkAvailableHandler")]
			get {
				const string __id = "isNetworkAvailable.()Z";
				try {
					// A JNI boolean comes back as a plain value, so there is no reference to
					// release.
					bool __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}
	}
}
