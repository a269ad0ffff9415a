/*
 * Wraps Java objects of a sealed peer type whose four methods are one-way calls into Java. No
 * Register attribute names a connector, so Java never routes these methods back into managed code.
 * The only constructor is internal and takes a handle, so instances come only from Java objects
 * handed to managed code.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvnoVia {
	/// <summary>
	/// Sealed, with no delegate caches: managed code cannot override these methods, and no
	/// callbacks are registered.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/agent/ConnectionAttemptMonitor", DoNotGenerateAcw=true)]
	public sealed class ConnectionAttemptMonitor : global::Java.Lang.Object {
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Internal handle constructor; code outside this assembly cannot create or subclass a
		/// monitor.
		/// </summary>
		internal ConnectionAttemptMonitor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='ConnectionAttemptMonitor']/method[@name='notifyConnectionState' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='boolean']]"
		[Register ("notifyConnectionState", "(ZZ)V", "")]
		public unsafe void NotifyConnectionState (bool p0, bool p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				// The two booleans are passed in order as "(ZZ)", and the method is dispatched
				// virtually on the Java object.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("notifyConnectionState.(ZZ)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='ConnectionAttemptMonitor']/method[@name='notifyStateTooManyRequests' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("notifyStateTooManyRequests", "(I)V", "")]
		public unsafe void NotifyStateTooManyRequests (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				// p0 is passed as a JNI int.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("notifyStateTooManyRequests.(I)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='ConnectionAttemptMonitor']/method[@name='restartTimer' and count(parameter)=0]"
		[Register ("restartTimer", "()V", "")]
		private unsafe void RestartTimer ()
		{
			try {
				// Private: only code inside this class can trigger the Java restartTimer call.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("restartTimer.()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='ConnectionAttemptMonitor']/method[@name='stop' and count(parameter)=0]"
		[Register ("stop", "()V", "")]
		public unsafe void Stop ()
		{
			try {
				// Calls the Java stop method with no arguments.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("stop.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Member table keyed by the Java class path for ConnectionAttemptMonitor.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/ConnectionAttemptMonitor", typeof (ConnectionAttemptMonitor));
	}
}
