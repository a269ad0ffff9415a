/*
 * Exposes a Java HTTP response object to managed code. The status code, message, body and header
 * map are read and written directly as Java fields, and IsSuccessful is taken from the Java
 * method. String and map values cross the boundary as JNI local references, which the setters and
 * the constructor delete in finally blocks once the call returns. The constructor builds the Java
 * object from a code, two strings and a map of header lists. n_IsSuccessful lets Java reach a
 * managed override of IsSuccessful.
 */
using System;
using Android.Runtime;
using Java.Interop;
using System.Collections;
using System.Collections.Generic;

namespace EvnoVia.Comm {
	[global::Android.Runtime.Register ("com/prisatix/android/agent/comm/HttpResponse", DoNotGenerateAcw=true)]
	public class HttpResponse : global::Java.Lang.Object {
		[global::Android.Runtime.Register ("body")]
		public string? Body {
			get {
				// The local reference from the field read is handed to GetString, which releases
				// it after converting. A null field yields a null string.
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("body.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// NewString returns a local reference that is freed after SetValue; the field then
				// holds the Java string on its own.
				IntPtr ptr_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("body.Ljava/lang/String;", this, new JniObjectReference (ptr_value));
				} finally {
					JNIEnv.DeleteLocalRef (ptr_value);
				}
			}
		}

		[global::Android.Runtime.Register ("headers")]
		public IDictionary? Headers {
			get {
				// The local reference to the Java map is handed to JavaDictionary, which owns it
				// from then on.
				return JavaDictionary.FromJniHandle (_members.InstanceFields.GetObjectValue ("headers.Ljava/util/Map;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// Converts the managed dictionary to a local Java map reference, which is deleted
				// after the field is set.
				var ptr_value = JavaDictionary.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue ("headers.Ljava/util/Map;", this, new JniObjectReference (ptr_value));
				} finally {
					JNIEnv.DeleteLocalRef (ptr_value);
				}
			}
		}

		[global::Android.Runtime.Register ("responseCode")]
		public int ResponseCode {
			get {
				// The int field is read by value, so there is no reference to free.
				var __ret = _members.InstanceFields.GetInt32Value ("responseCode.I", this);
				return __ret;
			}
			set {
				try {
					_members.InstanceFields.SetValue ("responseCode.I", this, value);
				} finally {
				}
			}
		}

		[global::Android.Runtime.Register ("responseMessage")]
		public string? ResponseMessage {
			get {
				return JNIEnv.GetString (_members.InstanceFields.GetObjectValue ("responseMessage.Ljava/lang/String;", this).Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				IntPtr ptr_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue ("responseMessage.Ljava/lang/String;", this, new JniObjectReference (ptr_value));
				} finally {
					JNIEnv.DeleteLocalRef (ptr_value);
				}
			}
		}

		internal static new IntPtr class_ref {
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

		protected HttpResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "(ILjava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", "")]
		public unsafe HttpResponse (int p0, string? p1, string? p2, global::System.Collections.Generic.IDictionary<string, System.Collections.Generic.IList<string>>? p3) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java instance is already attached to this peer, construction stops here to
			// avoid creating a second Java object.
			if (Handle != IntPtr.Zero)
				return;

			// Each conversion yields a local reference that the finally block deletes, whether or
			// not construction succeeds.
			IntPtr native_p1 = JNIEnv.NewString (p1);
			IntPtr native_p2 = JNIEnv.NewString (p2);
			IntPtr native_p3 = JavaDictionary<string,System.Collections.Generic.IList<string>>.ToLocalJniHandle (p3);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// The argument order must match the JNI signature: the int, then the two strings,
				// then the map.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				__args [3] = new JniArgumentValue (native_p3);
				var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(ILjava/lang/String;Ljava/lang/String;Ljava/util/Map;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_p1);
				JNIEnv.DeleteLocalRef (native_p2);
				JNIEnv.DeleteLocalRef (native_p3);
				// Keeps p3 reachable until its converted Java map reference has been deleted.
				global::System.GC.KeepAlive (p3);
			}
		}

		static Delegate? cb_isSuccessful;
#pragma warning disable 0169
		static Delegate GetIsSuccessfulHandler ()
		{
			if (cb_isSuccessful == null)
				cb_isSuccessful = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsSuccessful);
			return cb_isSuccessful;
		}

		/// <summary>
		/// Java calls this to reach a managed override of IsSuccessful on the peer found for the
		/// reference.
		/// </summary>
		static bool n_IsSuccessful (IntPtr jnienv, IntPtr native__this)
		{
			EvnoVia.Comm.HttpResponse __this = global::Java.Lang.Object.GetObject<EvnoVia.Comm.HttpResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsSuccessful;
		}
#pragma warning restore 0169

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/comm/HttpResponse", typeof (EvnoVia.Comm.HttpResponse));

		public virtual unsafe bool IsSuccessful
		{
			[global::Android.Runtime.Register ("isSuccessful", "()Z", "GetIsSuccessfulHandler")]
			get
			{
				try {
					// Success is decided by the Java isSuccessful method, which is called
					// virtually. Nothing here computes it from ResponseCode.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("isSuccessful.()Z", this, null);
					return __rm;
				} finally {
				}
			}
		}
	}
}
