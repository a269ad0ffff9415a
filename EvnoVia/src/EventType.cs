/*
 * Exposes a Java enum to C# over JNI so managed code can pick event kinds by name. Each static
 * property fetches one enum constant from the Java class's static fields and wraps it in a managed
 * peer object. The instance properties call Java getters on a constant, and ValueOf and Values
 * call the enum's static methods. Every member resolves its field or method through the shared
 * static _members table, using a "name.descriptor" string.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace EvnoVia {
	/// <summary>
	/// Binds this managed type to the Java class named in the attribute, and DoNotGenerateAcw=true
	/// stops an Android callable wrapper from being emitted for it.
	/// </summary>
	[global::Android.Runtime.Register ("com/prisatix/android/agent/EventType", DoNotGenerateAcw=true)]
	public sealed class EventType : global::Java.Lang.Enum {

		[global::Android.Runtime.Register ("ACTION_AUTO")]
		public static EvnoVia.EventType ActionAuto {
			// GetObjectValue returns a local JNI reference, and TransferLocalRef hands it to
			// GetObject, which takes ownership and releases it. The id is the field name, a dot,
			// then its JNI type descriptor; a mismatch in either part only fails at runtime when
			// the property is read.
			get { return global::Java.Lang.Object.GetObject<EvnoVia.EventType> (_members.StaticFields.GetObjectValue ("ACTION_AUTO.Lcom/prisatix/android/agent/EventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("ACTION_AUTO_LOADING_APP")]
		public static EvnoVia.EventType ActionAutoLoadingApp {
			get { return global::Java.Lang.Object.GetObject<EvnoVia.EventType> (_members.StaticFields.GetObjectValue ("ACTION_AUTO_LOADING_APP.Lcom/prisatix/android/agent/EventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("ACTION_MANUEL")]
		public static EvnoVia.EventType ActionManuel {
			get { return global::Java.Lang.Object.GetObject<EvnoVia.EventType> (_members.StaticFields.GetObjectValue ("ACTION_MANUEL.Lcom/prisatix/android/agent/EventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("APP_START")]
		public static EvnoVia.EventType AppStart {
			get { return global::Java.Lang.Object.GetObject<EvnoVia.EventType> (_members.StaticFields.GetObjectValue ("APP_START.Lcom/prisatix/android/agent/EventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("CRASH")]
		public static EvnoVia.EventType Crash {
			get { return global::Java.Lang.Object.GetObject<EvnoVia.EventType> (_members.StaticFields.GetObjectValue ("CRASH.Lcom/prisatix/android/agent/EventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("DISPLAY")]
		public static EvnoVia.EventType Display {
			get { return global::Java.Lang.Object.GetObject<EvnoVia.EventType> (_members.StaticFields.GetObjectValue ("DISPLAY.Lcom/prisatix/android/agent/EventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("ERROR_EXCEPTION")]
		public static EvnoVia.EventType ErrorException {
			get { return global::Java.Lang.Object.GetObject<EvnoVia.EventType> (_members.StaticFields.GetObjectValue ("ERROR_EXCEPTION.Lcom/prisatix/android/agent/EventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("ERROR_INT")]
		public static EvnoVia.EventType ErrorInt {
			get { return global::Java.Lang.Object.GetObject<EvnoVia.EventType> (_members.StaticFields.GetObjectValue ("ERROR_INT.Lcom/prisatix/android/agent/EventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("IDENTIFY_USER")]
		public static EvnoVia.EventType IdentifyUser {
			get { return global::Java.Lang.Object.GetObject<EvnoVia.EventType> (_members.StaticFields.GetObjectValue ("IDENTIFY_USER.Lcom/prisatix/android/agent/EventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("NAMED_EVENT")]
		public static EvnoVia.EventType NamedEvent {
			get { return global::Java.Lang.Object.GetObject<EvnoVia.EventType> (_members.StaticFields.GetObjectValue ("NAMED_EVENT.Lcom/prisatix/android/agent/EventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("PLACEHOLDER")]
		public static EvnoVia.EventType Placeholder {
			get { return global::Java.Lang.Object.GetObject<EvnoVia.EventType> (_members.StaticFields.GetObjectValue ("PLACEHOLDER.Lcom/prisatix/android/agent/EventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("REDISPLAY")]
		public static EvnoVia.EventType Redisplay {
			get { return global::Java.Lang.Object.GetObject<EvnoVia.EventType> (_members.StaticFields.GetObjectValue ("REDISPLAY.Lcom/prisatix/android/agent/EventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("VALUE_DOUBLE")]
		public static EvnoVia.EventType ValueDouble {
			get { return global::Java.Lang.Object.GetObject<EvnoVia.EventType> (_members.StaticFields.GetObjectValue ("VALUE_DOUBLE.Lcom/prisatix/android/agent/EventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("VALUE_INT")]
		public static EvnoVia.EventType ValueInt {
			get { return global::Java.Lang.Object.GetObject<EvnoVia.EventType> (_members.StaticFields.GetObjectValue ("VALUE_INT.Lcom/prisatix/android/agent/EventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("VALUE_STRING")]
		public static EvnoVia.EventType ValueString {
			get { return global::Java.Lang.Object.GetObject<EvnoVia.EventType> (_members.StaticFields.GetObjectValue ("VALUE_STRING.Lcom/prisatix/android/agent/EventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("VISIT_END")]
		public static EvnoVia.EventType VisitEnd {
			get { return global::Java.Lang.Object.GetObject<EvnoVia.EventType> (_members.StaticFields.GetObjectValue ("VISIT_END.Lcom/prisatix/android/agent/EventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}

		[global::Android.Runtime.Register ("WEB_REQUEST")]
		public static EvnoVia.EventType WebRequest {
			get { return global::Java.Lang.Object.GetObject<EvnoVia.EventType> (_members.StaticFields.GetObjectValue ("WEB_REQUEST.Lcom/prisatix/android/agent/EventType;").Handle, JniHandleOwnership.TransferLocalRef); }
		}
		/// <summary>
		/// Returns the JNI handle of the Java class for the other members of this namespace that
		/// need it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Exposes the shared member table so base-class code resolves fields and methods against
		/// this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// Together with ThresholdType, tells Java.Lang.Object which Java class and managed type
		/// this binding stands for, so calls on subclasses can be told apart.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference; the constructor is internal because instances are
		/// obtained only from Java, through the static properties, ValueOf or Values.
		/// </summary>
		internal EventType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Built once in the type's static initialization, before any static property or method
		/// above can use it; the class path must match the one in the Register attribute.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/prisatix/android/agent/EventType", typeof (EventType));

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='EventType']/method[@name='getDataCollectionLevel' and count(parameter)=0]"
		public unsafe global::EvnoVia.Conf.DataCollectionLevel DataCollectionLevel {
			// Maps the getter to Java's getDataCollectionLevel, whose signature takes no arguments
			// and returns a DataCollectionLevel object.
			[Register ("getDataCollectionLevel", "()Lcom/prisatix/android/agent/conf/DataCollectionLevel;", "")]
			get {
				const string __id = "getDataCollectionLevel.()Lcom/prisatix/android/agent/conf/DataCollectionLevel;";
				try {
					// Calls the getter virtually on this constant; null means no arguments are
					// passed.
					var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
					// Turns the returned local reference into a managed DataCollectionLevel peer
					// and releases the reference.
					return global::Java.Lang.Object.GetObject<global::EvnoVia.Conf.DataCollectionLevel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='EventType']/method[@name='getProtocolId' and count(parameter)=0]"
		public unsafe int ProtocolId {
			[Register ("getProtocolId", "()I", "")]
			get {
				const string __id = "getProtocolId.()I";
				try {
					// A primitive int comes back by value, so no JNI reference needs to be
					// released.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='EventType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("valueOf", "(Ljava/lang/String;)Lcom/prisatix/android/agent/EventType;", "")]
		public static unsafe global::EvnoVia.EventType ValueOf (string p0)
		{
			// Creates a Java string as a local reference; it must be deleted in the finally block
			// so the local reference table does not fill when this is called in a loop.
			IntPtr native_p0 = JNIEnv.NewString (p0);
			try {
				// Uses one stack slot for the single argument, so the call makes no heap
				// allocation.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// Java's Enum.valueOf matches the exact constant name, such as "CRASH", and throws
				// for any name with no match; the exception reaches the caller, and the finally
				// block still runs.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/prisatix/android/agent/EventType;", __args);
				return global::Java.Lang.Object.GetObject<global::EvnoVia.EventType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs whether or not the lookup throws, which keeps the string reference from
				// leaking.
				JNIEnv.DeleteLocalRef (native_p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='EventType']/method[@name='values' and count(parameter)=0]"
		[Register ("values", "()[Lcom/prisatix/android/agent/EventType;", "")]
		public static unsafe global::EvnoVia.EventType[] Values ()
		{
			try {
				// Calls the static values() method with no arguments; it returns a Java array of
				// the constants.
				var __rm = _members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/prisatix/android/agent/EventType;", null);
				// Converts the Java array into a managed EventType[] whose items are peers for
				// each constant, taking ownership of the array's local reference.
				return (global::EvnoVia.EventType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::EvnoVia.EventType));
			} finally {
			}
		}

	}
}
