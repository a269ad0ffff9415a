/*
 * Exposes a Java AliasActivity type to managed code through JNI, placing it under the platform
 * AliasActivity in the class hierarchy. A single static member table keyed by the Java class name
 * backs every class and type lookup the binding makes. The abstract class is what managed
 * subclasses extend; AliasActivityInvoker is a concrete peer that wraps an existing Java handle
 * and keeps the inherited ThresholdClass.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvnoVia.App
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.app']/class[@name='AliasActivity']"
	[global::Android.Runtime.Register ("com/prisatix/android/app/AliasActivity", DoNotGenerateAcw=true)]
	public abstract class AliasActivity : global::Android.App.AliasActivity
	{
		/// <summary>
		/// Hides the inherited class_ref so JNI member lookups target
		/// com/prisatix/android/app/AliasActivity rather than the platform AliasActivity.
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

		/// <summary>
		/// Reports the managed type tied to _members, which differs from GetType() whenever the
		/// instance is a managed subclass.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected AliasActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.app']/class[@name='AliasActivity']/constructor[@name='AliasActivity' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AliasActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when the Java side already supplied a handle, so one managed peer
			// never gets two Java objects.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// SetHandle must run before FinishCreateInstance, which invokes the Java ()V
				// constructor against this handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/app/AliasActivity", typeof (AliasActivity));
	}

	[global::Android.Runtime.Register ("com/prisatix/android/app/AliasActivity", DoNotGenerateAcw=true)]
	internal class AliasActivityInvoker : AliasActivity {

		public AliasActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/app/AliasActivity", typeof (AliasActivityInvoker));
	}
}
