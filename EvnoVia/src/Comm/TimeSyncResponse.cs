/*
 * Exposes the Java class com/prisatix/android/agent/comm/TimeSyncResponse to C# as a peer type
 * with no members of its own. Objects are only made by wrapping an existing Java reference through
 * the protected handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvnoVia.Comm {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.comm']/class[@name='TimeSyncResponse']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/comm/TimeSyncResponse", DoNotGenerateAcw=true)]
	public class TimeSyncResponse : global::Java.Lang.Object {

		/// <summary>
		/// The class lookup for this Java type, keyed to the managed type. The handle and type
		/// properties below all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/comm/TimeSyncResponse", typeof (TimeSyncResponse));

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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

		protected TimeSyncResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
