/*
 * Exposes a Java class whose one instance method returns a java.util.Random. Managed code can call
 * that method, and Java can call a C# override of it. The public method calls the Java
 * implementation through JNI. The static n_GenerateRandom callback, with its lazily built
 * delegate, handles the reverse direction. All calls go through the shared static _members lookup
 * for the Java class.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.Util;

namespace EvnoVia.Data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='RandomFactory']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/data/RandomFactory", DoNotGenerateAcw=true)]
	public class RandomFactory : global::Java.Lang.Object {

		/// <summary>
		/// One lookup per Java class, used by the constructor, the method and the overrides.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/data/RandomFactory", typeof (RandomFactory));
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
		/// The runtime uses this to wrap an existing Java instance.
		/// </summary>
		protected RandomFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='RandomFactory']/constructor[@name='RandomFactory' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RandomFactory () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound, no second instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The constructor takes no arguments, so null is passed instead of an argument
				// array.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Built on first request and reused after that.
		/// </summary>
		static Delegate cb_generateRandom;
#pragma warning disable 0169
		static Delegate GetGenerateRandomHandler ()
		{
			if (cb_generateRandom == null)
				cb_generateRandom = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GenerateRandom);
			return cb_generateRandom;
		}

		/// <summary>
		/// Java calls this with its own reference; the peer is found without taking ownership.
		/// </summary>
		static IntPtr n_GenerateRandom (IntPtr jnienv, IntPtr native__this)
		{
			global::EvnoVia.Data.RandomFactory __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Data.RandomFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The override's Random is passed back as a local reference; a null result becomes
			// Java null.
			return JNIEnv.ToLocalJniHandle (__this.GenerateRandom ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='RandomFactory']/method[@name='generateRandom' and count(parameter)=0]"
		[global::Android.Runtime.Register ("generateRandom", "()Ljava/util/Random;", "GetGenerateRandomHandler")]
		public virtual unsafe global::Java.Util.Random GenerateRandom ()
		{
			// ()Ljava/util/Random; means no arguments and a Random object result.
			const string __id = "generateRandom.()Ljava/util/Random;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The result wraps the Java Random, not a System.Random, and a zero handle gives
				// null.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Random> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

	}
}
