/*
 * Wraps a Java Runnable class so managed code can create instances and run them through JNI. The
 * constructor hands a listener and an optional Throwable to the Java constructor and takes
 * ownership of the new local reference. Run calls the Java run method virtually, while n_Run,
 * reached through GetRunHandler, lets Java call back into a managed override of Run. All member
 * lookups go through the shared static _members table, keyed by the Java class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvnoVia.Comm {
	[global::Android.Runtime.Register ("com/prisatix/android/agent/comm/CommunicationProblemListenerTask", DoNotGenerateAcw=true)]
	public class CommunicationProblemListenerTask : global::Java.Lang.Object, global::Java.Lang.IRunnable {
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

		protected CommunicationProblemListenerTask (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(Lcom/prisatix/android/agent/comm/CommunicationProblemListener;Ljava/lang/Throwable;)V", "")]
		public unsafe CommunicationProblemListenerTask (global::EvnoVia.Comm.ICommunicationProblemListener p0, global::Java.Lang.Throwable? p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance is already attached to this peer, the constructor stops here so
			// that no second Java object is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// The listener is cast to Java.Lang.Object to get its handle, so p0 must be backed
				// by a Java object; a null listener is passed as a null reference.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/prisatix/android/agent/comm/CommunicationProblemListener;Ljava/lang/Throwable;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/prisatix/android/agent/comm/CommunicationProblemListener;Ljava/lang/Throwable;)V", this, __args);
			} finally {
				// Keeps both arguments reachable until the Java constructor has finished with
				// their handles.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		static Delegate? cb_run;
#pragma warning disable 0169
		static Delegate GetRunHandler ()
		{
			if (cb_run == null)
				cb_run = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Run);
			return cb_run;
		}

		/// <summary>
		/// Java calls this when run is invoked. It looks up the managed peer without taking
		/// ownership of the reference and calls the virtual Run, so a managed override takes
		/// effect.
		/// </summary>
		static void n_Run (IntPtr jnienv, IntPtr native__this)
		{
			EvnoVia.Comm.CommunicationProblemListenerTask __this = global::Java.Lang.Object.GetObject<EvnoVia.Comm.CommunicationProblemListenerTask> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Run ();
		}
#pragma warning restore 0169

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/comm/CommunicationProblemListenerTask", typeof (EvnoVia.Comm.CommunicationProblemListenerTask));

		[global::Android.Runtime.Register ("run", "()V", "GetRunHandler")]
		public virtual unsafe void Run ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("run.()V", this, null);
			} finally {
			}
		}
	}
}
