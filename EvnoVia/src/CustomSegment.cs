/*
 * Wraps a Java segment object so managed code can build one, read its timing, identity and
 * sequence data, and change a few of those values, with every call forwarded through JNI. The
 * shared `_members` cache resolves each Java method or field from the name-and-signature string
 * passed to it, and every accessor goes through that cache. Each registered Java method has three
 * parts: a static cached delegate (`cb_*`), a lazy getter that returns it, and a static `n_*`
 * thunk. When Java calls one of these methods, the thunk finds the managed peer for the native
 * handle and calls the virtual member, so managed overrides run. The `M*` and `Session` properties
 * read and write Java instance fields directly, without calling any Java method.
 */
using Android.Runtime;
using Java.Interop;
using System;
using EvnoVia.Data;
using Java.Lang;

namespace EvnoVia {
	/// <summary>
	/// Binds this managed type to an existing Java class. `DoNotGenerateAcw=true` stops a Java
	/// wrapper class from being produced for it, since the Java side already defines the class.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/agent/CustomSegment", DoNotGenerateAcw=true)]
	public class CustomSegment : global::Java.Lang.Object, global::EvnoVia.ISegment {

		/// <summary>
		/// Returns the JNI class handle held by the shared member cache, so every lookup for this
		/// type goes through one class reference.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the base object's JNI machinery at this type's own member cache instead of the
		/// base class's.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Reports the Java class at which this managed type sits, so the runtime can tell calls on
		/// exactly this type from calls on a managed subclass.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed-side counterpart of `ThresholdClass`, reporting this exact managed type for the
		/// same comparison.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists. `transfer` decides whether this wrapper takes
		/// over the incoming JNI reference or leaves it with the caller.
		/// </summary>
		protected CustomSegment (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// Builds a new Java object. The seven arguments go in the order of the JNI signature:
		/// String, int, EventType, long, int, long, long.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ILcom/prisatix/android/agent/EventType;JIJJ)V", "")]
		public unsafe CustomSegment (string? p0, int p1, global::EvnoVia.EventType? p2, long p3, int p4, long p5, long p6)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means a Java object is already bound to this instance, so creating
			// another one here would leave a second, unbound Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Converts the managed string into a new local Java string reference, which the
			// `finally` block must release.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// One stack slot per Java parameter, filled in signature order. A wrong position
				// or type would make the JNI call read the arguments incorrectly.
				JniArgumentValue* __args = stackalloc JniArgumentValue [7];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// A null `EventType` is passed to Java as a null reference rather than failing on
				// `.Handle`.
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				__args [4] = new JniArgumentValue (p4);
				__args [5] = new JniArgumentValue (p5);
				__args [6] = new JniArgumentValue (p6);
				// Allocates the Java object using this instance's runtime type, so a managed
				// subclass gets its own Java type. The handle is bound before
				// `FinishCreateInstance` runs the Java constructor, so any virtual calls the
				// constructor makes can resolve this peer.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ILcom/prisatix/android/agent/EventType;JIJJ)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ILcom/prisatix/android/agent/EventType;JIJJ)V", this, __args);
			} finally {
				// Releases the temporary string reference whether construction succeeds or throws.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps `p2` reachable until after the JNI call, so its handle cannot be released
				// while Java is still using it.
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Four-argument form (String, int, EventType, long). It follows the same create, bind and
		/// finish steps as the seven-argument constructor.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;ILcom/prisatix/android/agent/EventType;J)V", "")]
		public unsafe CustomSegment (string? p0, int p1, global::EvnoVia.EventType? p2, long p3)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;ILcom/prisatix/android/agent/EventType;J)V", ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;ILcom/prisatix/android/agent/EventType;J)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p0);
				GC.KeepAlive (p2);
			}
		}

		/// <summary>
		/// Caches the delegate for `getEndTime`. It is built on first request from
		/// `GetGetEndTimeHandler` and reused after that.
		/// </summary>
		static Delegate? cb_getEndTime;
