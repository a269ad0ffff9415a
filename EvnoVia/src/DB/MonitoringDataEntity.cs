/*
 * Exposes a Java object with five instance fields to managed code. Each property reads or writes
 * its Java field directly through JNI, so nothing is cached on the managed side and every get or
 * set crosses into the Java runtime. The properties, the constructor and the overrides all share
 * the static _members lookup for the Java class. That lookup finds fields and constructors by name
 * plus JNI type signature. Creating an instance from C# runs the Java five-argument constructor
 * and binds the new Java object to this managed peer.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvnoVia.DB
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='MonitoringDataEntity']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/db/MonitoringDataEntity", DoNotGenerateAcw=true)]
	public class MonitoringDataEntity : global::Java.Lang.Object {
		
		// Metadata.xml partial class definition for field: finished
		[global::Android.Runtime.RegisterAttribute("finished")]
		public bool Finished {
			get {
				// The key joins the Java field name with its JNI type code, where Z means a Java
				// boolean. If either part stops matching the Java field, the lookup fails at run
				// time.
				bool __ret = _members.InstanceFields.GetBooleanValue("finished.Z", this);
				return __ret;
			}

			set {
				try {
					_members.InstanceFields.SetValue("finished.Z", this, value);
				} finally {
				}
			}
		}
		
		// Metadata.xml partial class definition for field: lastRowId
		[global::Android.Runtime.RegisterAttribute("lastRowId")]
		public long LastRowId {
			get {
				// J is the JNI code for a Java long, so the full 64-bit value passes through
				// unchanged in both directions.
				long __ret = _members.InstanceFields.GetInt64Value("lastRowId.J", this);
				return __ret;
			}

			set {
				try {
					_members.InstanceFields.SetValue("lastRowId.J", this, value);
				} finally {
				}
			}
		}
		
		// Metadata.xml partial class definition for field: monitoringData
		[global::Android.Runtime.RegisterAttribute("monitoringData")]
		public EvnoVia.Comm.MonitoringDataPacket MonitoringData {
			get {
				// The field read gives a local reference, and TransferLocalRef lets GetObject
				// release it once the managed wrapper is found or made. A null Java field gives a
				// zero handle and so a null result.
				return global::Java.Lang.Object.GetObject<EvnoVia.Comm.MonitoringDataPacket> (_members.InstanceFields.GetObjectValue("monitoringData.Lcom/prisatix/android/agent/comm/MonitoringDataPacket;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}

			set {
				// A local JNI reference is made for the managed value so it can be stored in the
				// field. A null value gives a zero handle, which stores Java null.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue("monitoringData.Lcom/prisatix/android/agent/comm/MonitoringDataPacket;", this, new JniObjectReference (native_value));
				} finally {
					// The local reference is only needed during SetValue. Deleting it here keeps
					// repeated sets from filling the local reference table.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		
		// Metadata.xml partial class definition for field: sessionId
		[global::Android.Runtime.RegisterAttribute("sessionId")]
		public long SessionId {
			get {
				long __ret = _members.InstanceFields.GetInt64Value("sessionId.J", this);
				return __ret;
			}

			set {
				try {
					_members.InstanceFields.SetValue("sessionId.J", this, value);
				} finally {
				}
			}
		}
		
		// Metadata.xml partial class definition for field: visitorId
		[global::Android.Runtime.RegisterAttribute("visitorId")]
		public long VisitorId {
			get {
				long __ret = _members.InstanceFields.GetInt64Value("visitorId.J", this);
				return __ret;
			}

			set {
				try {
					_members.InstanceFields.SetValue("visitorId.J", this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// One lookup per Java class, used by every property, constructor and override in this
		/// type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/db/MonitoringDataEntity", typeof (MonitoringDataEntity));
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
		/// The runtime uses this to wrap an existing Java object; transfer says whether this peer
		/// takes over the given reference.
		/// </summary>
		protected MonitoringDataEntity (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='MonitoringDataEntity']/constructor[@name='MonitoringDataEntity' and count(parameter)=5 and parameter[1][@type='long'] and parameter[2][@type='long'] and parameter[3][@type='long'] and parameter[4][@type='com.prisatix.android.agent.comm.MonitoringDataPacket'] and parameter[5][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(JJJLcom/prisatix/android/agent/comm/MonitoringDataPacket;Z)V", "")]
		public unsafe MonitoringDataEntity (long p0, long p1, long p2, global::EvnoVia.Comm.MonitoringDataPacket p3, bool p4) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound before this body runs, no second Java instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The five slots follow the JNI signature in order: three longs, the packet, then
				// the boolean.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// A null packet is passed as a zero handle, which Java receives as null.
				__args [3] = new JniArgumentValue ((p3 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue (p4);
				// Creation is split into two calls so the new handle can be bound to this peer in
				// between. Both calls must use the same signature string.
				var __r = _members.InstanceMethods.StartCreateInstance ("(JJJLcom/prisatix/android/agent/comm/MonitoringDataPacket;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JJJLcom/prisatix/android/agent/comm/MonitoringDataPacket;Z)V", this, __args);
			} finally {
				// Keeps p3 reachable until the Java constructor returns, because only its raw
				// handle was passed.
				global::System.GC.KeepAlive (p3);
			}
		}

	}
}
