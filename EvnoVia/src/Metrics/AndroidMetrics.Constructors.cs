/*
 * Creates the Java object behind a new managed wrapper, passing a Context to its Java constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvnoVia.Metrics {
	public partial class AndroidMetrics {

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent.metrics']/class[@name='AndroidMetrics']/constructor[@name='AndroidMetrics' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe AndroidMetrics (global::Android.Content.Context? p0)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached, the Java peer exists, so no second Java object is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			const string __id = "(Landroid/content/Context;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// Passes the runtime type of this, which may be a subclass, rather than
				// AndroidMetrics itself.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the Context wrapper alive until the JNI calls that use its raw handle have
				// returned.
				global::System.GC.KeepAlive (p0);
			}
		}
	}
}
