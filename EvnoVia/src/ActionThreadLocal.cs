/*
 * Lets managed code reach a Java class that tracks a current action: the static CurrentAction
 * getter and CloseAll call straight into Java static methods, and the public constructor creates a
 * new Java instance through its no-argument constructor. Every member resolves its Java method
 * through the shared _members table, keyed by method name plus JNI signature.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace EvnoVia
{
    [global::Android.Runtime.Register ("com/prisatix/android/agent/ActionThreadLocal", DoNotGenerateAcw=true)]
	public sealed class ActionThreadLocal : global::Java.Lang.Object {
		/// <summary>
		/// One lookup table for this Java class; it caches the class reference and the method IDs
		/// that each member below finds by its name-plus-signature key.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/prisatix/android/agent/ActionThreadLocal", typeof (ActionThreadLocal));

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

        internal ActionThreadLocal (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        [Register (".ctor", "()V", "")]
        public unsafe ActionThreadLocal () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";
            // A nonzero handle means this wrapper is already bound to a Java object, so no second
            // Java object is created.
            if (Handle != IntPtr.Zero)
                return;
            // StartCreateInstance yields the new Java object, SetHandle binds it to this wrapper
            // and takes over the local reference, then FinishCreateInstance completes the "()V"
            // construction with the wrapper already bound.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        public static unsafe global::EvnoVia.DTXActionImpl CurrentAction {
            [Register ("getCurrentAction", "()Lcom/prisatix/android/agent/DTXActionImpl;", "")]
            get {
                const string __id = "getCurrentAction.()Lcom/prisatix/android/agent/DTXActionImpl;";
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // TransferLocalRef hands the returned local reference to the wrapper, and a Java
                // null result comes back as null.
                return global::Java.Lang.Object.GetObject<global::EvnoVia.DTXActionImpl> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        [Register ("closeAll", "()V", "")]
        public static unsafe void CloseAll ()
        {
            const string __id = "closeAll.()V";
            _members.StaticMethods.InvokeVoidMethod (__id, null);
        }
	}
}
