/*
 * Binds a Java session class. Its six fields are read and written straight through JNI on each
 * access, and the other members call Java methods. Static methods return the current session and
 * start a new one, either unconditionally or only when the Java side decides one is needed. Each
 * virtual member comes as a group: a cached delegate, a Get...Handler method, an n_ entry point
 * and the property or method itself. This lets a managed subclass override it and still be reached
 * when Java code makes the call. CompleteTimeSync takes a TimeSyncInfo, and the timeSyncInfo field
 * holds one as well.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace EvnoVia.Data 
{
    /// <summary>
    /// Data class to store session data.
    /// </summary>
    [Register("com/prisatix/android/agent/data/Session", DoNotGenerateAcw=true)]
    public class Session : Java.Lang.Object
    {
        /// <summary>
        /// Cached native-callback delegates, one for each overridable Java method, each created on
        /// first use by its handler method.
        /// </summary>
        static Delegate cb_isSessionEnabled;
        static Delegate cb_isTrafficLimitationInitialized;
        static Delegate cb_getRunningTime;
        static Delegate cb_getServerStartTime;
        static Delegate cb_completeTimeSync_Lcom_evnovia_agent_data_TimeSyncInfo_;
        static Delegate cb_handleTrafficLimitation_II;
    	/// <summary>
    	/// Denotes if the server time offset calculated yet or not.
    	/// </summary>
    	[Register ("hasServerTimeOffset")]
    	public bool HasServerTimeOffset {
    		get {
    			const string __id = "hasServerTimeOffset.Z";
    			// Reads the Java instance field on every access. Nothing is cached in managed
    			// code, so a write made from Java is seen immediately.
    			return _members.InstanceFields.GetBooleanValue (__id, this);
    		}
    		set {
    			const string __id = "hasServerTimeOffset.Z";
    			try {
    				_members.InstanceFields.SetValue (__id, this, value);
    			} finally {
    			}
    		}
    	}

    	[Register ("multiplicity")]
    	public int Multiplicity {
    		get {
    			const string __id = "multiplicity.I";
    			return _members.InstanceFields.GetInt32Value (__id, this);
    		}
    		set {
    			const string __id = "multiplicity.I";
    			try {
    				_members.InstanceFields.SetValue (__id, this, value);
    			} finally {
    			}
    		}
    	}

    	[Register ("sessionId")]
    	public long SessionId {
    		get {
    			const string __id = "sessionId.J";
    			// J is the JNI long type, so the full 64-bit value is kept in both directions.
    			return _members.InstanceFields.GetInt64Value (__id, this);
    		}
    		set {
    			const string __id = "sessionId.J";
    			try {
    				_members.InstanceFields.SetValue (__id, this, value);
    			} finally {
    			}
    		}
    	}

    	[Register ("sessionStartTime")]
    	public long SessionStartTime {
    		get {
    			const string __id = "sessionStartTime.J";
    			return _members.InstanceFields.GetInt64Value (__id, this);
    		}
    		set {
    			const string __id = "sessionStartTime.J";
    			try {
    				_members.InstanceFields.SetValue (__id, this, value);
    			} finally {
    			}
    		}
    	}

    	[Register ("timeSyncInfo")]
    	public TimeSyncInfo TimeSyncInfo {
    		get {
    			const string __id = "timeSyncInfo.Lcom/prisatix/android/agent/data/TimeSyncInfo;";
    			// Returns the managed peer for the stored TimeSyncInfo, creating one if none
    			// exists yet. A null field gives null.
    			return Java.Lang.Object.GetObject<TimeSyncInfo> (_members.InstanceFields.GetObjectValue (__id, this).Handle, JniHandleOwnership.TransferLocalRef);
    		}
    		set {
    			const string __id = "timeSyncInfo.Lcom/prisatix/android/agent/data/TimeSyncInfo;";
    			// The local reference lives only for this call and is deleted in finally, since
    			// the Java field holds its own reference. Assigning null clears the field.
    			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
    			try {
    				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
    			} finally {
    				JNIEnv.DeleteLocalRef (native_value);
    			}
    		}
    	}

    	[Register ("visitorId")]
    	public long VisitorId {
    		get {
    			const string __id = "visitorId.J";
    			return _members.InstanceFields.GetInt64Value (__id, this);
    		}
    		set {
    			const string __id = "visitorId.J";
    			try {
    				_members.InstanceFields.SetValue (__id, this, value);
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

    	protected Session (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    	{
    	}

    	/// <summary>
    	/// Caches the JNI lookups for this class. Every field id and method signature string in
    	/// this type is resolved against it.
    	/// </summary>
    	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/prisatix/android/agent/data/Session", typeof (Session));

    	[Register (".ctor", "(JLjava/util/Random;Lcom/prisatix/android/agent/data/Session;)V", "")]
    	public unsafe Session (long p0, global::Java.Util.Random p1, global::EvnoVia.Data.Session p2) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
    		// A non-zero handle means this peer is being attached to an existing Java session, so
    		// no new Java object is constructed.
    		if (Handle != IntPtr.Zero)
    			return;

    		try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [3];
                // p0 is a JNI long (J) and is passed by value.
                __args [0] = new JniArgumentValue (p0);
                // p1 and p2 are turned into raw handles, and either one becomes a null reference
                // when it is null.
                __args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((Java.Lang.Object) p1).Handle);
                __args [2] = new JniArgumentValue ((p2 == null) ? IntPtr.Zero : p2.Handle);
                // The signature string must match the Java constructor taking a long, a Random and
                // a Session exactly, or the constructor lookup fails.
                var __r = _members.InstanceMethods.StartCreateInstance ("(JLjava/util/Random;Lcom/prisatix/android/agent/data/Session;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(JLjava/util/Random;Lcom/prisatix/android/agent/data/Session;)V", this, __args);
    		} finally {
                // Both object arguments are kept alive until the Java constructor has returned,
                // because only their raw handles were passed.
                global::System.GC.KeepAlive (p1);
                global::System.GC.KeepAlive (p2);
    		}
    	}

        static Delegate GetIsSessionEnabledHandler ()
        {
            // Builds the wrapped delegate once and reuses it for every later native registration.
            if (cb_isSessionEnabled == null)
                cb_isSessionEnabled = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSessionEnabled);
            return cb_isSessionEnabled;
        }

        static bool n_IsSessionEnabled (IntPtr jnienv, IntPtr native__this)
        {
            // The reference is owned by the Java caller, hence DoNotTransfer. The managed peer
            // found here is what makes a subclass override of IsSessionEnabled run.
            global::EvnoVia.Data.Session __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Data.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsSessionEnabled;
        }

    	public virtual unsafe bool IsSessionEnabled {
    		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='Session']/method[@name='isSessionEnabled' and count(parameter)=0]"
            [Register ("isSessionEnabled", "()Z", "GetIsSessionEnabledHandler")]
            get {
    			try {
                    // The Java boolean comes back as a plain value, so no reference needs to be
                    // released.
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isSessionEnabled.()Z", this, null);
                    return __rm;
    			} finally {
                }
            }
        }

        static Delegate GetIsTrafficLimitationInitializedHandler ()
        {
            if (cb_isTrafficLimitationInitialized == null)
                cb_isTrafficLimitationInitialized = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsTrafficLimitationInitialized);
            return cb_isTrafficLimitationInitialized;
        }

        static bool n_IsTrafficLimitationInitialized (IntPtr jnienv, IntPtr native__this)
        {
            // Follows the same callback pattern, forwarding to IsTrafficLimitationInitialized.
            global::EvnoVia.Data.Session __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Data.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.IsTrafficLimitationInitialized;
        }

    	public virtual unsafe bool IsTrafficLimitationInitialized {
    		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='Session']/method[@name='isTrafficLimitationInitialized' and count(parameter)=0]"
            [Register ("isTrafficLimitationInitialized", "()Z", "GetIsTrafficLimitationInitializedHandler")]
            get {
    			try {
                    // Dispatch is virtual for this exact class and non-virtual for a managed
                    // subclass, which keeps a base call in an override from recursing.
                    var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isTrafficLimitationInitialized.()Z", this, null);
                    return __rm;
    			} finally {
                }
            }
        }

        static Delegate GetGetRunningTimeHandler ()
        {
            if (cb_getRunningTime == null)
                cb_getRunningTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetRunningTime);
            return cb_getRunningTime;
        }

        static long n_GetRunningTime (IntPtr jnienv, IntPtr native__this)
        {
            // Follows the same callback pattern, forwarding to RunningTime. The long result is
            // returned to Java as is.
            global::EvnoVia.Data.Session __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Data.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.RunningTime;
        }

    	public virtual unsafe long RunningTime {
    		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='Session']/method[@name='getRunningTime' and count(parameter)=0]"
            [Register ("getRunningTime", "()J", "GetGetRunningTimeHandler")]
            get {
    			try {
                    // InvokeVirtualInt64Method returns the Java long directly as a C# long.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getRunningTime.()J", this, null);
    				return __rm;
    			} finally {
                }
            }
        }

        static Delegate GetGetServerStartTimeHandler ()
        {
            if (cb_getServerStartTime == null)
                cb_getServerStartTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetServerStartTime);
            return cb_getServerStartTime;
        }

        static long n_GetServerStartTime (IntPtr jnienv, IntPtr native__this)
        {
            // The callback for ServerStartTime. The property itself is declared further down,
            // after the CompleteTimeSync callback.
            global::EvnoVia.Data.Session __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Data.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return __this.ServerStartTime;
        }

        static Delegate GetCompleteTimeSync_Lcom_evnovia_agent_data_TimeSyncInfo_Handler ()
        {
            if (cb_completeTimeSync_Lcom_evnovia_agent_data_TimeSyncInfo_ == null)
                cb_completeTimeSync_Lcom_evnovia_agent_data_TimeSyncInfo_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_CompleteTimeSync_Lcom_evnovia_agent_data_TimeSyncInfo_);
            return cb_completeTimeSync_Lcom_evnovia_agent_data_TimeSyncInfo_;
        }

        static void n_CompleteTimeSync_Lcom_evnovia_agent_data_TimeSyncInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
        {
            global::EvnoVia.Data.Session __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Data.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // The TimeSyncInfo argument is wrapped without taking ownership. A null Java argument
            // becomes null and is handed to CompleteTimeSync unchanged.
            global::EvnoVia.Data.TimeSyncInfo p0 = global::Java.Lang.Object.GetObject<global::EvnoVia.Data.TimeSyncInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
            __this.CompleteTimeSync (p0);
        }

    	public virtual unsafe long ServerStartTime {
    		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='Session']/method[@name='getServerStartTime' and count(parameter)=0]"
            [Register ("getServerStartTime", "()J", "GetGetServerStartTimeHandler")]
            get {
    			try {
                    // Calls getServerStartTime and returns the Java long value unchanged.
                    var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getServerStartTime.()J", this, null);
    				return __rm;
    			} finally {
                }
            }
        }

    	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='Session']/method[@name='completeTimeSync' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.data.TimeSyncInfo']]"
    	[Register ("completeTimeSync", "(Lcom/prisatix/android/agent/data/TimeSyncInfo;)V", "GetCompleteTimeSync_Lcom_evnovia_agent_data_TimeSyncInfo_Handler")]
    	public virtual unsafe void CompleteTimeSync (global::EvnoVia.Data.TimeSyncInfo p0)
    	{
    		try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null TimeSyncInfo is sent as a null Java reference.
                __args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("completeTimeSync.(Lcom/prisatix/android/agent/data/TimeSyncInfo;)V", this, __args);
    		} finally {
                // Keeps p0 alive while only its raw handle is held by the JNI call.
                global::System.GC.KeepAlive (p0);
    		}
    	}

    	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='Session']/method[@name='currentSession' and count(parameter)=0]"
    	[Register ("currentSession", "()Lcom/prisatix/android/agent/data/Session;", "")]
    	public static unsafe global::EvnoVia.Data.Session CurrentSession ()
    	{
    		try {
                // This static call takes no arguments. GetObject takes over the returned local
                // reference and reuses or creates the managed peer. A null Java result gives null.
                var __rm = _members.StaticMethods.InvokeObjectMethod ("currentSession.()Lcom/prisatix/android/agent/data/Session;", null);
    				return global::Java.Lang.Object.GetObject<global::EvnoVia.Data.Session> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    		} finally {
            }
        }

        static Delegate GetHandleTrafficLimitation_IIHandler ()
        {
            if (cb_handleTrafficLimitation_II == null)
                cb_handleTrafficLimitation_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int, int>) n_HandleTrafficLimitation_II);
            return cb_handleTrafficLimitation_II;
        }

        static void n_HandleTrafficLimitation_II (IntPtr jnienv, IntPtr native__this, int p0, int p1)
        {
            global::EvnoVia.Data.Session __this = global::Java.Lang.Object.GetObject<global::EvnoVia.Data.Session> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            // Both ints are forwarded unchanged to HandleTrafficLimitation, which a subclass may
            // override.
            __this.HandleTrafficLimitation (p0, p1);
        }

    	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='Session']/method[@name='handleTrafficLimitation' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
    	[Register ("handleTrafficLimitation", "(II)V", "GetHandleTrafficLimitation_IIHandler")]
    	public virtual unsafe void HandleTrafficLimitation (int p0, int p1)
    	{
    		try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // The arguments follow the order of the (II) signature, so swapping them changes
                // what Java receives.
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
                _members.InstanceMethods.InvokeVirtualVoidMethod ("handleTrafficLimitation.(II)V", this, __args);
    		} finally {
    		}
    	}

    	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='Session']/method[@name='startNewSession' and count(parameter)=0]"
    	[Register ("startNewSession", "()V", "")]
    	public static unsafe void StartNewSession ()
    	{
    		try {
                // This static call takes no arguments and returns nothing, so all of its effect is
                // on the Java side.
                _members.StaticMethods.InvokeVoidMethod ("startNewSession.()V", null);
    		} finally {
    		}
    	}

    	// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='Session']/method[@name='startNewSessionIfNeeded' and count(parameter)=0]"
    	[Register ("startNewSessionIfNeeded", "()V", "")]
    	public static unsafe void StartNewSessionIfNeeded ()
    	{
    		try {
                // Whether a new session is needed is decided entirely in the Java method; nothing
                // is checked in managed code first.
                _members.StaticMethods.InvokeVoidMethod ("startNewSessionIfNeeded.()V", null);
    		} finally {
    		}
    	}

    }
}
