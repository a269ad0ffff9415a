/*
 * Wraps a Java class whose only bound members are a no-argument constructor and one static field,
 * ImproperConfiguration, which holds a Configuration object. Both the class and the property are
 * marked Obsolete, so any use gives a compiler warning.
 */
using Android.Runtime;
using System;
using Java.Interop;

namespace EvnoVia.Conf {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='InternalConfiguration']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/conf/InternalConfiguration", DoNotGenerateAcw=true)]
	[global::System.Obsolete ("This class is obsoleted in this android platform")]
	public class InternalConfiguration : global::Java.Lang.Object {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='InternalConfiguration']/field[@name='IMPROPER_CONFIGURATION']"
		[Register ("IMPROPER_CONFIGURATION")]
		[global::System.Obsolete ("deprecated")]
		public static global::EvnoVia.Conf.Configuration ImproperConfiguration {
			get {
				// Reads the Java static field on every access and wraps the object, reusing a
				// managed peer when GetObject already has one.
				return global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.Configuration> (_members.StaticFields.GetObjectValue ("IMPROPER_CONFIGURATION.Lcom/prisatix/android/agent/conf/Configuration;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Peer table for this class; the field read and the constructor both resolve through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/conf/InternalConfiguration", typeof (InternalConfiguration));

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

		/// <summary>
		/// Wraps an existing Java object; transfer decides who owns the reference.
		/// </summary>
		protected InternalConfiguration (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='InternalConfiguration']/constructor[@name='InternalConfiguration' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe InternalConfiguration () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Skips creation when Java already built the object and this wrapper is its managed
			// peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// GetType lets a managed subclass create its own Java counterpart instead of this
				// exact class.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				// The wrapper takes over the local reference and keeps a reference that outlives
				// the JNI frame.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

	}
}
