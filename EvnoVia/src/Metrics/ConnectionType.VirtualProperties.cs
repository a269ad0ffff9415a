/*
 * Reads the protocol string that each ConnectionType constant reports through its Java
 * getProtocolValue method.
 */
using System;
using System.Text;
using Android.Runtime;

namespace EvnoVia.Metrics {
	/// <java-name>
	/// com/prisatix/android/agent/metrics/ConnectionType
	/// </java-name>
	public partial class ConnectionType {

		// Metadata.xml XPath virtual property reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='ConnectionType']/virtual-method[@name='getProtocolValue' and count(parameter)=0]"
		public unsafe string ProtocolValue {
			[Register ("getProtocolValue", "()Ljava/lang/String;", "")]
			get {
				const string __id = "getProtocolValue.()Ljava/lang/String;";
				try {
					// Invoked through the abstract-method path, so Java dispatches on the
					// constant's runtime class to pick the implementation.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}
	}
}
