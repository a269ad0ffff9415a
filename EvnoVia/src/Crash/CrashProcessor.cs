/*
 * Wraps a Java crash-details class that is built around a Throwable. The constructor passes the
 * throwable to Java. Four virtual string properties read the exception class name, the reason and
 * the short and full stack traces by calling Java methods. Each property also has a cached
 * delegate, a Get...Handler method and an n_ entry point, so a managed subclass can override it
 * and have calls from Java routed back into managed code. The protected Throwable property works
 * on the Java field directly rather than through a method.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace EvnoVia.Crash 
{
    /// <summary>
    /// Crash details processor.
    /// </summary>
    [Register("com/prisatix/android/agent/crash/CrashProcessor", DoNotGenerateAcw=true)]
    public class CrashProcessor : Java.Lang.Object
    {
        /// <summary>
        /// Cached delegates for the n_ callbacks. Each one is built on first request by its
        /// Get...Handler method and reused afterwards.
        /// </summary>
        static Delegate cb_getExClassName;
        static Delegate cb_getReason;
        static Delegate cb_getShortStackTrace;
        static Delegate cb_getStackTrace;
    	/// <summary>
    	/// Thrown exception
    	/// </summary>
    	[Register ("throwable")]
    	protected Java.Lang.Throwable Throwable {
    		get {
    			const string __id = "throwable.Ljava/lang/Throwable;";
    			// GetObject reuses the managed peer for this handle or creates one, and takes over
    			// the local reference. A null Java field yields null.
    			return Java.Lang.Object.GetObject<Java.Lang.Throwable> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
    		}
    		set {
    			const string __id = "throwable.Ljava/lang/Throwable;";
    			// A fresh local reference is made only for the SetValue call and deleted in
    			// finally, because the Java field keeps its own reference once set. A null value
    			// stores null.
    			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
    			try {
    				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
    			} finally {
    				JNIEnv.DeleteLocalRef (native_value);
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

    	protected CrashProcessor (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    	{
    	}

    	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/prisatix/android/agent/crash/CrashProcessor", typeof (CrashProcessor));

    	[Register (".ctor", "(Ljava/lang/Throwable;)V", "")]
    	public unsafe CrashProcessor (global::Java.Lang.Throwable p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
    		if (Handle != IntPtr.Zero)
    			return;

    		try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null throwable is passed to the Java constructor as a null reference.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
                var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/Throwable;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/Throwable;)V", this, __args);
    		} finally {
                // Keeps p0 from being collected while its raw handle is in use by the JNI
                // constructor call.
                global::System.GC.KeepAlive (p0);
    		}
    	}

        static Delegate GetGetExClassNameHandler ()
        {
            // The delegate is built only the first time the runtime asks for it. JNINativeWrapper
            // wraps n_GetExClassName so that an exception thrown in managed code is caught at the
            // JNI boundary.
            if (cb_getExClassName == null)
                cb_getExClassName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetExClassName);
            return cb_getExClassName;
        }

        static IntPtr n_GetExClassName (IntPtr jnienv, IntPtr native__this)
        {
            // This is the entry point from Java. DoNotTransfer is used because the reference
            // belongs to the Java caller. The lookup returns the managed peer, so the ExClassName
            // call below reaches any managed override.
            global::EvnoVia.Crash.CrashProcessor __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Crash.CrashProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // NewString creates a new local reference, which Java receives as the method result.
            return JNIEnv.NewString (__this.ExClassName);
        }

    	public virtual unsafe string ExClassName {
    		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.crash']/class[@name='CrashProcessor']/method[@name='getExClassName' and count(parameter)=0]"
            [Register ("getExClassName", "()Ljava/lang/String;", "GetGetExClassNameHandler")]
            get {
    			try {
                    // The call is virtual when this object is exactly this class and non-virtual
                    // for a managed subclass. That is why a subclass that calls base.ExClassName
                    // reaches the Java implementation instead of looping back into its own
                    // override.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getExClassName.()Ljava/lang/String;", this, null);
                    // TransferLocalRef converts the Java string and releases its local reference.
                    // A null Java result gives null.
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    			} finally {
                }
            }
        }

        static Delegate GetGetReasonHandler ()
        {
            if (cb_getReason == null)
                cb_getReason = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetReason);
            return cb_getReason;
        }

        static IntPtr n_GetReason (IntPtr jnienv, IntPtr native__this)
        {
            // Follows the same callback pattern as n_GetExClassName, but forwards to Reason.
            global::EvnoVia.Crash.CrashProcessor __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Crash.CrashProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.Reason);
        }

    	public virtual unsafe string Reason {
    		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.crash']/class[@name='CrashProcessor']/method[@name='getReason' and count(parameter)=0]"
            [Register ("getReason", "()Ljava/lang/String;", "GetGetReasonHandler")]
            get {
    			try {
                    // Follows the same dispatch and string conversion as ExClassName, calling
                    // getReason instead.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getReason.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    			} finally {
                }
            }
        }

        static Delegate GetGetShortStackTraceHandler ()
        {
            if (cb_getShortStackTrace == null)
                cb_getShortStackTrace = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetShortStackTrace);
            return cb_getShortStackTrace;
        }

        static IntPtr n_GetShortStackTrace (IntPtr jnienv, IntPtr native__this)
        {
            // Follows the same callback pattern, forwarding to ShortStackTrace, which a subclass
            // may override.
            global::EvnoVia.Crash.CrashProcessor __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Crash.CrashProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.ShortStackTrace);
        }

    	public virtual unsafe string ShortStackTrace {
    		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.crash']/class[@name='CrashProcessor']/method[@name='getShortStackTrace' and count(parameter)=0]"
            [Register ("getShortStackTrace", "()Ljava/lang/String;", "GetGetShortStackTraceHandler")]
            get {
    			try {
                    // Calls getShortStackTrace and converts the Java string. The local reference
                    // is released and a null result maps to null.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getShortStackTrace.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    			} finally {
                }
            }
        }

        static Delegate GetGetStackTraceHandler ()
        {
            if (cb_getStackTrace == null)
                cb_getStackTrace = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetStackTrace);
            return cb_getStackTrace;
        }

        static IntPtr n_GetStackTrace (IntPtr jnienv, IntPtr native__this)
        {
            // Follows the same callback pattern, forwarding to StackTrace.
            global::EvnoVia.Crash.CrashProcessor __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Crash.CrashProcessor> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.NewString (__this.StackTrace);
        }

    	public virtual unsafe string StackTrace {
    		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.crash']/class[@name='CrashProcessor']/method[@name='getStackTrace' and count(parameter)=0]"
            [Register ("getStackTrace", "()Ljava/lang/String;", "GetGetStackTraceHandler")]
            get {
    			try {
                    // Calls getStackTrace with the same virtual or non-virtual dispatch rule as
                    // the other properties of this class.
                    var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getStackTrace.()Ljava/lang/String;", this, null);
                    return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    			} finally {
                }
            }
        }

    }
}
