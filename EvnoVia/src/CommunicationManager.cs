/*
 * Peer for a Java class whose three protected methods can be called by managed subclasses and
 * overridden by them; Java calls reach the override through the cached connector delegates. The
 * Dao property reads and writes a Java instance field directly rather than going through a method,
 * converting between the Java object and its managed peer on every access. WriteLock is a nested
 * peer with its own member table that exposes a boolean query and a void call in the same way.
 * Managed code cannot construct this class directly; the only constructor wraps an existing
 * handle.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace EvnoVia {
	[global::Android.Runtime.Register ("com/prisatix/android/agent/CommunicationManager", DoNotGenerateAcw=true)]
	public class CommunicationManager : global::Java.Lang.Object {

		/// <summary>
		/// Lazily filled delegate caches for the three overridable methods.
		/// </summary>
		static Delegate cb_flushEvents;
		static Delegate cb_shutdown_J;
		static Delegate cb_stopTimerLoop;
		/// <summary>
		/// Protected: visible only to managed subclasses, mirroring the Java field's access.
		/// </summary>
		[global::Android.Runtime.Register ("dao")]
		protected global::EvnoVia.DB.DataAccessObject Dao {
			get {
				const string __id = "dao.Lcom/prisatix/android/agent/db/DataAccessObject;";
				// Each read fetches the field's current value from Java.
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Wraps the fetched object as its managed peer and takes ownership of the local
				// reference returned by the read.
				return global::Java.Lang.Object.GetObject<global::EvnoVia.DB.DataAccessObject> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "dao.Lcom/prisatix/android/agent/db/DataAccessObject;";
				// Creates a local reference for the value, or zero when value is null, which
				// stores a Java null in the field.
				var native_value = JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Once set, the Java field holds its own reference to the object, so the
					// temporary local reference is deleted even if SetValue throws.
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
		/// Only constructor: it wraps an existing Java object, so instances come from Java or from
		/// managed subclasses.
		/// </summary>
		protected CommunicationManager (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		static Delegate GetFlushEventsHandler ()
		{
			if (cb_flushEvents == null)
				cb_flushEvents = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_FlushEvents);
			return cb_flushEvents;
		}

		/// <summary>
		/// Java-to-managed bridge for flushEvents; it dispatches to a managed override when one
		/// exists.
		/// </summary>
		static void n_FlushEvents (IntPtr jnienv, IntPtr native__this)
		{
			CommunicationManager __this = global::Java.Lang.Object.GetObject<EvnoVia.CommunicationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.FlushEvents ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CommunicationManager']/method[@name='flushEvents' and count(parameter)=0]"
		[Register ("flushEvents", "()V", "GetFlushEventsHandler")]
		protected virtual unsafe void FlushEvents ()
		{
			try {
				// Calls the Java flushEvents; a managed override that calls base reaches the Java
				// implementation.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("flushEvents.()V", this, null);
			} finally {
			}
		}

		static Delegate GetShutdown_JHandler ()
		{
			if (cb_shutdown_J == null)
				cb_shutdown_J = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, long>) n_Shutdown_J);
			return cb_shutdown_J;
		}

		/// <summary>
		/// Java-to-managed bridge for shutdown; the long is passed through unchanged.
		/// </summary>
		static void n_Shutdown_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			CommunicationManager __this = global::Java.Lang.Object.GetObject<EvnoVia.CommunicationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.Shutdown (p0);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CommunicationManager']/method[@name='shutdown' and count(parameter)=1 and parameter[1][@type='long']]"
		[Register ("shutdown", "(J)V", "GetShutdown_JHandler")]
		protected virtual unsafe void Shutdown (long p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// p0 is passed as a JNI long ("J") with no managed-side checks.
				__args [0] = new JniArgumentValue (p0);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("shutdown.(J)V", this, __args);
			} finally {
			}
		}

		static Delegate GetStopTimerLoopHandler ()
		{
			if (cb_stopTimerLoop == null)
				cb_stopTimerLoop = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_StopTimerLoop);
			return cb_stopTimerLoop;
		}

		/// <summary>
		/// Java-to-managed bridge for stopTimerLoop.
		/// </summary>
		static void n_StopTimerLoop (IntPtr jnienv, IntPtr native__this)
		{
			CommunicationManager __this = global::Java.Lang.Object.GetObject<EvnoVia.CommunicationManager> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.StopTimerLoop ();
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CommunicationManager']/method[@name='stopTimerLoop' and count(parameter)=0]"
		[Register ("stopTimerLoop", "()V", "GetStopTimerLoopHandler")]
		protected virtual unsafe void StopTimerLoop ()
		{
			try {
				_members.InstanceMethods.InvokeVirtualVoidMethod ("stopTimerLoop.()V", this, null);
			} finally {
			}
		}

		/// <summary>
		/// Member table for CommunicationManager only; WriteLock uses its own.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/CommunicationManager", typeof (CommunicationManager));

		/// <summary>
		/// Nested peer for CommunicationManager$WriteLock. It is protected internal, so only
		/// subclasses and this assembly can use it, and instances come only from Java handles.
		/// </summary>
		[global::Android.Runtime.Register ("com/prisatix/android/agent/CommunicationManager$WriteLock", DoNotGenerateAcw=true)]
		protected internal class WriteLock : global::Java.Lang.Object {

			/// <summary>
			/// Connector delegate caches for available and release, filled on first request.
			/// </summary>
			static Delegate cb_available;
			static Delegate cb_release;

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

			protected WriteLock (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static Delegate GetAvailableHandler ()
			{
				if (cb_available == null)
					cb_available = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_Available);
				return cb_available;
			}

			/// <summary>
			/// Returns the managed override's boolean to Java as the result of available().
			/// </summary>
			static bool n_Available (IntPtr jnienv, IntPtr native__this)
			{
				CommunicationManager.WriteLock __this = global::Java.Lang.Object.GetObject<EvnoVia.CommunicationManager.WriteLock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Available ();
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CommunicationManager.WriteLock']/method[@name='available' and count(parameter)=0]"
			[Register ("available", "()Z", "GetAvailableHandler")]
			public virtual unsafe bool Available ()
			{
				try {
					// Returns the Java method's boolean result unchanged.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod ("available.()Z", this, null);
					return __rm;
				} finally {
				}
			}

			static Delegate GetReleaseHandler ()
			{
				if (cb_release == null)
					cb_release = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr>) n_Release);
				return cb_release;
			}

			/// <summary>
			/// Java-to-managed bridge for release.
			/// </summary>
			static void n_Release (IntPtr jnienv, IntPtr native__this)
			{
				CommunicationManager.WriteLock __this = global::Java.Lang.Object.GetObject<EvnoVia.CommunicationManager.WriteLock> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				__this.Release ();
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent']/class[@name='CommunicationManager.WriteLock']/method[@name='release' and count(parameter)=0]"
			[Register ("release", "()V", "GetReleaseHandler")]
			public virtual unsafe void Release ()
			{
				try {
					// Calls the Java release method with no arguments.
					_members.InstanceMethods.InvokeVirtualVoidMethod ("release.()V", this, null);
				} finally {
				}
			}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/CommunicationManager$WriteLock", typeof (CommunicationManager.WriteLock));
		}
	}
}
