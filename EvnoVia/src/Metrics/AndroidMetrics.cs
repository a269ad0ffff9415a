/*
 * Binds the Java metrics class and routes Java-to-managed calls for its overridable members. For
 * each of the five overridable members, a static getter builds a JNI-callable delegate once and
 * caches it in a static field. The getter names match the third argument of the Register
 * attributes on AndroidMetrics' methods and virtual properties. Each n_ callback turns the raw
 * this handle into the managed wrapper, calls the managed member, and converts any object result
 * into a local JNI reference for the Java caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvnoVia.Metrics {

	[global::Android.Runtime.Register ("com/prisatix/android/agent/metrics/AndroidMetrics", DoNotGenerateAcw=true)]
	public partial class AndroidMetrics : global::Java.Lang.Object {

		static Delegate cb_getConnType;
#pragma warning disable 0169
		static Delegate GetGetConnTypeHandler ()
		{
			// Built on first request and reused afterwards; JNINativeWrapper wraps the callback
			// before it is handed to JNI.
			if (cb_getConnType == null)
				cb_getConnType = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_GetConnType);
			return cb_getConnType;
		}

		static IntPtr n_GetConnType (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer because the JNI caller still owns the this reference.
			EvnoVia.Metrics.AndroidMetrics __this = global::Java.Lang.Object.GetObject<EvnoVia.Metrics.AndroidMetrics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Returns a new local reference, which the Java caller receives as the method's
			// result.
			return JNIEnv.ToLocalJniHandle (__this.ConnType);
		}
#pragma warning restore 0169
		static Delegate cb_isNetworkAvailable;
#pragma warning disable 0169
		static Delegate GetIsNetworkAvailableHandler ()
		{
			if (cb_isNetworkAvailable == null)
				cb_isNetworkAvailable = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_IsNetworkAvailable);
			return cb_isNetworkAvailable;
		}

		static bool n_IsNetworkAvailable (IntPtr jnienv, IntPtr native__this)
		{
			EvnoVia.Metrics.AndroidMetrics __this = global::Java.Lang.Object.GetObject<EvnoVia.Metrics.AndroidMetrics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A bool needs no conversion, so the value is returned as is.
			return __this.IsNetworkAvailable;
		}
#pragma warning restore 0169
		static Delegate cb_getConnType_Landroid_net_NetworkInfo_;
#pragma warning disable 0169
		static Delegate GetGetConnType_Landroid_net_NetworkInfo_Handler ()
		{
			if (cb_getConnType_Landroid_net_NetworkInfo_ == null)
				cb_getConnType_Landroid_net_NetworkInfo_ = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr, IntPtr>) n_GetConnType_Landroid_net_NetworkInfo_);
			return cb_getConnType_Landroid_net_NetworkInfo_;
		}

		static IntPtr n_GetConnType_Landroid_net_NetworkInfo_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			EvnoVia.Metrics.AndroidMetrics __this = global::Java.Lang.Object.GetObject<EvnoVia.Metrics.AndroidMetrics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The NetworkInfo argument is wrapped without taking ownership, since that reference
			// belongs to the JNI call.
			global::Android.Net.NetworkInfo? p0 = global::Java.Lang.Object.GetObject<global::Android.Net.NetworkInfo> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Calls the managed GetConnType, which a subclass may override, and hands the result
			// back as a local reference.
			IntPtr __ret = JNIEnv.ToLocalJniHandle (__this.GetConnType (p0));
			return __ret;
		}
#pragma warning restore 0169
		static Delegate cb_updateBasicMetrics;
#pragma warning disable 0169
		static Delegate GetUpdateBasicMetricsHandler ()
		{
			if (cb_updateBasicMetrics == null)
				cb_updateBasicMetrics = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateBasicMetrics);
			return cb_updateBasicMetrics;
		}

		static void n_UpdateBasicMetrics (IntPtr jnienv, IntPtr native__this)
		{
			EvnoVia.Metrics.AndroidMetrics __this = global::Java.Lang.Object.GetObject<EvnoVia.Metrics.AndroidMetrics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Dispatches to the managed UpdateBasicMetrics, which a subclass may override.
			__this.UpdateBasicMetrics ();
		}
#pragma warning restore 0169
		static Delegate cb_updateCommonMetrics;
#pragma warning disable 0169
		static Delegate GetUpdateCommonMetricsHandler ()
		{
			if (cb_updateCommonMetrics == null)
				cb_updateCommonMetrics = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateCommonMetrics);
			return cb_updateCommonMetrics;
		}

		static void n_UpdateCommonMetrics (IntPtr jnienv, IntPtr native__this)
		{
			EvnoVia.Metrics.AndroidMetrics __this = global::Java.Lang.Object.GetObject<EvnoVia.Metrics.AndroidMetrics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same dispatch for the common metrics update.
			__this.UpdateCommonMetrics ();
		}
#pragma warning restore 0169
		static Delegate cb_updateVerboseMetrics;
#pragma warning disable 0169
		static Delegate GetUpdateVerboseMetricsHandler ()
		{
			if (cb_updateVerboseMetrics == null)
				cb_updateVerboseMetrics = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_UpdateVerboseMetrics);
			return cb_updateVerboseMetrics;
		}

		static void n_UpdateVerboseMetrics (IntPtr jnienv, IntPtr native__this)
		{
			EvnoVia.Metrics.AndroidMetrics __this = global::Java.Lang.Object.GetObject<EvnoVia.Metrics.AndroidMetrics> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Same dispatch for the verbose metrics update.
			__this.UpdateVerboseMetrics ();
		}
#pragma warning restore 0169
	}
}
