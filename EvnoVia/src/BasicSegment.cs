/*
 * Binds a Java segment class and exposes its protected fields (metrics, version code and name, a
 * location string, a boxed Long and a session) as properties. Each property access reads or writes
 * the Java field through JNI, and nothing is cached on the managed side. Three virtual methods,
 * CreateEventData, SetGpsLocation and Update, can be called from managed code into Java. Java can
 * also call them into managed overrides through lazily built handler delegates and static n_
 * trampolines. The static AddNewVisitorInfoToDataChunk and the two GenerateUpdatableData overloads
 * call Java static methods directly and have no override path. Every member resolves through the
 * one _members table, keyed by JNI name and signature strings.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvnoVia {
	[global::Android.Runtime.Register ("com/prisatix/android/agent/BasicSegment", DoNotGenerateAcw=true)]
	public class BasicSegment : global::Java.Lang.Object, global::EvnoVia.ISegment {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='BasicSegment']/field[@name='metrics']"
		[Register ("metrics")]
		protected global::EvnoVia.Metrics.AndroidMetrics Metrics {
			// Each read fetches the current Java field value, so changes made on the Java side
			// show up at once. TransferLocalRef lets the wrapper release the local reference that
			// JNI returned.
			get {
				return global::Java.Lang.Object.GetObject<global::EvnoVia.Metrics.AndroidMetrics> (_members.InstanceFields.GetObjectValue ("metrics.Lcom/prisatix/android/agent/metrics/AndroidMetrics;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// The local reference is needed only for the SetValue call. The finally block
				// deletes it even if setting throws, so repeated sets do not pile up local
				// references.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("metrics.Lcom/prisatix/android/agent/metrics/AndroidMetrics;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='BasicSegment']/field[@name='mobpApplVersionCode']"
		[Register ("mobpApplVersionCode")]
		protected int MobpApplVersionCode {
			get {
				int __ret = _members.InstanceFields.GetInt32Value ("mobpApplVersionCode.I", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("mobpApplVersionCode.I", this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='BasicSegment']/field[@name='mobuApplVersionName']"
		[Register ("mobuApplVersionName")]
		protected string MobuApplVersionName {
			get {
				// The Java string is copied into a managed string, so changing the returned value
				// does not change the Java field.
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("mobuApplVersionName.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString makes a fresh Java string from the managed value. Once the field holds
				// its own reference, the local one is deleted in finally.
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("mobuApplVersionName.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='BasicSegment']/field[@name='mockDeviceLocation']"
		[Register ("mockDeviceLocation")]
		protected string MockDeviceLocation {
			get {
				return global::Android.Runtime.JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("mockDeviceLocation.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("mockDeviceLocation.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='BasicSegment']/field[@name='mtsOcUpdt']"
		[Register ("mtsOcUpdt")]
		protected global::Java.Lang.Long MtsOcUpdt {
			get {
				// The field is the boxed java.lang.Long, so unlike MobpApplVersionCode this
				// property can yield null when the Java field holds no value.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (_members.InstanceFields.GetObjectValue ("mtsOcUpdt.Ljava/lang/Long;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("mtsOcUpdt.Ljava/lang/Long;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='BasicSegment']/field[@name='session']"
		[Register ("session")]
		protected global::EvnoVia.Data.Session Session {
			get {
				// Each read wraps the Session currently stored in the Java field. Setting this
				// property replaces the Java field's reference and does not copy the session.
				return global::Java.Lang.Object.GetObject<global::EvnoVia.Data.Session> (_members.InstanceFields.GetObjectValue ("session.Lcom/prisatix/android/agent/data/Session;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("session.Lcom/prisatix/android/agent/data/Session;", this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// class_ref gives the JNI class handle for this Java class. ThresholdClass and
		/// ThresholdType below report the same class and this managed type, which lets base-call
		/// dispatch detect a managed subclass.
		/// </summary>
		internal new static IntPtr class_ref {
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
		/// The runtime uses this constructor to wrap an existing Java object instead of creating a
		/// new one.
		/// </summary>
		protected BasicSegment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/BasicSegment", typeof (BasicSegment));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='BasicSegment']/constructor[@name='BasicSegment' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		protected unsafe BasicSegment () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A subclass may already have bound the Java peer.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// These three steps create the Java object, attach it to this wrapper, then
				// complete construction. FinishCreateInstance receives this, so it relies on the
				// handle that SetHandle has just attached.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='BasicSegment']/method[@name='addNewVisitorInfoToDataChunk' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.comm.MonitoringDataPacket']]"
		[Register ("addNewVisitorInfoToDataChunk", "(Lcom/prisatix/android/agent/comm/MonitoringDataPacket;)Z", "")]
		public static unsafe bool AddNewVisitorInfoToDataChunk (global::EvnoVia.Comm.MonitoringDataPacket p0)
		{
			try {
				// The argument block lives on the stack only for this call and holds one slot per
				// Java parameter, in signature order.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null packet is passed to Java as a null reference rather than being rejected
				// here.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The Java boolean result is returned unchanged to the caller.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("addNewVisitorInfoToDataChunk.(Lcom/prisatix/android/agent/comm/MonitoringDataPacket;)Z", __args);
				return __rm;
			} finally {
				// Keeps p0's managed wrapper reachable until Java returns, so its handle cannot be
				// released while the call is still running.
				GC.KeepAlive (p0);
			}
		}

		static Delegate cb_createEventData;
#pragma warning disable 0169
		static Delegate GetCreateEventDataHandler ()
		{
			// The delegate is created once and then reused for every later registration lookup.
			if (cb_createEventData == null)
				cb_createEventData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateEventData);
			return cb_createEventData;
		}

		static IntPtr n_CreateEventData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EvnoVia.BasicSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The StringBuilder from the managed override becomes a new local reference, which JNI
			// returns to the Java caller as the native method's result.
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.CreateEventData ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='BasicSegment']/method[@name='createEventData' and count(parameter)=0]"
		[Register ("createEventData", "()Ljava/lang/StringBuilder;", "GetCreateEventDataHandler")]
		public virtual unsafe global::Java.Lang.StringBuilder CreateEventData ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createEventData.()Ljava/lang/StringBuilder;", this, null);
				// TransferLocalRef hands the returned local reference to the new wrapper, which
				// releases it.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='BasicSegment']/method[@name='generateUpdatableData' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
		[Register ("generateUpdatableData", "(JZI)Ljava/lang/String;", "")]
		public static unsafe string GenerateUpdatableData (long p0, bool p1, int p2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				// The signature string picks the Java overload: "(JZI)" means long, boolean, int,
				// while the other overload takes a TimeSyncInfo in the middle slot. Both return a
				// String, converted to a managed string below.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("generateUpdatableData.(JZI)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='BasicSegment']/method[@name='generateUpdatableData' and count(parameter)=3 and parameter[1][@type='long'] and parameter[2][@type='com.prisatix.android.agent.data.TimeSyncInfo'] and parameter[3][@type='int']]"
		[Register ("generateUpdatableData", "(JLcom/prisatix/android/agent/data/TimeSyncInfo;I)Ljava/lang/String;", "")]
		public static unsafe string GenerateUpdatableData (long p0, global::EvnoVia.Data.TimeSyncInfo p1, int p2)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				// A null TimeSyncInfo is passed on as a Java null.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("generateUpdatableData.(JLcom/prisatix/android/agent/data/TimeSyncInfo;I)Ljava/lang/String;", __args);
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only this overload needs KeepAlive, because the boolean overload passes nothing
				// but primitive values.
				GC.KeepAlive (p1);
			}
		}

		static Delegate cb_setGpsLocation_Landroid_location_Location_;
#pragma warning disable 0169
		static Delegate GetSetGpsLocation_Landroid_location_Location_Handler ()
		{
			if (cb_setGpsLocation_Landroid_location_Location_ == null)
				cb_setGpsLocation_Landroid_location_Location_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_SetGpsLocation_Landroid_location_Location_);
			return cb_setGpsLocation_Landroid_location_Location_;
		}

		static void n_SetGpsLocation_Landroid_location_Location_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<EvnoVia.BasicSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Location arrives as a borrowed reference, so DoNotTransfer leaves ownership with
			// the Java caller.
			var p0 = global::Java.Lang.Object.GetObject<global::Android.Locations.Location> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.SetGpsLocation (p0);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='BasicSegment']/method[@name='setGpsLocation' and count(parameter)=1 and parameter[1][@type='android.location.Location']]"
		[Register ("setGpsLocation", "(Landroid/location/Location;)V", "GetSetGpsLocation_Landroid_location_Location_Handler")]
		public virtual unsafe void SetGpsLocation (global::Android.Locations.Location p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Managed callers reach the Java implementation here. Dispatch is non-virtual when
				// the running object is a managed subclass, so a base call from an override does
				// not recurse.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setGpsLocation.(Landroid/location/Location;)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// The field and handler names keep the com_evnovia spelling, while the registered
		/// signature uses com/prisatix; only the handler name must match the Register attribute's
		/// third argument.
		/// </summary>
		static Delegate cb_update_Lcom_evnovia_agent_data_Session_Z;
#pragma warning disable 0169
		/// <summary>
		/// The runtime finds this getter by the name given as the Register attribute's third
		/// argument on Update, so renaming it requires changing that attribute to match.
		/// </summary>
		static Delegate GetUpdate_Lcom_evnovia_agent_data_Session_ZHandler ()
		{
			if (cb_update_Lcom_evnovia_agent_data_Session_Z == null)
				cb_update_Lcom_evnovia_agent_data_Session_Z = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, bool>) n_Update_Lcom_evnovia_agent_data_Session_Z);
			return cb_update_Lcom_evnovia_agent_data_Session_Z;
		}

		static void n_Update_Lcom_evnovia_agent_data_Session_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, bool p1)
		{
			var __this = global::Java.Lang.Object.GetObject<EvnoVia.BasicSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Session is wrapped without taking ownership, because Java keeps its reference
			// for the length of the callback.
			var p0 = global::Java.Lang.Object.GetObject<global::EvnoVia.Data.Session> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.Update (p0, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='BasicSegment']/method[@name='update' and count(parameter)=2 and parameter[1][@type='com.prisatix.android.agent.data.Session'] and parameter[2][@type='boolean']]"
		[Register ("update", "(Lcom/prisatix/android/agent/data/Session;Z)V", "GetUpdate_Lcom_evnovia_agent_data_Session_ZHandler")]
		public virtual unsafe void Update (global::EvnoVia.Data.Session p0, bool p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				// The boolean is passed by value and the session as a reference. GC.KeepAlive
				// below covers only the session wrapper.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("update.(Lcom/prisatix/android/agent/data/Session;Z)V", this, __args);
			} finally {
				GC.KeepAlive (p0);
			}
		}

	}
}
