/*
 * Static-only peer for a Java class. Managed code reads its string constants directly, reads and
 * replaces a Java static Set field through Domains, and calls its static methods for the cookie
 * string, domain registration and per-Context cookie handling. Every member is static, and the
 * only constructor is internal and wraps an existing handle, so managed callers never need an
 * instance. String and Context arguments are passed by JNI reference, and any local reference
 * created for a call is released in a finally block afterwards.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Android.Runtime;
using Java.Interop;

namespace EvnoVia {
	[global::Android.Runtime.Register ("com/prisatix/android/agent/CookieCreator", DoNotGenerateAcw=true)]
	public sealed class CookieCreator : global::Java.Lang.Object {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CookieCreator']/field[@name='COOKIE_DELIMTER']"
		[Register ("COOKIE_DELIMTER")]
		public const string CookieDelimter = (string) "; ";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CookieCreator']/field[@name='COOKIE_NAME_JSA']"
		[Register ("COOKIE_NAME_JSA")]
		public const string CookieNameJsa = (string) "dtAdk";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CookieCreator']/field[@name='COOKIE_NAME_JSA_DTC']"
		[Register ("COOKIE_NAME_JSA_DTC")]
		public const string CookieNameJsaDtc = (string) "dtCookie";

		/// <summary>
		/// Maps to the Java static field "domains" of type java.util.Set.
		/// </summary>
		[Register ("domains")]
		public static global::System.Collections.ICollection Domains {
			get {
				const string __id = "domains.Ljava/util/Set;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Wraps the Set currently held in the field, with each read producing a new
				// wrapper. TransferLocalRef gives that wrapper ownership of the local reference.
				return global::Android.Runtime.JavaSet.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "domains.Ljava/util/Set;";
				// Converts the assigned collection into a local reference to a Java Set for
				// storing in the static field.
				var native_value = global::Android.Runtime.JavaSet.ToLocalJniHandle (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
				} finally {
					// The static field keeps its own reference, so the temporary local reference
					// is released even if the store throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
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
		/// Internal handle constructor: CookieCreator cannot be created or subclassed from outside
		/// this assembly.
		/// </summary>
		internal CookieCreator (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public static unsafe string DtCookie {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CookieCreator']/method[@name='getDtCookie' and count(parameter)=0]"
			[Register ("getDtCookie", "()Ljava/lang/String;", "")]
			get  {
				try {
					// Each read calls the Java static getDtCookie; nothing is cached on the
					// managed side.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("getDtCookie.()Ljava/lang/String;", null);
					// Converts the returned Java string to a managed string and frees its local
					// reference; a null Java result gives null.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CookieCreator']/method[@name='addDomainForCookies' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("addDomainForCookies", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool AddDomainForCookies (string p0)
		{
			// Creates a Java string local reference for the call.
			var native_p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Returns the boolean reported by the Java method.
				var __rm = _members.StaticMethods.InvokeBooleanMethod ("addDomainForCookies.(Ljava/lang/String;)Z", __args);
				return __rm;
			} finally {
				// Deletes the temporary string reference whether or not the call throws.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CookieCreator']/method[@name='allowFileCookies' and count(parameter)=0]"
		[Register ("allowFileCookies", "()V", "")]
		public static unsafe void AllowFileCookies ()
		{
			try {
				// Static void call with no arguments.
				_members.StaticMethods.InvokeVoidMethod ("allowFileCookies.()V", null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CookieCreator']/method[@name='deleteCookies' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("deleteCookies", "(Landroid/content/Context;)V", "")]
		public static unsafe void DeleteCookies (global::Android.Content.Context p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null Context is sent as a JNI null; otherwise its existing handle is passed.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod ("deleteCookies.(Landroid/content/Context;)V", __args);
			} finally {
				// Keeps the Context peer alive until the Java call returns.
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CookieCreator']/method[@name='resetCookiesAndDomains' and count(parameter)=0]"
		[Register ("resetCookiesAndDomains", "()V", "")]
		public static unsafe void ResetCookiesAndDomains ()
		{
			try {
				// Static void call with no arguments.
				_members.StaticMethods.InvokeVoidMethod ("resetCookiesAndDomains.()V", null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CookieCreator']/method[@name='restoreCookies' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register ("restoreCookies", "(Landroid/content/Context;)V", "")]
		public static unsafe void RestoreCookies (global::Android.Content.Context p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Same Context handling as DeleteCookies: null becomes a JNI null.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.StaticMethods.InvokeVoidMethod ("restoreCookies.(Landroid/content/Context;)V", __args);
			} finally {
				// Keeps the Context alive for the duration of the call.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// One member table serves all the static fields and methods of CookieCreator.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/CookieCreator", typeof (CookieCreator));
	}
}
