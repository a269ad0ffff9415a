/*
 * Makes a Java ExpandableListActivity type usable from C#, both as a base for managed subclasses
 * and as a wrapper for existing Java objects. The abstract class reads its Java class handle and
 * managed type from one static XAPeerMembers instance; ExpandableListActivityInvoker, registered
 * under the same Java name, is the concrete type for wrapping handles and has its own member table
 * typed to itself.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvnoVia.App
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.app']/class[@name='ExpandableListActivity']"
	[global::Android.Runtime.Register ("com/prisatix/android/app/ExpandableListActivity", DoNotGenerateAcw=true)]
	public abstract class ExpandableListActivity : global::Android.App.ExpandableListActivity
	{
		/// <summary>
		/// The new modifier shadows the platform class_ref, so callers in this assembly get this
		/// Java class's handle instead.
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

		protected ExpandableListActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.app']/class[@name='ExpandableListActivity']/constructor[@name='ExpandableListActivity' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ExpandableListActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the peer is being attached to an existing Java object.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType() ensures a managed subclass creates an instance of its own Java
				// counterpart.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// Ownership of the local reference passes to this peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/app/ExpandableListActivity", typeof (ExpandableListActivity));
	}

	[global::Android.Runtime.Register ("com/prisatix/android/app/ExpandableListActivity", DoNotGenerateAcw=true)]
	internal class ExpandableListActivityInvoker : ExpandableListActivity {

		public ExpandableListActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/app/ExpandableListActivity", typeof (ExpandableListActivityInvoker));
	}
}
