/*
 * Exposes to managed code a Java class that holds a stack-trace line count, and a nested Java enum
 * of lifecycle stages. The count is a C# const, so its value is fixed into managed code at build
 * time. Each enum constant, by contrast, is read from the Java class's static field every time it
 * is accessed. The nested enum has its own _members lookup, separate from the outer class's,
 * because it is a separate Java class; the $ in its JNI name marks a nested class. ValueOf and
 * Values call the enum's static Java methods, so the accepted names and their order follow the
 * Java declaration.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvnoVia.Data
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='LcDataConstants']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/data/LcDataConstants", DoNotGenerateAcw=true)]
	public class LcDataConstants : global::Java.Lang.Object {
		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='LcDataConstants']/field[@name='DEF_STACKTRACE_LINES']"
		[global::Android.Runtime.RegisterAttribute("DEF_STACKTRACE_LINES")]
		public const int DefStacktraceLines = (int) 10;

		/// <summary>
		/// The lookup for the outer Java class only; the nested enum uses its own.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/data/LcDataConstants", typeof (LcDataConstants));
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
		/// The runtime uses this to wrap an existing Java instance.
		/// </summary>
		protected LcDataConstants (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='LcDataConstants']/constructor[@name='LcDataConstants' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe LcDataConstants () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound, no second instance is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The constructor takes no arguments, so null is passed where an argument array
				// would go.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='LcDataConstants$LcState']"
		[global::Android.Runtime.Register ("com/prisatix/android/agent/data/LcDataConstants$LcState", DoNotGenerateAcw=true)]
		public sealed class LcState : global::Java.Lang.Enum {
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='LcDataConstants$LcState']/field[@name='onActivityCreate']"
			[global::Android.Runtime.RegisterAttribute("onActivityCreate")]
			public static global::EvnoVia.Data.LcDataConstants.LcState OnActivityCreate {
				// Each read fetches the static field again. Because a Java enum constant is a
				// single object, comparing two results with Equals is reliable even if the
				// wrappers differ.
				get {
					// The static field read gives a local reference, which GetObject releases
					// through TransferLocalRef.
					return global::Java.Lang.Object.GetObject<global::EvnoVia.Data.LcDataConstants.LcState> (_members.StaticFields.GetObjectValue ("onActivityCreate.Lcom/prisatix/android/agent/data/LcDataConstants$LcState;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='LcDataConstants$LcState']/field[@name='onActivityDestroy']"
			[global::Android.Runtime.RegisterAttribute("onActivityDestroy")]
			public static global::EvnoVia.Data.LcDataConstants.LcState OnActivityDestroy {
				get {
					return global::Java.Lang.Object.GetObject<global::EvnoVia.Data.LcDataConstants.LcState> (_members.StaticFields.GetObjectValue ("onActivityDestroy.Lcom/prisatix/android/agent/data/LcDataConstants$LcState;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='LcDataConstants$LcState']/field[@name='onActivityPause']"
			[global::Android.Runtime.RegisterAttribute("onActivityPause")]
			public static global::EvnoVia.Data.LcDataConstants.LcState OnActivityPause {
				get {
					return global::Java.Lang.Object.GetObject<global::EvnoVia.Data.LcDataConstants.LcState> (_members.StaticFields.GetObjectValue ("onActivityPause.Lcom/prisatix/android/agent/data/LcDataConstants$LcState;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='LcDataConstants$LcState']/field[@name='onActivityPostCreate']"
			[global::Android.Runtime.RegisterAttribute("onActivityPostCreate")]
			public static global::EvnoVia.Data.LcDataConstants.LcState OnActivityPostCreate {
				get {
					// A separate constant from OnActivityCreate, with its own static field, so
					// code matching on one does not match the other.
					return global::Java.Lang.Object.GetObject<global::EvnoVia.Data.LcDataConstants.LcState> (_members.StaticFields.GetObjectValue ("onActivityPostCreate.Lcom/prisatix/android/agent/data/LcDataConstants$LcState;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='LcDataConstants$LcState']/field[@name='onActivityPostResume']"
			[global::Android.Runtime.RegisterAttribute("onActivityPostResume")]
			public static global::EvnoVia.Data.LcDataConstants.LcState OnActivityPostResume {
				get {
					// The key must match the Java field name and type exactly; renaming only the
					// C# property leaves the lookup unchanged.
					return global::Java.Lang.Object.GetObject<global::EvnoVia.Data.LcDataConstants.LcState> (_members.StaticFields.GetObjectValue ("onActivityPostResume.Lcom/prisatix/android/agent/data/LcDataConstants$LcState;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='LcDataConstants$LcState']/field[@name='onActivityRestart']"
			[global::Android.Runtime.RegisterAttribute("onActivityRestart")]
			public static global::EvnoVia.Data.LcDataConstants.LcState OnActivityRestart {
				get {
					return global::Java.Lang.Object.GetObject<global::EvnoVia.Data.LcDataConstants.LcState> (_members.StaticFields.GetObjectValue ("onActivityRestart.Lcom/prisatix/android/agent/data/LcDataConstants$LcState;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='LcDataConstants$LcState']/field[@name='onActivityResume']"
			[global::Android.Runtime.RegisterAttribute("onActivityResume")]
			public static global::EvnoVia.Data.LcDataConstants.LcState OnActivityResume {
				get {
					return global::Java.Lang.Object.GetObject<global::EvnoVia.Data.LcDataConstants.LcState> (_members.StaticFields.GetObjectValue ("onActivityResume.Lcom/prisatix/android/agent/data/LcDataConstants$LcState;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='LcDataConstants$LcState']/field[@name='onActivityStart']"
			[global::Android.Runtime.RegisterAttribute("onActivityStart")]
			public static global::EvnoVia.Data.LcDataConstants.LcState OnActivityStart {
				get {
					return global::Java.Lang.Object.GetObject<global::EvnoVia.Data.LcDataConstants.LcState> (_members.StaticFields.GetObjectValue ("onActivityStart.Lcom/prisatix/android/agent/data/LcDataConstants$LcState;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='LcDataConstants$LcState']/field[@name='onActivityStop']"
			[global::Android.Runtime.RegisterAttribute("onActivityStop")]
			public static global::EvnoVia.Data.LcDataConstants.LcState OnActivityStop {
				get {
					return global::Java.Lang.Object.GetObject<global::EvnoVia.Data.LcDataConstants.LcState> (_members.StaticFields.GetObjectValue ("onActivityStop.Lcom/prisatix/android/agent/data/LcDataConstants$LcState;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='LcDataConstants$LcState']/field[@name='onApplicationCreate']"
			[global::Android.Runtime.RegisterAttribute("onApplicationCreate")]
			public static global::EvnoVia.Data.LcDataConstants.LcState OnApplicationCreate {
				get {
					// The application-level constants are read the same way as the activity-level
					// ones.
					return global::Java.Lang.Object.GetObject<global::EvnoVia.Data.LcDataConstants.LcState> (_members.StaticFields.GetObjectValue ("onApplicationCreate.Lcom/prisatix/android/agent/data/LcDataConstants$LcState;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			
			// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='LcDataConstants$LcState']/field[@name='onApplicationPostCreate']"
			[global::Android.Runtime.RegisterAttribute("onApplicationPostCreate")]
			public static global::EvnoVia.Data.LcDataConstants.LcState OnApplicationPostCreate {
				get {
					return global::Java.Lang.Object.GetObject<global::EvnoVia.Data.LcDataConstants.LcState> (_members.StaticFields.GetObjectValue ("onApplicationPostCreate.Lcom/prisatix/android/agent/data/LcDataConstants$LcState;").Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Declaring _members in the nested class hides the outer class's field of the same
			/// name, so every member below resolves against the enum's Java class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/data/LcDataConstants$LcState", typeof (LcState));
			/// <summary>
			/// new hides the inherited class_ref, so this returns the handle for the nested enum
			/// class.
			/// </summary>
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

			/// <summary>
			/// Internal, so managed code cannot make new enum values; instances only come from
			/// wrapping Java's constants.
			/// </summary>
			internal LcState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='LcDataConstants$LcState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/prisatix/android/agent/data/LcDataConstants$LcState;", "")]
			public static unsafe global::EvnoVia.Data.LcDataConstants.LcState ValueOf (string p0)
			{
				// Copies the C# string into a new Java string; a null p0 gives a zero handle.
				IntPtr native_p0 = JNIEnv.NewString (p0);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The string is passed as a handle in the one argument slot.
					__args [0] = new JniArgumentValue (native_p0);
					// Java's valueOf only accepts a declared constant name and throws for any
					// other name, so the Java exception reaches the caller.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/prisatix/android/agent/data/LcDataConstants$LcState;", __args);
					return global::Java.Lang.Object.GetObject<global::EvnoVia.Data.LcDataConstants.LcState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the temporary Java string whether or not valueOf threw.
					JNIEnv.DeleteLocalRef (native_p0);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.data']/class[@name='LcDataConstants$LcState']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/prisatix/android/agent/data/LcDataConstants$LcState;", "")]
			public static unsafe global::EvnoVia.Data.LcDataConstants.LcState[] Values ()
			{
				try {
					// Java's values() returns a new array on each call.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/prisatix/android/agent/data/LcDataConstants$LcState;", null);
					// GetArray builds a managed array of wrappers in declaration order and
					// releases the Java array through TransferLocalRef.
					return (global::EvnoVia.Data.LcDataConstants.LcState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::EvnoVia.Data.LcDataConstants.LcState));
				} finally {
				}
			}
		}
	}
}
