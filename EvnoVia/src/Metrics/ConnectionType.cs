/*
 * Binds the sealed Java enum ConnectionType. Its shared member lookup, resolved by the Java class
 * name, serves every property and method of ConnectionType.
 */
using System;
using Android.Runtime;

namespace EvnoVia.Metrics {
	/// <java-name>
	/// com/prisatix/android/agent/metrics/ConnectionType
	/// </java-name>
	[global::Android.Runtime.Register ("com/prisatix/android/agent/metrics/ConnectionType", DoNotGenerateAcw=true)]
	public sealed partial class ConnectionType : global::Java.Lang.Enum {

		/// <summary>
		/// Created once, when the type is first used, so every constant and call shares one class
		/// lookup.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/metrics/ConnectionType", typeof (ConnectionType));

		internal static IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}
	}
}
