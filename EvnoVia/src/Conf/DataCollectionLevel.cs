/*
 * Exposes a Java enum to managed code. Three static properties read the enum constants from Java
 * static fields, and ValueOf and Values forward to the enum's static methods of the same names.
 * Instances are never constructed in managed code; GetObject only wraps constants that already
 * exist in Java.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvnoVia.Conf {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='DataCollectionLevel']"
	[Register ("com/prisatix/android/agent/conf/DataCollectionLevel", DoNotGenerateAcw=true)]
	public sealed class DataCollectionLevel : global::Java.Lang.Enum {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='DataCollectionLevel']/field[@name='OFF']"
		[Register ("OFF")]
		public static DataCollectionLevel Off {
			// Every read makes a new JNI static field access; the constant is not cached on the
			// managed side.
			get {
				return global::Java.Lang.Object.GetObject<DataCollectionLevel> (_members.StaticFields.GetObjectValue ("OFF.Lcom/prisatix/android/agent/conf/DataCollectionLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='DataCollectionLevel']/field[@name='PERFORMANCE']"
		[Register ("PERFORMANCE")]
		public static DataCollectionLevel Performance {
			get {
				return global::Java.Lang.Object.GetObject<DataCollectionLevel> (_members.StaticFields.GetObjectValue ("PERFORMANCE.Lcom/prisatix/android/agent/conf/DataCollectionLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='DataCollectionLevel']/field[@name='USER_BEHAVIOR']"
		[Register ("USER_BEHAVIOR")]
		public static DataCollectionLevel UserBehavior {
			get {
				return global::Java.Lang.Object.GetObject<DataCollectionLevel> (_members.StaticFields.GetObjectValue ("USER_BEHAVIOR.Lcom/prisatix/android/agent/conf/DataCollectionLevel;").Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Although it is declared after the properties, this static field initializer has run
		/// before any static member that reads _members.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/conf/DataCollectionLevel", typeof (DataCollectionLevel));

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
		/// Internal, so only the runtime's GetObject creates wrappers, and only around Java
		/// constants that already exist.
		/// </summary>
		internal DataCollectionLevel (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='DataCollectionLevel']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/prisatix/android/agent/conf/DataCollectionLevel;", "")]
		public static unsafe global::EvnoVia.Conf.DataCollectionLevel ValueOf (string p0)
		{
			// The name is handed to Java's valueOf, which throws IllegalArgumentException for a
			// name that matches no constant; that exception surfaces here as a managed exception.
			var __p0 = JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (__p0);
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/prisatix/android/agent/conf/DataCollectionLevel;", __args);
				// Wraps the matching constant and takes over the local reference.
				return global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.DataCollectionLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (__p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.conf']/class[@name='DataCollectionLevel']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/prisatix/android/agent/conf/DataCollectionLevel;", "")]
		public static unsafe global::EvnoVia.Conf.DataCollectionLevel[] Values ()
		{
			try {
				// The method takes no arguments, so null is passed as the argument pointer.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/prisatix/android/agent/conf/DataCollectionLevel;", null);
				// Each element of the Java array is wrapped into a managed array. Java's values()
				// returns a new array on every call, so changing the result does not affect later
				// calls.
				return (global::EvnoVia.Conf.DataCollectionLevel[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::EvnoVia.Conf.DataCollectionLevel));
			} finally {
			}
		}
	}
}
