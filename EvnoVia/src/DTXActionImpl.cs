/*
 * Lets managed code call a Java class through JNI, and lets Java call back into managed overrides
 * of that class. Each wrapper turns managed arguments into JNI handles, invokes the Java member
 * through the shared _members table using a "name.signature" key, converts the result back, and
 * frees the local references it created. Members whose Register attribute names a handler also
 * have a static n_ trampoline and a lazily cached delegate, so Java's calls reach a managed
 * subclass that overrides them. The fields are read and written directly on the Java object
 * without calling any Java method.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Java.IO;
using Java.Util.Concurrent;
using Java.Util.Concurrent.Atomic;
using Java.Net;
using Java.Lang;
using Java.Util;

namespace EvnoVia
{
	/// <summary>
	/// DoNotGenerateAcw stops the build from creating a Java callable wrapper for this type,
	/// because the Java class named here already exists and this type only mirrors it.
	/// </summary>
	[Register("com/prisatix/android/agent/DTXActionImpl", DoNotGenerateAcw = true)]
	public class DTXActionImpl : CustomSegment, IDTXAction
	{
		/// <summary>
		/// Every field, method and constructor below resolves its JNI id through this table by its
		/// "name.signature" string. A mistyped string therefore fails only at runtime, on the first
		/// use of that member.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/prisatix/android/agent/DTXActionImpl", typeof(DTXActionImpl));

		/// <summary>
		/// Each of these starts as null and is filled by its Get...Handler on first request, then
		/// reused. There is one for each Java method that a managed subclass may override.
		/// </summary>
		static Delegate cb_getChildEventVector;
		static Delegate cb_getParentAction;
		static Delegate cb_getPreconditions;
		static Delegate cb_addViewDurationData_Ljava_lang_StringBuilder_arrayLjava_lang_String_;
		static Delegate cb_adoptOrphans;
		static Delegate cb_discardAction;
		static Delegate cb_endVisit;
		static Delegate cb_leaveAction;
		static Delegate cb_leaveAction_Z;
		static Delegate cb_leaveInnerActions;
		static Delegate cb_notifyChildAdded_Lcom_evnovia_agent_CustomSegment_;
		static Delegate cb_removeChildEvent_Ljava_lang_String_;
		static Delegate cb_tagRequest;
		static Delegate cb_tagRequest_Ljava_net_HttpURLConnection_;

		/// <summary>
		/// The ".I" suffix is the JNI signature for int. The getter and setter go straight to the
		/// Java field.
		/// </summary>
		[Register("endActionSequenceNum")]
		protected int EndActionSequenceNum
		{
			get
			{
				int __result = _members.InstanceFields.GetInt32Value("endActionSequenceNum.I", this);
				return __result;
			}
			set
			{
				try
				{
					_members.InstanceFields.SetValue("endActionSequenceNum.I", this, value);
				}
				finally
				{
				}
			}
		}

		/// <summary>
		/// Static Java field, so its value is the same for every instance. The getter wraps the
		/// returned local reference with TransferLocalRef, so the wrapper owns it and it must not
		/// be deleted separately.
		/// </summary>
		[Register("globalLastActionEndTime")]
		protected static AtomicLong GlobalLastActionEndTime
		{
			get
			{
				var __v = _members.StaticFields.GetObjectValue("globalLastActionEndTime.Ljava/util/concurrent/atomic/AtomicLong;");
				// A null Java field yields a zero handle, which GetObject maps to null.
				return global::Java.Lang.Object.GetObject<AtomicLong>(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				// The local handle exists only for this call. The Java field holds its own
				// reference once set, so deleting the local one in finally leaves the field
				// intact.
				IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
				try
				{
					_members.StaticFields.SetValue("globalLastActionEndTime.Ljava/util/concurrent/atomic/AtomicLong;", new JniObjectReference(native_value));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		[Register("viewAtEnd")]
		protected string ViewAtEnd
		{
			get
			{
				var __v = _members.InstanceFields.GetObjectValue("viewAtEnd.Ljava/lang/String;", this);
				// GetString converts the Java string and, through TransferLocalRef, releases the
				// local reference. A null field comes back as null.
				return JNIEnv.GetString(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				// A new Java string is created for each write and its local reference is freed
				// after the field is set. A null value gives a zero handle and stores null.
				IntPtr native_value = JNIEnv.NewString(value);
				try
				{
					_members.InstanceFields.SetValue("viewAtEnd.Ljava/lang/String;", this, new JniObjectReference(native_value));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		[Register("viewAtStart")]
		protected string ViewAtStart
		{
			get
			{
				var __v = _members.InstanceFields.GetObjectValue("viewAtStart.Ljava/lang/String;", this);
				return JNIEnv.GetString(__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set
			{
				IntPtr native_value = JNIEnv.NewString(value);
				try
				{
					_members.InstanceFields.SetValue("viewAtStart.Ljava/lang/String;", this, new JniObjectReference(native_value));
				}
				finally
				{
					JNIEnv.DeleteLocalRef(native_value);
				}
			}
		}

		/// <summary>
		/// The ".J" suffix is the JNI signature for long.
		/// </summary>
		[Register("viewDuration")]
		protected long ViewDuration
		{
			get
			{
				long __result = _members.InstanceFields.GetInt64Value("viewDuration.J", this);
				return __result;
			}
			set
			{
				try
				{
					_members.InstanceFields.SetValue("viewDuration.J", this, value);
				}
				finally
				{
				}
			}
		}

		/// <summary>
		/// Raw jclass handle of the Java class, for code in this assembly that needs it directly.
		/// </summary>
		internal static IntPtr class_ref
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		public override JniPeerMembers JniPeerMembers
		{
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells the runtime which Java class and managed type this
		/// wrapper stands for. This lets it tell an exact instance of this type from a managed
		/// subclass.
		/// </summary>
		protected override IntPtr ThresholdClass
		{
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override System.Type ThresholdType
		{
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists. No Java constructor runs,
		/// and ownership of the handle follows transfer.
		/// </summary>
		protected DTXActionImpl(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		/// <summary>
		/// Base is given a zero handle so that the Java object can be created here.
		/// </summary>
		[Register(".ctor", "(Ljava/lang/String;Lcom/prisatix/android/agent/EventType;J)V", "")]
		protected unsafe DTXActionImpl(string p0, EventType p1, long p2) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;Lcom/prisatix/android/agent/EventType;J)V";

			// A handle that is already set means this managed object is being attached to an
			// existing Java object, so creating another one would make a second peer.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[3];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				__args [2] = new JniArgumentValue (p2);
				// Passing GetType() lets a managed subclass get an instance of its own Java peer
				// class. The handle is set between the two steps, so callbacks made while the Java
				// constructor runs can find this object.
				var __r = _members.InstanceMethods.StartCreateInstance(__id, GetType(), __args);
				SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(__id, this, __args);
			}
			finally
			{
				// NewString made a local reference that only the constructor call needed.
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the p1 wrapper, and with it the handle in __args, alive until the Java
				// constructor has returned.
				System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// The runtime finds this method by the name given in the Register attribute below. The
		/// trampoline is wrapped into a delegate once and cached in cb_getChildEventVector.
		/// </summary>
		static Delegate GetGetChildEventVectorHandler()
		{
			if (cb_getChildEventVector == null)
				cb_getChildEventVector = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetChildEventVector);
			return cb_getChildEventVector;
		}

		/// <summary>
		/// Java enters here when it calls getChildEventVector on an object backed by a managed
		/// subclass. The incoming handle is not taken over, and the returned local reference
		/// becomes Java's to manage.
		/// </summary>
		static IntPtr n_GetChildEventVector(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DTXActionImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.ChildEventVector);
		}

		/// <summary>
		/// If a managed subclass overrides this and calls base, the virtual invoke runs this Java
		/// class's implementation and does not dispatch back into the override.
		/// </summary>
		protected virtual unsafe Java.Util.Vector ChildEventVector
		{
			[Register("getChildEventVector", "()Ljava/util/Vector;", "GetGetChildEventVectorHandler")]
			get
			{
				try
				{
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getChildEventVector.()Ljava/util/Vector;", this, null);
					return global::Java.Lang.Object.GetObject<Java.Util.Vector>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}
		}

		static Delegate GetGetParentActionHandler()
		{
			if (cb_getParentAction == null)
				cb_getParentAction = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_GetParentAction);
			return cb_getParentAction;
		}

		/// <summary>
		/// Trampoline for getParentAction. A null managed result becomes a zero handle, which Java
		/// receives as null.
		/// </summary>
		static IntPtr n_GetParentAction(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DTXActionImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(__this.ParentAction);
		}

		/// <summary>
		/// Returns null when the Java method returns null, because a zero handle wraps to null.
		/// </summary>
		public virtual unsafe DTXActionImpl ParentAction
		{
			[Register("getParentAction", "()Lcom/prisatix/android/agent/DTXActionImpl;", "GetGetParentActionHandler")]
			get
			{
				try
				{
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("getParentAction.()Lcom/prisatix/android/agent/DTXActionImpl;", this, null);
					return global::Java.Lang.Object.GetObject<DTXActionImpl>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}
		}

		static Delegate GetGetPreconditionsHandler()
		{
			if (cb_getPreconditions == null)
				cb_getPreconditions = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_GetPreconditions);
			return cb_getPreconditions;
		}

		/// <summary>
		/// The int result passes through unchanged, so no handle conversion is needed.
		/// </summary>
		static int n_GetPreconditions(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DTXActionImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Preconditions;
		}

		protected virtual unsafe int Preconditions
		{
			[Register("getPreconditions", "()I", "GetGetPreconditionsHandler")]
			get
			{
				try
				{
					int __result = _members.InstanceMethods.InvokeVirtualInt32Method("getPreconditions.()I", this, null);
					return __result;
				}
				finally
				{
				}
			}
		}

		/// <summary>
		/// Invoked non-virtually and registered without a handler, so this always runs this Java
		/// class's getRequestTag and a managed subclass cannot override it.
		/// </summary>
		public unsafe string RequestTag
		{
			[Register("getRequestTag", "()Ljava/lang/String;", "")]
			get
			{
				try
				{
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getRequestTag.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}
		}

		/// <summary>
		/// Same non-virtual pattern as RequestTag, for getRequestTagHeader.
		/// </summary>
		public unsafe string RequestTagHeader
		{
			[Register("getRequestTagHeader", "()Ljava/lang/String;", "")]
			get
			{
				try
				{
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod("getRequestTagHeader.()Ljava/lang/String;", this, null);
					return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
				finally
				{
				}
			}
		}

		static Delegate GetAddViewDurationData_Ljava_lang_StringBuilder_arrayLjava_lang_String_Handler()
		{
			if (cb_addViewDurationData_Ljava_lang_StringBuilder_arrayLjava_lang_String_ == null)
				cb_addViewDurationData_Ljava_lang_StringBuilder_arrayLjava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr, IntPtr>) n_AddViewDurationData_Ljava_lang_StringBuilder_arrayLjava_lang_String_);
			return cb_addViewDurationData_Ljava_lang_StringBuilder_arrayLjava_lang_String_;
		}

		/// <summary>
		/// Java passed its array by reference, so the strings are copied into a managed array
		/// before the override runs. They are copied back afterwards so that changes made by the
		/// override are visible to the Java caller.
		/// </summary>
		static void n_AddViewDurationData_Ljava_lang_StringBuilder_arrayLjava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1)
		{
			var __this = global::Java.Lang.Object.GetObject<DTXActionImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer leaves the builder's local reference to the Java caller.
			var p0 = global::Java.Lang.Object.GetObject<Java.Lang.StringBuilder>(native_p0, JniHandleOwnership.DoNotTransfer);
			var p1 = (string[]) JNIEnv.GetArray(native_p1, JniHandleOwnership.DoNotTransfer, typeof(string));
			__this.AddViewDurationData(p0, p1);
			if (p1 != null)
				JNIEnv.CopyArray(p1, native_p1);
		}

		/// <summary>
		/// Because of params, a call with no strings sends an empty Java array, while an explicit
		/// null sends a null array.
		/// </summary>
		[Register("addViewDurationData", "(Ljava/lang/StringBuilder;[Ljava/lang/String;)V", "GetAddViewDurationData_Ljava_lang_StringBuilder_arrayLjava_lang_String_Handler")]
		protected virtual unsafe void AddViewDurationData(Java.Lang.StringBuilder p0, params string[] p1)
		{
			IntPtr native_p1 = JNIEnv.NewArray(p1);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				_members.InstanceMethods.InvokeVirtualVoidMethod("addViewDurationData.(Ljava/lang/StringBuilder;[Ljava/lang/String;)V", this, __args);
			}
			finally
			{
				// After the call, elements changed on the Java side are copied back into p1 and
				// then the local array is freed. When p1 is null there was no array to copy or
				// free.
				if (p1 != null)
				{
					JNIEnv.CopyArray(native_p1, p1);
					JNIEnv.DeleteLocalRef(native_p1);
				}
				System.GC.KeepAlive (p0);
				System.GC.KeepAlive (p1);
			}
		}

		static Delegate GetAdoptOrphansHandler()
		{
			if (cb_adoptOrphans == null)
				cb_adoptOrphans = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_AdoptOrphans);
			return cb_adoptOrphans;
		}

		/// <summary>
		/// Trampoline for adoptOrphans, which Java enters for a managed subclass. It takes no
		/// arguments and returns nothing.
		/// </summary>
		static void n_AdoptOrphans(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DTXActionImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AdoptOrphans();
		}

		[Register("adoptOrphans", "()V", "GetAdoptOrphansHandler")]
		protected virtual unsafe void AdoptOrphans()
		{
			try
			{
				_members.InstanceMethods.InvokeVirtualVoidMethod("adoptOrphans.()V", this, null);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Calls a static Java method, so there is no instance and no virtual dispatch. The
		/// returned local reference is owned by the IDTXAction wrapper that is created for it.
		/// </summary>
		[Register("createAction", "(Ljava/lang/String;Lcom/prisatix/android/agent/DTXAction;)Lcom/prisatix/android/agent/DTXAction;", "")]
		protected static unsafe IDTXAction CreateAction(string p0, IDTXAction p1)
		{
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod("createAction.(Ljava/lang/String;Lcom/prisatix/android/agent/DTXAction;)Lcom/prisatix/android/agent/DTXAction;", __args);
				return global::Java.Lang.Object.GetObject<IDTXAction>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
				JNIEnv.DeleteLocalRef (native_p0);
				// Keeps p1, whose handle was placed in __args, from being collected before the
				// static call returns.
				System.GC.KeepAlive (p1);
			}
		}

		static Delegate GetDiscardActionHandler()
		{
			if (cb_discardAction == null)
				cb_discardAction = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_DiscardAction);
			return cb_discardAction;
		}

		/// <summary>
		/// Trampoline for discardAction. The int result of the managed override goes back to Java
		/// as is.
		/// </summary>
		static int n_DiscardAction(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DTXActionImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DiscardAction();
		}

		[Register("discardAction", "()I", "GetDiscardActionHandler")]
		public virtual unsafe int DiscardAction()
		{
			try
			{
				int __result = _members.InstanceMethods.InvokeVirtualInt32Method("discardAction.()I", this, null);
				return __result;
			}
			finally
			{
			}
		}

		/// <summary>
		/// Marked obsolete to match EndVisit, the deprecated method it routes to.
		/// </summary>
		[Obsolete]
		static Delegate GetEndVisitHandler()
		{
			if (cb_endVisit == null)
				cb_endVisit = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_EndVisit);
			return cb_endVisit;
		}

		[Obsolete]
		static int n_EndVisit(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DTXActionImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.EndVisit();
		}

		[Obsolete("deprecated")]
		[Register("endVisit", "()I", "GetEndVisitHandler")]
		public virtual unsafe int EndVisit()
		{
			try
			{
				int __result = _members.InstanceMethods.InvokeVirtualInt32Method("endVisit.()I", this, null);
				return __result;
			}
			finally
			{
			}
		}

		static Delegate GetLeaveActionHandler()
		{
			if (cb_leaveAction == null)
				cb_leaveAction = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>) n_LeaveAction);
			return cb_leaveAction;
		}

		static int n_LeaveAction(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DTXActionImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LeaveAction();
		}

		[Register("leaveAction", "()I", "GetLeaveActionHandler")]
		public virtual unsafe int LeaveAction()
		{
			try
			{
				int __result = _members.InstanceMethods.InvokeVirtualInt32Method("leaveAction.()I", this, null);
				return __result;
			}
			finally
			{
			}
		}

		static Delegate GetLeaveAction_ZHandler()
		{
			if (cb_leaveAction_Z == null)
				cb_leaveAction_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, int>) n_LeaveAction_Z);
			return cb_leaveAction_Z;
		}

		static int n_LeaveAction_Z(IntPtr jnienv, IntPtr native__this, bool p0)
		{
			var __this = global::Java.Lang.Object.GetObject<DTXActionImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.LeaveAction(p0);
		}

		/// <summary>
		/// The "(Z)I" signature selects the boolean overload of leaveAction. For example,
		/// LeaveAction(true) reaches this method, and LeaveAction() reaches the "()I" one.
		/// </summary>
		[Register("leaveAction", "(Z)I", "GetLeaveAction_ZHandler")]
		protected virtual unsafe int LeaveAction(bool p0)
		{
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args [0] = new JniArgumentValue (p0);
				int __result = _members.InstanceMethods.InvokeVirtualInt32Method("leaveAction.(Z)I", this, __args);
				return __result;
			}
			finally
			{
			}
		}

		static Delegate GetLeaveInnerActionsHandler()
		{
			if (cb_leaveInnerActions == null)
				cb_leaveInnerActions = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr>) n_LeaveInnerActions);
			return cb_leaveInnerActions;
		}

		/// <summary>
		/// Trampoline for leaveInnerActions, which Java enters for a managed subclass.
		/// </summary>
		static void n_LeaveInnerActions(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DTXActionImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.LeaveInnerActions();
		}

		[Register("leaveInnerActions", "()V", "GetLeaveInnerActionsHandler")]
		protected virtual unsafe void LeaveInnerActions()
		{
			try
			{
				_members.InstanceMethods.InvokeVirtualVoidMethod("leaveInnerActions.()V", this, null);
			}
			finally
			{
			}
		}

		static Delegate GetNotifyChildAdded_Lcom_evnovia_agent_CustomSegment_Handler()
		{
			if (cb_notifyChildAdded_Lcom_evnovia_agent_CustomSegment_ == null)
				cb_notifyChildAdded_Lcom_evnovia_agent_CustomSegment_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_NotifyChildAdded_Lcom_evnovia_agent_CustomSegment_);
			return cb_notifyChildAdded_Lcom_evnovia_agent_CustomSegment_;
		}

		static void n_NotifyChildAdded_Lcom_evnovia_agent_CustomSegment_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<DTXActionImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The child is wrapped without taking over the Java caller's reference. A null handle
			// gives a null CustomSegment.
			var p0 = global::Java.Lang.Object.GetObject<CustomSegment>(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.NotifyChildAdded(p0);
		}

		[Register("notifyChildAdded", "(Lcom/prisatix/android/agent/CustomSegment;)V", "GetNotifyChildAdded_Lcom_evnovia_agent_CustomSegment_Handler")]
		protected virtual unsafe void NotifyChildAdded(CustomSegment p0)
		{
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				// A null child is passed to Java as a zero handle, which Java sees as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : p0.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod("notifyChildAdded.(Lcom/prisatix/android/agent/CustomSegment;)V", this, __args);
			}
			finally
			{
				System.GC.KeepAlive (p0);
			}
		}

		static Delegate GetRemoveChildEvent_Ljava_lang_String_Handler()
		{
			if (cb_removeChildEvent_Ljava_lang_String_ == null)
				cb_removeChildEvent_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>) n_RemoveChildEvent_Ljava_lang_String_);
			return cb_removeChildEvent_Ljava_lang_String_;
		}

		static void n_RemoveChildEvent_Ljava_lang_String_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<DTXActionImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// DoNotTransfer is used because the local reference belongs to the Java caller's
			// frame.
			string p0 = JNIEnv.GetString(native_p0, JniHandleOwnership.DoNotTransfer);
			__this.RemoveChildEvent(p0);
		}

		[Register("removeChildEvent", "(Ljava/lang/String;)V", "GetRemoveChildEvent_Ljava_lang_String_Handler")]
		public virtual unsafe void RemoveChildEvent(string p0)
		{
			// A null p0 gives a zero handle, so Java receives null.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args [0] = new JniArgumentValue (native_p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod("removeChildEvent.(Ljava/lang/String;)V", this, __args);
			}
			finally
			{
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// Non-virtual and not overridable from managed code. The two reportError overloads are
		/// told apart by their second parameter, an int here and a Throwable below.
		/// </summary>
		[Register("reportError", "(Ljava/lang/String;I)I", "")]
		public unsafe int ReportError(string p0, int p1)
		{
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				int __result = _members.InstanceMethods.InvokeNonvirtualInt32Method("reportError.(Ljava/lang/String;I)I", this, __args);
				return __result;
			}
			finally
			{
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register("reportError", "(Ljava/lang/String;Ljava/lang/Throwable;)I", "")]
		public unsafe int ReportError(string p0, Throwable p1)
		{
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null Throwable is passed as a zero handle. KeepAlive in finally stops p1 from
				// being collected while Java reads it.
				__args [1] = new JniArgumentValue ((p1 == null) ? IntPtr.Zero : p1.Handle);
				int __result = _members.InstanceMethods.InvokeNonvirtualInt32Method("reportError.(Ljava/lang/String;Ljava/lang/Throwable;)I", this, __args);
				return __result;
			}
			finally
			{
				JNIEnv.DeleteLocalRef (native_p0);
				System.GC.KeepAlive (p1);
			}
		}

		/// <summary>
		/// Non-virtual, like the reportError wrappers. The Java string is freed once the call
		/// returns.
		/// </summary>
		[Register("reportEvent", "(Ljava/lang/String;)I", "")]
		public unsafe int ReportEvent(string p0)
		{
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args [0] = new JniArgumentValue (native_p0);
				int __result = _members.InstanceMethods.InvokeNonvirtualInt32Method("reportEvent.(Ljava/lang/String;)I", this, __args);
				return __result;
			}
			finally
			{
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		/// <summary>
		/// The three reportValue overloads differ only in the type of the value. ReportValue("x",
		/// 5) binds to the "I" one, ReportValue("x", 5.0) to the "D" one, and ReportValue("x", "5")
		/// to the String one.
		/// </summary>
		[Register("reportValue", "(Ljava/lang/String;D)I", "")]
		public unsafe int ReportValue(string p0, double p1)
		{
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				int __result = _members.InstanceMethods.InvokeNonvirtualInt32Method("reportValue.(Ljava/lang/String;D)I", this, __args);
				return __result;
			}
			finally
			{
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register("reportValue", "(Ljava/lang/String;I)I", "")]
		public unsafe int ReportValue(string p0, int p1)
		{
			IntPtr native_p0 = JNIEnv.NewString(p0);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				int __result = _members.InstanceMethods.InvokeNonvirtualInt32Method("reportValue.(Ljava/lang/String;I)I", this, __args);
				return __result;
			}
			finally
			{
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		[Register("reportValue", "(Ljava/lang/String;Ljava/lang/String;)I", "")]
		public unsafe int ReportValue(string p0, string p1)
		{
			// Both Java strings are created before the call and both are freed in finally.
			IntPtr native_p0 = JNIEnv.NewString(p0);
			IntPtr native_p1 = JNIEnv.NewString(p1);
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				int __result = _members.InstanceMethods.InvokeNonvirtualInt32Method("reportValue.(Ljava/lang/String;Ljava/lang/String;)I", this, __args);
				return __result;
			}
			finally
			{
				JNIEnv.DeleteLocalRef (native_p0);
				JNIEnv.DeleteLocalRef (native_p1);
			}
		}

		static Delegate GetTagRequestHandler()
		{
			if (cb_tagRequest == null)
				cb_tagRequest = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>) n_TagRequest);
			return cb_tagRequest;
		}

		/// <summary>
		/// NewString hands Java a fresh local reference to the override's result. A null result
		/// becomes a zero handle, which Java receives as null.
		/// </summary>
		static IntPtr n_TagRequest(IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<DTXActionImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString(__this.TagRequest());
		}

		/// <summary>
		/// Virtual invoke, so a managed override that calls base reaches the Java implementation
		/// and does not loop back into itself.
		/// </summary>
		[Register("tagRequest", "()Ljava/lang/String;", "GetTagRequestHandler")]
		public virtual unsafe string TagRequest()
		{
			try
			{
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod("tagRequest.()Ljava/lang/String;", this, null);
				return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
			finally
			{
			}
		}

		static Delegate GetTagRequest_Ljava_net_HttpURLConnection_Handler()
		{
			if (cb_tagRequest_Ljava_net_HttpURLConnection_ == null)
				cb_tagRequest_Ljava_net_HttpURLConnection_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, int>) n_TagRequest_Ljava_net_HttpURLConnection_);
			return cb_tagRequest_Ljava_net_HttpURLConnection_;
		}

		/// <summary>
		/// The connection is wrapped without taking over Java's reference. The override's int
		/// result is returned to Java unchanged.
		/// </summary>
		static int n_TagRequest_Ljava_net_HttpURLConnection_(IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			var __this = global::Java.Lang.Object.GetObject<DTXActionImpl>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var p0 = global::Java.Lang.Object.GetObject<HttpURLConnection>(native_p0, JniHandleOwnership.DoNotTransfer);
			int __ret = __this.TagRequest(p0);
			return __ret;
		}

		/// <summary>
		/// A null connection is passed to Java as a zero handle. KeepAlive in finally holds the
		/// wrapper, and so its handle, until the Java call has returned.
		/// </summary>
		[Register("tagRequest", "(Ljava/net/HttpURLConnection;)I", "GetTagRequest_Ljava_net_HttpURLConnection_Handler")]
		public virtual unsafe int TagRequest(HttpURLConnection p0)
		{
			try
			{
				JniArgumentValue* __args = stackalloc JniArgumentValue[1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				int __result = _members.InstanceMethods.InvokeVirtualInt32Method("tagRequest.(Ljava/net/HttpURLConnection;)I", this, __args);
				return __result;
			}
			finally
			{
				System.GC.KeepAlive (p0);
			}
		}
	}
}
