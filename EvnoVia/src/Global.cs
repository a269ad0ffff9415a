using Android.Runtime;
using Java.Interop;
using System;
using System.Collections.Generic;

namespace EvnoVia {

	/// <summary>
	/// Plain Java class with static settings and string constants; no Java callable wrapper is
	/// generated.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/agent/Global", DoNotGenerateAcw=true)]
	public class Global : global::Java.Lang.Object {

		[Register (".ctor", "()V", "")]
		public unsafe Global () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A subclass constructor may already have bound a handle through the protected
			// constructor; creating a second Java instance would orphan it.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation is split into start and finish so the handle is set before the Java
				// constructor completes, and callbacks reaching this peer find it already bound.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Reads and writes the live Java static field, so a change here is seen at once by Java
		/// code that reads DEBUG.
		/// </summary>
		[Register ("DEBUG")]
		public static bool Debug {
			get {
				const string __id = "DEBUG.Z";

				var __v = _members.StaticFields.GetBooleanValue (__id);
				return __v;
			}
			set {
				const string __id = "DEBUG.Z";

				try {
					_members.StaticFields.SetValue (__id, value);
				} finally {
				}
			}
		}

		[Register ("LOG_PREFIX")]
		public static string LogPrefix {
			get {
				const string __id = "LOG_PREFIX.Ljava/lang/String;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// Takes ownership of the local reference and converts it to a managed string; a
				// null field gives a null string.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "LOG_PREFIX.Ljava/lang/String;";

				// A null value yields a zero handle, which sets the Java field to null.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
				} finally {
					// Freed in finally; SetValue has already stored its own reference to the
					// string in the field.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Read-only: there is no setter, so the permissions list can only be changed from Java.
		/// </summary>
		[Register ("REQUIRED_PERMISSIONS")]
		public static IList<string> RequiredPermissions {
			get {
				const string __id = "REQUIRED_PERMISSIONS.[Ljava/lang/String;";

				var __v = _members.StaticFields.GetObjectValue (__id);
				// Wraps the Java array; its contents are read from the array the field points to
				// at this moment.
				return JavaArray<string>.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/prisatix/android/agent/Global", typeof (Global));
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
		/// Needed by the runtime and by subclasses to wrap an existing Java instance without
		/// calling the Java constructor.
		/// </summary>
		protected Global (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Global']/field[@name='AMPERSAND' and count(parameter)=0]"
		[Register ("AMPERSAND")]
		public const string Ampersand = (string) "&";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Global']/field[@name='BLANK' and count(parameter)=0]"
		[Register ("BLANK")]
		public const string Blank = (string) " ";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Global']/field[@name='CHAR_SET_NAME' and count(parameter)=0]"
		[Register ("CHAR_SET_NAME")]
		public const string CharSetName = (string) "UTF-8";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Global']/field[@name='COLON' and count(parameter)=0]"
		[Register ("COLON")]
		public const string Colon = (string) ":";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Global']/field[@name='COMMA' and count(parameter)=0]"
		[Register ("COMMA")]
		public const string Comma = (string) ",";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Global']/field[@name='DB_ERROR' and count(parameter)=0]"
		[Register ("DB_ERROR")]
		public const string DbError = (string) "Database error.";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Global']/field[@name='DOT' and count(parameter)=0]"
		[Register ("DOT")]
		public const string Dot = (string) ".";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Global']/field[@name='EMPTY_STRING' and count(parameter)=0]"
		[Register ("EMPTY_STRING")]
		public const string EmptyString = (string) "";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Global']/field[@name='EQUAL' and count(parameter)=0]"
		[Register ("EQUAL")]
		public const string Equal = (string) "=";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Global']/field[@name='HTTP' and count(parameter)=0]"
		[Register ("HTTP")]
		public const string Http = (string) "http";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Global']/field[@name='HTTPS' and count(parameter)=0]"
		[Register ("HTTPS")]
		public const string Https = (string) "https";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Global']/field[@name='HYPHEN' and count(parameter)=0]"
		[Register ("HYPHEN")]
		public const string Hyphen = (string) "-";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Global']/field[@name='LOADING' and count(parameter)=0]"
		[Register ("LOADING")]
		public const string Loading = (string) "Loading ";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Global']/field[@name='NEWLINE' and count(parameter)=0]"
		[Register ("NEWLINE")]
		public const string Newline = (string) "\n";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Global']/field[@name='QUESTION' and count(parameter)=0]"
		[Register ("QUESTION")]
		public const string Question = (string) "?";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Global']/field[@name='SEMICOLON' and count(parameter)=0]"
		[Register ("SEMICOLON")]
		public const string Semicolon = (string) ";";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Global']/field[@name='SHARED_PREFERENCES' and count(parameter)=0]"
		[Register ("SHARED_PREFERENCES")]
		public const string SharedPreferences = (string) "com.prisatix.android.dtxPref";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Global']/field[@name='SLASH' and count(parameter)=0]"
		[Register ("SLASH")]
		public const string Slash = (string) "/";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Global']/field[@name='UNDERSCORE' and count(parameter)=0]"
		[Register ("UNDERSCORE")]
		public const string Underscore = (string) "_";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Global']/field[@name='UNDERSCORE_ENCODED' and count(parameter)=0]"
		[Register ("UNDERSCORE_ENCODED")]
		public const string UnderscoreEncoded = (string) "%5F";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='Global']/field[@name='UNKNOWN' and count(parameter)=0]"
		[Register ("UNKNOWN")]
		public const string Unknown = (string) "unknown";
	}
}
