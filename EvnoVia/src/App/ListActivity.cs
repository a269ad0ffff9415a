/*
 * Exposes an abstract managed activity that extends Android's ListActivity and is tied to the Java
 * class named in its Register attribute. One static peer-members table, _members, supplies the
 * Java class handle, the managed threshold type and the constructor lookup. Subclasses created
 * from managed code go through the no-argument constructor; objects that already exist in Java are
 * wrapped through the handle constructor.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace EvnoVia.App
{
	[global::Android.Runtime.Register ("com/prisatix/android/app/ListActivity", DoNotGenerateAcw=true)]
	public abstract class ListActivity : global::Android.App.ListActivity
	{
		internal static IntPtr class_ref {
			get {
				// Resolves the JNI class reference through the shared _members table rather than
				// caching its own copy.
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

		/// <summary>
		/// Wraps an existing Java object; transfer decides whether this peer takes ownership of the
		/// given reference.
		/// </summary>
		protected ListActivity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/prisatix/android/app/ListActivity", typeof (ListActivity));
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe ListActivity () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists, so creating a second one is
			// skipped.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The runtime type is passed instead of typeof(ListActivity), so a managed
				// subclass gets an instance of its own Java counterpart.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Must follow SetHandle, because it runs the Java "()V" constructor on the
				// instance whose handle was just stored.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
