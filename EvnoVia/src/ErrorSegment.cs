/*
 * Exposes the Java class com/prisatix/android/agent/ErrorSegment as a C# peer deriving from
 * CustomSegment, adding no members of its own. Instances only come from wrapping existing Java
 * references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvnoVia {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='ErrorSegment']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/ErrorSegment", DoNotGenerateAcw=true)]
	public class ErrorSegment : global::EvnoVia.CustomSegment {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/ErrorSegment", typeof (ErrorSegment));

		/// <summary>
		/// The new modifier hides CustomSegment's class_ref, so code in this assembly that names
		/// ErrorSegment gets this class's handle.
		/// </summary>
		internal static new IntPtr class_ref {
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

		protected ErrorSegment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
