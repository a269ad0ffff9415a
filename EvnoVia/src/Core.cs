/*
 * Gives managed code access to the static members of a Java class through JNI: a data-access
 * object field, a URL-filtering flag, and calls that end a visit, build a filtered request
 * description, and save or remove a custom segment. Every member finds its Java counterpart
 * through the shared _members table, using a name plus a JNI signature string. Each string must
 * match the Java side exactly, or the lookup fails when the member is first used. Object arguments
 * travel as raw handles, and a null argument becomes a zero handle. No member keeps managed state:
 * each read or call goes to the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvnoVia {

	/// <summary>
	/// Maps this managed type to the named Java class; DoNotGenerateAcw means no Java wrapper class
	/// is emitted, because the Java class already exists.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/agent/Core", DoNotGenerateAcw=true)]
	public sealed class Core : global::Java.Lang.Object {

		/// <summary>
		/// Caches the Java class reference and the method and field IDs found by name and
		/// signature; every member below goes through this one table.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/prisatix/android/agent/Core", typeof (Core));

		/// <summary>
		/// Raw JNI class handle; it hides the base class member of the same name so that this
		/// class's own Java class is returned.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base runtime which Java class and managed type
		/// this wrapper stands for.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; transfer decides whether the wrapper takes over that
		/// handle or leaves it with the caller.
		/// </summary>
		internal Core (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Core']/constructor[@name='Core' and count(parameter)=0]"
		[global::Android.Runtime.RegisterAttribute (".ctor", "()V", "")]
		public unsafe Core () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means a Java object is already bound to this peer, so no second
			// Java instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The Java object is allocated first, its local reference becomes this peer's
				// handle, and only then does the Java constructor run, so the peer is bound before
				// construction code executes.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", this.GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Core']/field[@name='DEFAULT_PURGE_DATA_TIMEOUT_MS']"
		[Register ("DEFAULT_PURGE_DATA_TIMEOUT_MS")]
		public const int DefaultPurgeDataTimeoutMs = (int) 540000;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Core']/field[@name='dao']"
		[Register ("dao")]
		public static global::EvnoVia.DB.DataAccessObject Dao {
			get {	
				// The key is field name plus type signature; a Java null yields a null managed
				// value, and the local reference passes to the returned wrapper.
				var __v = _members.StaticFields.GetObjectValue ("dao.Lcom/prisatix/android/agent/db/DataAccessObject;");
				return global::Java.Lang.Object.GetObject<global::EvnoVia.DB.DataAccessObject> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				// A temporary local reference carries the value into the static field and is
				// deleted in finally, whether or not the store succeeds.
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue ("dao.Lcom/prisatix/android/agent/db/DataAccessObject;", new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Core']/method[@name='isFilteringUrls' and count(parameter)=0]"
		public static unsafe bool IsFilteringUrls {
			[Register ("isFilteringUrls", "()Z", "")]
			get {
				try {
					// Calls the Java method on every read; nothing is cached on the managed side.
					return _members.StaticMethods.InvokeBooleanMethod ("isFilteringUrls.()Z", null);

				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Core']/method[@name='endVisit' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.DTXActionImpl']]"
		[Register ("endVisit", "(Lcom/prisatix/android/agent/DTXActionImpl;)I", "")]
		static unsafe int EndVisit (global::EvnoVia.DTXActionImpl p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument is passed to Java as a zero handle, that is, Java null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				var __rm = _members.StaticMethods.InvokeInt32Method ("endVisit.(Lcom/prisatix/android/agent/DTXActionImpl;)I", __args);
				return __rm;
			} finally {
				// Keeps p0 reachable until the Java call returns, because only its raw handle was
				// passed.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Core']/method[@name='getFilteredReqDesc' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.net.URL']]"
		[Register ("getFilteredReqDesc", "(Ljava/lang/String;Ljava/net/URL;)Ljava/lang/String;", "")]
		public static unsafe string GetFilteredReqDesc (string p0, global::Java.Net.URL p1)
		{
			// The managed string becomes a Java string local reference that is released in finally
			// after the call.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("getFilteredReqDesc.(Ljava/lang/String;Ljava/net/URL;)Ljava/lang/String;", __args);
				// Converts the returned Java string to a managed string and takes over its local
				// reference, so no separate delete is needed.
				return global::Android.Runtime.JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Core']/method[@name='removeFromCalloutTable' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.CustomSegment']]"
		[Register ("removeFromCalloutTable", "(Lcom/prisatix/android/agent/CustomSegment;)V", "")]
		public static unsafe void RemoveFromCalloutTable (global::EvnoVia.CustomSegment p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod ("removeFromCalloutTable.(Lcom/prisatix/android/agent/CustomSegment;)V", __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Core']/method[@name='saveSegment' and count(parameter)=1 and parameter[1][@type='com.prisatix.android.agent.CustomSegment']]"
		[Register ("saveSegment", "(Lcom/prisatix/android/agent/CustomSegment;)V", "")]
		public static unsafe void SaveSegment (global::EvnoVia.CustomSegment p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod ("saveSegment.(Lcom/prisatix/android/agent/CustomSegment;)V", __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

	}
}
