/*
 * Wraps a Java crash segment, a subclass of the error segment wrapper, and adds only a constructor
 * taking three strings and a long. The constructor turns each string into a Java string, creates
 * and initializes the Java object, and then releases the three temporary references.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvnoVia {

	[global::Android.Runtime.Register ("com/prisatix/android/agent/CrashSegment", DoNotGenerateAcw=true)]
	public class CrashSegment : global::EvnoVia.ErrorSegment {

		/// <summary>
		/// Kept separate from the base class's table so that constructor lookups target this Java
		/// class and not the parent's.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/prisatix/android/agent/CrashSegment", typeof (CrashSegment));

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

		/// <summary>
		/// Wraps a Java object that already exists, used when Java passes one of these to managed
		/// code.
		/// </summary>
		protected CrashSegment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CrashSegment']/constructor[@name='CrashSegment' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String'] and parameter[4][@type='long']]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;J)V", "")]
		public unsafe CrashSegment (string p0, string p1, string p2, long p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when a Java object is already bound to this peer.
			if (Handle != IntPtr.Zero)
				return;

			// Each string becomes a Java local reference that the finally block deletes after
			// construction.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// The fourth constructor argument is a long, passed to Java by value.
				__args [3] = new JniArgumentValue (p3);
				// Allocates the object, binds its handle to this peer, and then runs the Java
				// constructor with the same four arguments.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;J)V", this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Ljava/lang/String;Ljava/lang/String;J)V", this, __args);
			} finally {
				// Deletes the three temporary string references; the constructed object holds its
				// own references to any strings it keeps.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}

	}
}
