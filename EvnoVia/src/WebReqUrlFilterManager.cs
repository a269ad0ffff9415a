/*
 * Exposes the Java class com/prisatix/android/agent/WebReqUrlFilterManager to C# as a peer type
 * with no members of its own. Objects are only created by wrapping an existing Java reference
 * through the protected handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvnoVia {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='WebReqUrlFilterManager']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/WebReqUrlFilterManager", DoNotGenerateAcw=true)]
	public class WebReqUrlFilterManager : global::Java.Lang.Object {

		/// <summary>
		/// The class lookup keyed to this managed type, read by class_ref, ThresholdClass and
		/// ThresholdType below.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/WebReqUrlFilterManager", typeof (WebReqUrlFilterManager));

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

		protected WebReqUrlFilterManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
	}
}
