/*
 * Binds a Java LauncherActivity type so C# classes can extend it and Java instances can be
 * wrapped. The abstract class and LauncherActivityInvoker each hold a static member table under
 * the same Java class name, differing only in the managed type they report. Constructing with no
 * arguments creates the Java object; the handle constructors only attach to one that already
 * exists.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvnoVia.App
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.app']/class[@name='LauncherActivity']"
	[global::Android.Runtime.Register ("com/prisatix/android/app/LauncherActivity", DoNotGenerateAcw=true)]
	public abstract class LauncherActivity : global::Android.App.LauncherActivity
	{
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

		protected LauncherActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.app']/class[@name='LauncherActivity']/constructor[@name='LauncherActivity' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LauncherActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Non-zero means the Java object was made first and this peer is just being linked to
			// it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation is split in two: this allocates the Java object for the runtime type,
				// then SetHandle stores it and FinishCreateInstance calls the ()V constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/app/LauncherActivity", typeof (LauncherActivity));
	}

	[global::Android.Runtime.Register ("com/prisatix/android/app/LauncherActivity", DoNotGenerateAcw=true)]
	internal class LauncherActivityInvoker : LauncherActivity {

		/// <summary>
		/// Only attaches to the given handle; no Java object is created here.
		/// </summary>
		public LauncherActivityInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer) {
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/app/LauncherActivity", typeof (LauncherActivityInvoker));
	}
}
