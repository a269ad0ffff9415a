/*
 * Exposes public fields of the Java metrics object as managed properties that read and write those
 * fields directly through JNI, so no Java getter or setter code runs. Each access looks the field
 * up by an id made of its name and JNI type. For example, batteryLevel.I is an int, deviceRooted.Z
 * is a boolean and cpuInformation.Ljava/lang/String; is a string. Reading a property returns
 * whatever the Java side last stored in the field, not a fresh measurement.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvnoVia.Metrics {
	public partial class AndroidMetrics {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='AndroidMetrics']/field[@name='batteryLevel']"
		[Register ("batteryLevel")]
		public int BatteryLevel {
			get {
				const string __id = "batteryLevel.I";
				// Primitive int fields come back as plain values, so there is no reference to
				// release.
				int __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "batteryLevel.I";
				try {
					// The int is written as given; no range is enforced here.
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='AndroidMetrics']/field[@name='connectionType']"
		[Register ("connectionType")]
		public EvnoVia.Metrics.ConnectionType ConnectionType {
			get {
				const string __id = "connectionType.Lcom/prisatix/android/agent/metrics/ConnectionType;";
				// GetObjectValue returns a new local reference to the enum constant held in the
				// field.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The wrapper takes over that local reference. The ! only silences the compiler
				// warning and performs no null check.
				return global::Java.Lang.Object.GetObject<EvnoVia.Metrics.ConnectionType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
			set {
				const string __id = "connectionType.Lcom/prisatix/android/agent/metrics/ConnectionType;";
				// ToLocalJniHandle makes a temporary local reference to the Java enum constant for
				// the store.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Once set, the field keeps its own reference, so the temporary local
					// reference is deleted even when SetValue throws.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='AndroidMetrics']/field[@name='cpuInformation']"
		[Register ("cpuInformation")]
		public string? CpuInformation {
			get {
				const string __id = "cpuInformation.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetString converts the Java string to a managed string and releases the local
				// reference it was given.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "cpuInformation.Ljava/lang/String;";
				// NewString builds a new Java string from the managed value, used only for this
				// store.
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleted in finally so that each set leaves no local reference behind. This
					// matters when many properties are set within the same JNI frame.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='AndroidMetrics']/field[@name='deviceCarrier']"
		[Register ("deviceCarrier")]
		public string? DeviceCarrier {
			get {
				const string __id = "deviceCarrier.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The return type is nullable because a Java String field can hold null.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "deviceCarrier.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='AndroidMetrics']/field[@name='deviceMemoryFree']"
		[Register ("deviceMemoryFree")]
		public Java.Lang.Long? DeviceMemoryFree {
			get {
				const string __id = "deviceMemoryFree.Ljava/lang/Long;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// This is a boxed java.lang.Long, unlike the int fields, so the property is
				// nullable and returns a wrapper rather than a number.
				return global::Java.Lang.Object.GetObject<Java.Lang.Long> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "deviceMemoryFree.Ljava/lang/Long;";
				// ToLocalJniHandle supplies a local reference for the Long wrapper, and the
				// finally block releases it once the field holds its own reference.
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='AndroidMetrics']/field[@name='deviceMemorySize']"
		[Register ("deviceMemorySize")]
		public Java.Lang.Long? DeviceMemorySize {
			get {
				const string __id = "deviceMemorySize.Ljava/lang/Long;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Uses the same boxed Long handling as DeviceMemoryFree; the two fields are read
				// independently.
				return global::Java.Lang.Object.GetObject<Java.Lang.Long> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "deviceMemorySize.Ljava/lang/Long;";
				IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='AndroidMetrics']/field[@name='deviceOrientation']"
		[Register ("deviceOrientation")]
		public int DeviceOrientation {
			get {
				const string __id = "deviceOrientation.I";
				// Read directly as a JNI int; the integer is whatever code the Java side stored.
				int __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "deviceOrientation.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='AndroidMetrics']/field[@name='deviceRooted']"
		[Register ("deviceRooted")]
		public bool DeviceRooted {
			get {
				const string __id = "deviceRooted.Z";
				// The JNI boolean field, signature Z, is returned as a C# bool.
				bool __v = _members.InstanceFields.GetBooleanValue (__id, this);
				return __v;
			}
			set {
				const string __id = "deviceRooted.Z";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='AndroidMetrics']/field[@name='manufacturer']"
		[Register ("manufacturer")]
		public string? Manufacturer {
			get {
				const string __id = "manufacturer.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Another string field; the getter and setter follow the CpuInformation pattern of
				// converting and releasing one local reference per access.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "manufacturer.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='AndroidMetrics']/field[@name='modelId']"
		[Register ("modelId")]
		public string? ModelId {
			get {
				const string __id = "modelId.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Each read crosses JNI and builds a new managed string.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "modelId.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='AndroidMetrics']/field[@name='networkProtocol']"
		[Register ("networkProtocol")]
		public string? NetworkProtocol {
			get {
				const string __id = "networkProtocol.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// A string field read through the same id pattern, here
				// networkProtocol.Ljava/lang/String;.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "networkProtocol.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='AndroidMetrics']/field[@name='operatingSystem']"
		[Register ("operatingSystem")]
		public string? OperatingSystem {
			get {
				const string __id = "operatingSystem.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Inside AndroidMetrics this property's name hides the System.OperatingSystem
				// type, so code in the class that means that type must qualify it.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "operatingSystem.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='AndroidMetrics']/field[@name='screenDensityDpi']"
		[Register ("screenDensityDpi")]
		public int ScreenDensityDpi {
			get {
				const string __id = "screenDensityDpi.I";
				int __v = _members.InstanceFields.GetInt32Value (__id, this);
				// An int field read directly; no conversion between density units happens here.
				return __v;
			}
			set {
				const string __id = "screenDensityDpi.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='AndroidMetrics']/field[@name='screenHeight']"
		[Register ("screenHeight")]
		public int ScreenHeight {
			get {
				const string __id = "screenHeight.I";
				int __v = _members.InstanceFields.GetInt32Value (__id, this);
				// Height and width are separate int fields, and nothing here keeps them consistent
				// with each other.
				return __v;
			}
			set {
				const string __id = "screenHeight.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='AndroidMetrics']/field[@name='screenWidth']"
		[Register ("screenWidth")]
		public int ScreenWidth {
			get {
				const string __id = "screenWidth.I";
				int __v = _members.InstanceFields.GetInt32Value (__id, this);
				return __v;
			}
			set {
				const string __id = "screenWidth.I";
				try {
					_members.InstanceFields.SetValue (__id, this, value);
				} finally {
				}
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='AndroidMetrics']/field[@name='userLang']"
		[Register ("userLang")]
		public string? UserLang {
			get {
				const string __id = "userLang.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Converted with GetString, like the other string fields.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "userLang.Ljava/lang/String;";
				IntPtr native_value = JNIEnv.NewString (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Released after the store, like every other string setter here.
					JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}
	}
}
