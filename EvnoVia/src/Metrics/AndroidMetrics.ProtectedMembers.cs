/*
 * Reports the bound Java class and managed type to the base class, and provides the constructor
 * the runtime uses to wrap an existing Java reference.
 */
using System;
using Android.Runtime;

namespace EvnoVia.Metrics {
	public partial class AndroidMetrics {

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AndroidMetrics (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
