/*
 * Exposes the five Java enum constants of ConnectionType as static properties, each read from its
 * static field on every access.
 */
using System;
using Android.Runtime;

namespace EvnoVia.Metrics {
	/// <java-name>
	/// com/prisatix/android/agent/metrics/ConnectionType
	/// </java-name>
	public partial class ConnectionType {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='ConnectionType']/field[@name='LAN']"
		[Register ("LAN")]
		public static global::EvnoVia.Metrics.ConnectionType Lan {
			get {
				// The id pairs the constant's field name with its JNI type, here the enum class
				// itself.
				const string __id = "LAN.Lcom/prisatix/android/agent/metrics/ConnectionType;";
				// A static field needs no instance, so only the id is passed.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// The local reference from the field read is handed to the wrapper, which releases
				// it; the ! performs no null check.
				return global::Java.Lang.Object.GetObject<EvnoVia.Metrics.ConnectionType> (__v.Handle, JniHandleOwnership.TransferLocalRef) !;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='ConnectionType']/field[@name='MOBILE']"
		[Register ("MOBILE")]
		public static global::EvnoVia.Metrics.ConnectionType Mobile {
			get {
				const string __id = "MOBILE.Lcom/prisatix/android/agent/metrics/ConnectionType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Same static field read as Lan; each getter differs only in the field name in its
				// id.
				return global::Java.Lang.Object.GetObject<EvnoVia.Metrics.ConnectionType> (__v.Handle, JniHandleOwnership.TransferLocalRef) !;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='ConnectionType']/field[@name='OFFLINE']"
		[Register ("OFFLINE")]
		public static global::EvnoVia.Metrics.ConnectionType Offline {
			get {
				const string __id = "OFFLINE.Lcom/prisatix/android/agent/metrics/ConnectionType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<EvnoVia.Metrics.ConnectionType> (__v.Handle, JniHandleOwnership.TransferLocalRef) !;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='ConnectionType']/field[@name='OTHER']"
		[Register ("OTHER")]
		public static global::EvnoVia.Metrics.ConnectionType Other {
			get {
				const string __id = "OTHER.Lcom/prisatix/android/agent/metrics/ConnectionType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<EvnoVia.Metrics.ConnectionType> (__v.Handle, JniHandleOwnership.TransferLocalRef) !;
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='ConnectionType']/field[@name='WIFI']"
		[Register ("WIFI")]
		public static global::EvnoVia.Metrics.ConnectionType Wifi {
			get {
				const string __id = "WIFI.Lcom/prisatix/android/agent/metrics/ConnectionType;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				// Last of the five constants; Values returns all of them as one array.
				return global::Java.Lang.Object.GetObject<EvnoVia.Metrics.ConnectionType> (__v.Handle, JniHandleOwnership.TransferLocalRef) !;
			}
		}
	}
}
