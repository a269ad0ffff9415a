/*
 * Wraps a Java value holder for a long server time offset and a boolean fallback flag, both read
 * and written straight from the Java fields. The public constructor passes the two values to Java.
 * Session stores objects of this type in its timeSyncInfo field and receives them through
 * CompleteTimeSync.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace EvnoVia.Data 
{
    /// <summary>
    /// Data class to store time sync info.
    /// </summary>
    [Register("com/prisatix/android/agent/data/TimeSyncInfo", DoNotGenerateAcw=true)]
    public class TimeSyncInfo : Java.Lang.Object
    {
    	[Register ("serverTimeOffset")]
    	public long ServerTimeOffset {
    		get {
    			// J marks a long field. Each access reads the Java field, so a change made on
    			// either side is seen by the other.
    			const string __id = "serverTimeOffset.J";
    			return _members.InstanceFields.GetInt64Value (__id, this);
    		}
    		set {
    			const string __id = "serverTimeOffset.J";
    			try {
    				_members.InstanceFields.SetValue (__id, this, value);
    			} finally {
    			}
    		}
    	}

    	[Register ("useTransmissionTimeFallback")]
    	public bool UseTransmissionTimeFallback {
    		get {
    			// Z marks a boolean field, read fresh from Java on every access.
    			const string __id = "useTransmissionTimeFallback.Z";
    			return _members.InstanceFields.GetBooleanValue (__id, this);
    		}
    		set {
    			const string __id = "useTransmissionTimeFallback.Z";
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

    	protected TimeSyncInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
    	{
    	}

    	/// <summary>
    	/// Caches the JNI lookups for this class. The constructor signature and field ids above are
    	/// resolved through it.
    	/// </summary>
    	static readonly JniPeerMembers _members =  new XAPeerMembers ("com/prisatix/android/agent/data/TimeSyncInfo", typeof (TimeSyncInfo));

    	[Register (".ctor", "(JZ)V", "")]
    	public unsafe TimeSyncInfo (long p0, bool p1) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
    		// A non-zero handle means this peer is being attached to an existing Java object, so
    		// no new instance is constructed.
    		if (Handle != IntPtr.Zero)
    			return;

    		try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                // The argument order must match the (JZ) signature: p0 is the long and p1 is the
                // boolean.
                __args [0] = new JniArgumentValue (p0);
                __args [1] = new JniArgumentValue (p1);
    			// No KeepAlive is needed here, since both arguments are primitives copied into the
    			// argument array.
    			var __r = _members.InstanceMethods.StartCreateInstance ("(JZ)V", this.GetType (), __args);
    			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
    			_members.InstanceMethods.FinishCreateInstance ("(JZ)V", this, __args);
    		} finally {
    		}
    	}

    }
}
