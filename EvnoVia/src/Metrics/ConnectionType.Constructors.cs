/*
 * Wraps an existing Java ConnectionType reference; the constructor is internal, so only code in
 * this assembly can create these wrappers.
 */
using System;
using Android.Runtime;

namespace EvnoVia.Metrics {
	/// <java-name>
	/// com/prisatix/android/agent/metrics/ConnectionType
	/// </java-name>
	public partial class ConnectionType {

		internal ConnectionType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
