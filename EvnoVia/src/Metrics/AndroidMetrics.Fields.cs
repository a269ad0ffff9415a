/*
 * Holds the shared JNI lookup for the bound Java class; every field and method access in
 * AndroidMetrics resolves its ids through it.
 */
using System;
using Android.Runtime;

namespace EvnoVia.Metrics {
	public partial class AndroidMetrics {

		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/metrics/AndroidMetrics", typeof (AndroidMetrics));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}
	}
}
