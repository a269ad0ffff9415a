/*
 * Lets managed code subclass or wrap a Java Activity type through JNI. The static _members table
 * pairs the Java class name with a managed type, and class_ref, ThresholdClass and ThresholdType
 * all read from it. Managed subclasses derive from the abstract Activity, while ActivityInvoker
 * serves as the concrete wrapper for a Java object of this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvnoVia.App
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.app']/class[@name='Activity']"
	[global::Android.Runtime.Register ("com/prisatix/android/app/Activity", DoNotGenerateAcw=true)]
	public abstract class Activity : global::Android.App.Activity
	{
		/// <summary>
		/// Hides the base class_ref so JNI lookups for this type resolve to the com/prisatix
		/// Activity class, not android.app.Activity.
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

		protected Activity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.app']/class[@name='Activity']/constructor[@name='Activity' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Activity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java object already backs this peer, so a second one must
			// not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Passing GetType() makes the Java object match the most-derived managed subclass,
				// not Activity itself.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// The peer takes ownership of the local reference; FinishCreateInstance then runs
				// the Java no-argument constructor on that handle, so the order matters.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/app/Activity", typeof (Activity));
	}

	[global::Android.Runtime.Register ("com/prisatix/android/app/Activity", DoNotGenerateAcw=true)]
	internal class ActivityInvoker : Activity {

		public ActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/app/Activity", typeof (ActivityInvoker));
	}
}
