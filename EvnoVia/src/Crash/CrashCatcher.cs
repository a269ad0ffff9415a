/*
 * Exposes a Java crash-catching class to .NET through a static flag and two static calls that pass
 * a crash listener to the Java side or take it back. No state is kept in managed code. Each member
 * finds its JNI field or method through the shared _members table, keyed by "name.signature"
 * strings. The public constructor creates a new Java instance, while the protected one wraps a
 * Java reference that already exists.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace EvnoVia.Crash 
{
    /// <summary>
    /// Mobile RUM uncaught crash report implementation.
    /// </summary>
    [Android.Runtime.Register("com/prisatix/android/agent/crash/CrashCatcher", DoNotGenerateAcw=true)]
    public class CrashCatcher : Java.Lang.Object
    {
    	/// <summary>
    	/// Flag if crash catcher has been registered or not.
    	/// </summary>
    	[Register ("registered")]
    	public static bool Registered {
    		get {
    			// The ".Z" suffix marks a JNI boolean field. Every read goes to the Java static
    			// field, so a value set from Java code is seen here at once.
    			const string __id = "registered.Z";
    			return _members.StaticFields.GetBooleanValue (__id);
    		}
    		set {
    			const string __id = "registered.Z";
    			try {
    				_members.StaticFields.SetValue (__id, value);
    			} finally {
    			}
    		}
    	}

    	internal static IntPtr class_ref {
    		get {
    			return _members.JniPeerType.PeerReference.Handle;
    		}
    	}

    	public override Java.Interop.JniPeerMembers JniPeerMembers {
    		get { return _members; }
    	}

    	protected override IntPtr ThresholdClass {
    		get { return _members.JniPeerType.PeerReference.Handle; }
    	}

    	protected override System.Type ThresholdType {
    		get { return _members.ManagedPeerType; }
    	}

    	protected CrashCatcher (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    	{
    	}

    	/// <summary>
    	/// Caches the JNI class, field and method lookups for this type, and every member above and
    	/// below depends on it. The JNI type name must match the Java class exactly for those
    	/// lookups to resolve.
    	/// </summary>
    	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/prisatix/android/agent/crash/CrashCatcher", typeof (CrashCatcher));

    	[Register (".ctor", "()V", "")]
    	public unsafe CrashCatcher () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
    		// A non-zero handle means this peer is being attached to a Java object that already
    		// exists, so no second Java instance is created.
    		if (Handle != IntPtr.Zero)
    			return;

    		try {
    			// Creation is split into three steps. StartCreateInstance allocates the Java
    			// object, SetHandle binds it to this peer and takes over the local reference, and
    			// FinishCreateInstance runs the no-argument Java constructor. This order makes the
    			// peer reachable before the Java constructor code runs.
    			var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
    			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
    			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
    		} finally {
    		}
    	}

    	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.crash']/class[@name='CrashCatcher']/method[@name='registerUncaughtExceptionHandler' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.crash.CrashListener']]"
    	[Register ("registerUncaughtExceptionHandler", "(Lcom/prisatix/android/agent/crash/CrashListener;)V", "")]
    	public static unsafe void RegisterUncaughtExceptionHandler (global::EvnoVia.Crash.ICrashListener p0)
    	{
    		try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The listener must derive from Java.Lang.Object, or this cast throws
                // InvalidCastException. A null listener reaches Java as a null reference.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
    			_members.StaticMethods.InvokeVoidMethod ("registerUncaughtExceptionHandler.(Lcom/prisatix/android/agent/crash/CrashListener;)V", __args);
    		} finally {
                // Keeps the managed listener alive until the Java call returns, so its handle
                // stays valid while only the raw pointer is in use.
                global::System.GC.KeepAlive (p0);
    		}
    	}

    	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.crash']/class[@name='CrashCatcher']/method[@name='unregisterUncaughtExceptionHandler' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.crash.CrashListener']]"
    	[Register ("unregisterUncaughtExceptionHandler", "(Lcom/prisatix/android/agent/crash/CrashListener;)V", "")]
    	public static unsafe void UnregisterUncaughtExceptionHandler (global::EvnoVia.Crash.ICrashListener p0)
    	{
    		try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Marshals the listener the same way as registration, so the same subclass rule
                // and null handling apply.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((Java.Lang.Object) p0).Handle);
    			_members.StaticMethods.InvokeVoidMethod ("unregisterUncaughtExceptionHandler.(Lcom/prisatix/android/agent/crash/CrashListener;)V", __args);
    		} finally {
                global::System.GC.KeepAlive (p0);
    		}
    	}

    }
}