#pragma warning disable 0169
		static Delegate GetGetEndTimeHandler ()
		{
			if (cb_getEndTime == null)
				cb_getEndTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetEndTime);
			return cb_getEndTime;
		}

		/// <summary>
		/// Entry point when Java calls `getEndTime`. `DoNotTransfer` looks up the managed peer
		/// without taking ownership of the caller's reference, and reading `EndTime` runs any
		/// managed override.
		/// </summary>
		static long n_GetEndTime (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EvnoVia.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.EndTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java `getEndTime` virtually and returns its long result unchanged.
		/// </summary>
		protected virtual unsafe long EndTime {
			[global::Android.Runtime.Register ("getEndTime", "()J", "GetGetEndTimeHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getEndTime.()J", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for `getEventType`, built once on first use.
		/// </summary>
		static Delegate? cb_getEventType;
#pragma warning disable 0169
		static Delegate GetGetEventTypeHandler ()
		{
			if (cb_getEventType == null)
				cb_getEventType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetEventType);
			return cb_getEventType;
		}

		/// <summary>
		/// Returns the managed `EventType` as a new local reference for the Java caller to receive.
		/// </summary>
		static IntPtr n_GetEventType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EvnoVia.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.EventType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the event type from Java. The wrapper takes ownership of the returned local
		/// reference.
		/// </summary>
		protected virtual unsafe global::EvnoVia.EventType EventType {
			[global::Android.Runtime.Register ("getEventType", "()Lcom/prisatix/android/agent/EventType;", "GetGetEventTypeHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getEventType.()Lcom/prisatix/android/agent/EventType;", this, null);
					// `TransferLocalRef` makes the wrapper own the local reference, so no separate
					// deletion is needed here.
					return global::Java.Lang.Object.GetObject<global::EvnoVia.EventType> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for `isFinalized`.
		/// </summary>
		static Delegate? cb_isFinalized;
#pragma warning disable 0169
		static Delegate GetIsFinalizedHandler ()
		{
			if (cb_isFinalized == null)
				cb_isFinalized = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsFinalized);
			return cb_isFinalized;
		}

		static bool n_IsFinalized (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EvnoVia.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsFinalized;
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks the Java object whether it is finalized by calling its method. `MFinalized` instead
		/// reads the underlying field directly.
		/// </summary>
		public virtual unsafe bool IsFinalized {
			[global::Android.Runtime.Register ("isFinalized", "()Z", "GetIsFinalizedHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isFinalized.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for `getLcSeqNum`.
		/// </summary>
		static Delegate? cb_getLcSeqNum;
#pragma warning disable 0169
		static Delegate GetGetLcSeqNumHandler ()
		{
			if (cb_getLcSeqNum == null)
				cb_getLcSeqNum = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetLcSeqNum);
			return cb_getLcSeqNum;
		}

		static int n_GetLcSeqNum (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EvnoVia.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.LcSeqNum;
		}
#pragma warning restore 0169

		/// <summary>
		/// Public read of the sequence number. Writing it goes only through the protected
		/// `SetLcSeqNum`.
		/// </summary>
		public virtual unsafe int LcSeqNum {
			[global::Android.Runtime.Register ("getLcSeqNum", "()I", "GetGetLcSeqNumHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getLcSeqNum.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for `getName`.
		/// </summary>
		static Delegate? cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// Converts the managed `Name` into a new Java string and returns that as the Java method's
		/// result.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EvnoVia.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.NewString (__this.Name);
		}
#pragma warning restore 0169

		/// <summary>
		/// Reads the name from Java. `GetString` converts the result and frees the local reference
		/// in one step.
		/// </summary>
		public virtual unsafe string? Name {
			[global::Android.Runtime.Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getName.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for `getOverrideEndTime`.
		/// </summary>
		static Delegate? cb_getOverrideEndTime;
#pragma warning disable 0169
		static Delegate GetGetOverrideEndTimeHandler ()
		{
			if (cb_getOverrideEndTime == null)
				cb_getOverrideEndTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetOverrideEndTime);
			return cb_getOverrideEndTime;
		}

		static long n_GetOverrideEndTime (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EvnoVia.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.OverrideEndTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected read of the Java `getOverrideEndTime` value. It is a separate Java method from
		/// `getEndTime`.
		/// </summary>
		protected virtual unsafe long OverrideEndTime {
			[global::Android.Runtime.Register ("getOverrideEndTime", "()J", "GetGetOverrideEndTimeHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getOverrideEndTime.()J", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for `getParentTagId`.
		/// </summary>
		static Delegate? cb_getParentTagId;
#pragma warning disable 0169
		static Delegate GetGetParentTagIdHandler ()
		{
			if (cb_getParentTagId == null)
				cb_getParentTagId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetParentTagId);
			return cb_getParentTagId;
		}

		static long n_GetParentTagId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EvnoVia.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.ParentTagId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Public read of the parent tag id. It is changed through `SetParentTagId` or the
		/// `MParentTagId` field.
		/// </summary>
		public virtual unsafe long ParentTagId {
			[global::Android.Runtime.Register ("getParentTagId", "()J", "GetGetParentTagIdHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getParentTagId.()J", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for `getSessionRunningTime`.
		/// </summary>
		static Delegate? cb_getSessionRunningTime;
#pragma warning disable 0169
		static Delegate GetGetSessionRunningTimeHandler ()
		{
			if (cb_getSessionRunningTime == null)
				cb_getSessionRunningTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetSessionRunningTime);
			return cb_getSessionRunningTime;
		}

		static long n_GetSessionRunningTime (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EvnoVia.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SessionRunningTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected read of the Java `getSessionRunningTime` long value.
		/// </summary>
		protected virtual unsafe long SessionRunningTime {
			[global::Android.Runtime.Register ("getSessionRunningTime", "()J", "GetGetSessionRunningTimeHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getSessionRunningTime.()J", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for `getStartTime`.
		/// </summary>
		static Delegate? cb_getStartTime;
#pragma warning disable 0169
		static Delegate GetGetStartTimeHandler ()
		{
			if (cb_getStartTime == null)
				cb_getStartTime = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetStartTime);
			return cb_getStartTime;
		}

		static long n_GetStartTime (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EvnoVia.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.StartTime;
		}
#pragma warning restore 0169

		/// <summary>
		/// Delegate cache for `setStartTime`, which carries one long argument as the `_J` suffix
		/// shows.
		/// </summary>
		static Delegate? cb_setStartTime_J;
#pragma warning disable 0169
		static Delegate GetSetStartTime_JHandler ()
		{
			if (cb_setStartTime_J == null)
				cb_setStartTime_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetStartTime_J);
			return cb_setStartTime_J;
		}

		/// <summary>
		/// Java's `setStartTime` lands here and assigns to the `StartTime` property, so a managed
		/// override of its setter runs.
		/// </summary>
		static void n_SetStartTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<EvnoVia.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StartTime = p0;
		}
#pragma warning restore 0169

		/// <summary>
		/// The getter and setter are each registered to their own Java method, `getStartTime` and
		/// `setStartTime`.
		/// </summary>
		protected virtual unsafe long StartTime {
			[global::Android.Runtime.Register ("getStartTime", "()J", "GetGetStartTimeHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getStartTime.()J", this, null);
					return __rm;
				} finally {
				}
			}
			[global::Android.Runtime.Register ("setStartTime", "(J)V", "GetSetStartTime_JHandler")]
			set {
				try {
					// One stack slot holds the new long value for the `(J)V` call.
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (value);
					_members.InstanceMethods.InvokeVirtualVoidMethod ("setStartTime.(J)V", this, __args);
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for `getTagId`.
		/// </summary>
		static Delegate? cb_getTagId;
#pragma warning disable 0169
		static Delegate GetGetTagIdHandler ()
		{
			if (cb_getTagId == null)
				cb_getTagId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_GetTagId);
			return cb_getTagId;
		}

		static long n_GetTagId (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EvnoVia.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TagId;
		}
#pragma warning restore 0169

		/// <summary>
		/// Public read of this segment's tag id from Java.
		/// </summary>
		public virtual unsafe long TagId {
			[global::Android.Runtime.Register ("getTagId", "()J", "GetGetTagIdHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt64Method ("getTagId.()J", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for `getType`.
		/// </summary>
		static Delegate? cb_getType;
#pragma warning disable 0169
		static Delegate GetGetTypeHandler ()
		{
			if (cb_getType == null)
				cb_getType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetType);
			return cb_getType;
		}

		static int n_GetType (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EvnoVia.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Type;
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected read of the Java int returned by `getType`.
		/// </summary>
		protected virtual unsafe int Type {
			[global::Android.Runtime.Register ("getType", "()I", "GetGetTypeHandler")]
			get {
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method ("getType.()I", this, null);
					return __rm;
				} finally {
				}
			}
		}

		/// <summary>
		/// Delegate cache for `createEventData`.
		/// </summary>
		static Delegate? cb_createEventData;
#pragma warning disable 0169
		static Delegate GetCreateEventDataHandler ()
		{
			if (cb_createEventData == null)
				cb_createEventData = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_CreateEventData);
			return cb_createEventData;
		}

		/// <summary>
		/// Hands the managed `StringBuilder` result back to Java as a new local reference.
		/// </summary>
		static IntPtr n_CreateEventData (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EvnoVia.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.CreateEventData ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Asks the Java object to build its event data. A null result from Java comes back as
		/// null, which the nullable return type allows.
		/// </summary>
		[global::Android.Runtime.Register ("createEventData", "()Ljava/lang/StringBuilder;", "GetCreateEventDataHandler")]
		public virtual unsafe global::Java.Lang.StringBuilder? CreateEventData ()
		{
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("createEventData.()Ljava/lang/StringBuilder;", this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.StringBuilder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for `setLcSeqNum`.
		/// </summary>
		static Delegate? cb_setLcSeqNum_I;
#pragma warning disable 0169
		static Delegate GetSetLcSeqNum_IHandler ()
		{
			if (cb_setLcSeqNum_I == null)
				cb_setLcSeqNum_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, int>) n_SetLcSeqNum_I);
			return cb_setLcSeqNum_I;
		}

		/// <summary>
		/// Java's `setLcSeqNum` lands here and passes its int to the virtual method, so an override
		/// runs.
		/// </summary>
		static void n_SetLcSeqNum_I (IntPtr jnienv, IntPtr native__this, int p0)
		{
			var __this = global::Java.Lang.Object.GetObject<EvnoVia.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetLcSeqNum (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected setter for the sequence number, forwarding one int argument to Java.
		/// </summary>
		[global::Android.Runtime.Register ("setLcSeqNum", "(I)V", "GetSetLcSeqNum_IHandler")]
		protected virtual unsafe void SetLcSeqNum (int p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setLcSeqNum.(I)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for `setParentTagId`.
		/// </summary>
		static Delegate? cb_setParentTagId_J;
#pragma warning disable 0169
		static Delegate GetSetParentTagId_JHandler ()
		{
			if (cb_setParentTagId_J == null)
				cb_setParentTagId_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_SetParentTagId_J);
			return cb_setParentTagId_J;
		}

		/// <summary>
		/// Entry point when Java calls `setParentTagId(long)`.
		/// </summary>
		static void n_SetParentTagId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<EvnoVia.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.SetParentTagId (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Protected setter that forwards the new parent tag id to the Java method.
		/// </summary>
		[global::Android.Runtime.Register ("setParentTagId", "(J)V", "GetSetParentTagId_JHandler")]
		protected virtual unsafe void SetParentTagId (long p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("setParentTagId.(J)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for the no-argument `updateEndTime`. The `(J)V` overload has its own
		/// cache because JNI tells the two apart by signature.
		/// </summary>
		static Delegate? cb_updateEndTime;
#pragma warning disable 0169
		static Delegate GetUpdateEndTimeHandler ()
		{
			if (cb_updateEndTime == null)
				cb_updateEndTime = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateEndTime);
			return cb_updateEndTime;
		}

		/// <summary>
		/// Entry point when Java calls the no-argument overload.
		/// </summary>
		static void n_UpdateEndTime (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<EvnoVia.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateEndTime ();
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls Java `updateEndTime()` with no arguments; whatever end time it settles on is
		/// decided on the Java side.
		/// </summary>
		[global::Android.Runtime.Register ("updateEndTime", "()V", "GetUpdateEndTimeHandler")]
		protected virtual unsafe void UpdateEndTime ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateEndTime.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Delegate cache for `updateEndTime(long)`.
		/// </summary>
		static Delegate? cb_updateEndTime_J;
#pragma warning disable 0169
		static Delegate GetUpdateEndTime_JHandler ()
		{
			if (cb_updateEndTime_J == null)
				cb_updateEndTime_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_UpdateEndTime_J);
			return cb_updateEndTime_J;
		}

		/// <summary>
		/// Entry point when Java calls the long-argument overload.
		/// </summary>
		static void n_UpdateEndTime_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			var __this = global::Java.Lang.Object.GetObject<EvnoVia.CustomSegment> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.UpdateEndTime (p0);
		}
#pragma warning restore 0169

		/// <summary>
		/// Forwards the given long to Java `updateEndTime(J)`.
		/// </summary>
		[global::Android.Runtime.Register ("updateEndTime", "(J)V", "GetUpdateEndTime_JHandler")]
		protected virtual unsafe void UpdateEndTime (long p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("updateEndTime.(J)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Reads and writes the Java field named by its JNI name and type code `J` directly, so any
		/// logic in the Java getter or setter methods is skipped.
		/// </summary>
		[Register ("mEventEndTime")]
		protected long MEventEndTime {
			get {
				long __ret = _members.InstanceFields.GetInt64Value ("mEventEndTime.J", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("mEventEndTime.J", this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Direct access to the start-time field, separate from the `StartTime` property, which
		/// calls Java methods instead.
		/// </summary>
		[Register ("mEventStartTime")]
		protected long MEventStartTime {
			get {
				long __ret = _members.InstanceFields.GetInt64Value ("mEventStartTime.J", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("mEventStartTime.J", this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Direct boolean (`Z`) field access. It bypasses the `isFinalized` method that
		/// `IsFinalized` calls.
		/// </summary>
		[Register ("mFinalized")]
		protected bool MFinalized {
			get {
				bool __ret = _members.InstanceFields.GetBooleanValue ("mFinalized.Z", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("mFinalized.Z", this, value);
				} finally {
				}
			}
		}

		/// <summary>
		/// Direct field access that sits alongside `SetParentTagId`, which calls the Java method
		/// instead.
		/// </summary>
		[Register ("mParentTagId")]
		protected long MParentTagId {
			get {
				long __ret = _members.InstanceFields.GetInt64Value ("mParentTagId.J", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("mParentTagId.J", this, value);
				} finally {
				}
			}
		}

		[Register ("mValue")]
		protected string MValue {
			get {
				// The field read yields a local reference. `GetString` turns it into a managed
				// string and releases it.
				global::Java.Interop.JniObjectReference native_mValue = _members.InstanceFields.GetObjectValue ("mValue.Ljava/lang/String;", this);
				return JNIEnv.GetString (native_mValue.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Creates a temporary Java string to store. The field keeps its own reference to
				// it, so the local reference is deleted in `finally` even if the write throws.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("mValue.Ljava/lang/String;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("session")]
		protected global::EvnoVia.Data.Session Session {
			get {
				// Reads the session field and wraps it as a `Session`, taking ownership of the
				// local reference.
				global::Java.Interop.JniObjectReference native_session = _members.InstanceFields.GetObjectValue ("session.Lcom/prisatix/android/agent/data/Session;", this);
				return global::Java.Lang.Object.GetObject<global::EvnoVia.Data.Session> (native_session.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Gets a temporary local reference to the value's Java object for the field write.
				// It is released afterwards.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("session.Lcom/prisatix/android/agent/data/Session;", this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Single static cache for this type's JNI class, methods and fields, shared by every
		/// member above. It is keyed by the JNI class name and this managed type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/CustomSegment", typeof (CustomSegment));
	}
}
