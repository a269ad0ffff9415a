/*
 * Binds a Java Application class for managed use and exposes its static getAppInstance accessor.
 * Unlike the activity types it is concrete, so no separate invoker type exists and the same class
 * both backs managed subclasses and wraps Java instances. All JNI access goes through the static
 * _members table.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvnoVia.App {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.app']/class[@name='Application']"
	[global::Android.Runtime.Register ("com/prisatix/android/app/Application", DoNotGenerateAcw=true)]
	public class Application : global::Android.App.Application {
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

		protected Application (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.app']/class[@name='Application']/constructor[@name='Application' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Application () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A preset Handle means this peer already has its Java object; only a zero handle
			// triggers creation below.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Each read makes a new static JNI call; the result is not stored in any field here.
		/// </summary>
		public static unsafe global::EvnoVia.App.Application AppInstance {
			[global::Android.Runtime.Register ("getAppInstance", "()Lcom/prisatix/android/app/Application;", "")]
			get {
				// The id joins the method name and JNI signature with a dot, the key form the
				// member table looks up.
				const string __id = "getAppInstance.()Lcom/prisatix/android/app/Application;";
				try {
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// TransferLocalRef hands the returned local reference to the wrapper, so no
					// separate release is done here.
					return global::Java.Lang.Object.GetObject<global::EvnoVia.App.Application> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/app/Application", typeof (Application));
	}
}
