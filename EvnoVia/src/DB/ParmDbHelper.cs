/*
 * Wraps a Java subclass of Android's SQLiteOpenHelper so that managed code can call its row and ID
 * operations, and Java can call back into managed overrides. Each Java method has three parts
 * here: a public virtual method that invokes the Java method through JNI, a static n_ callback,
 * and a Get...Handler factory. The factory is named in the method's Register attribute, and the
 * runtime uses it to route Java's call to a C# override when a subclass replaces the method. Every
 * call goes through the shared static _members lookup for the Java class. The two SQLite lifecycle
 * overrides forward Android's open-helper callbacks to the Java implementation.
 */
using System;
using Android.Content;
using Android.Database.Sqlite;
using Android.Runtime;
using Java.Interop;

namespace EvnoVia.DB
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='ParmDbHelper']"
	[global::Android.Runtime.Register ("com/prisatix/android/agent/db/ParmDbHelper", DoNotGenerateAcw=true)]
	public class ParmDbHelper : global::Android.Database.Sqlite.SQLiteOpenHelper {

		/// <summary>
		/// One lookup per Java class, used by every constructor, method and override in this type.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/prisatix/android/agent/db/ParmDbHelper", typeof (ParmDbHelper));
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
		/// The runtime uses this to wrap an existing Java helper; transfer says whether this peer
		/// takes over the reference.
		/// </summary>
		protected ParmDbHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='ParmDbHelper']/constructor[@name='ParmDbHelper' and count(parameter)=1 and parameter[1][@type='android.content.Context']]"
		[global::Android.Runtime.Register (".ctor", "(Landroid/content/Context;)V", "")]
		public unsafe ParmDbHelper (global::Android.Content.Context p0) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a Java object is already bound, no second Java helper is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null context is passed as a zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				// The Java object is made first and bound with SetHandle before
				// FinishCreateInstance, and both calls use the same signature.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/content/Context;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/content/Context;)V", this, __args);
			} finally {
				// Keeps the context wrapper reachable until the Java constructor has returned,
				// because only its handle was passed.
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// Built on first request and then reused, so each later registration gets the same
		/// delegate.
		/// </summary>
		static Delegate cb_createMainRow;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on CreateMainRow names this factory; the runtime calls it to get
		/// the native callback for managed overrides.
		/// </summary>
		static Delegate GetCreateMainRowHandler ()
		{
			if (cb_createMainRow == null)
				cb_createMainRow = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long>) n_CreateMainRow);
			return cb_createMainRow;
		}

		/// <summary>
		/// Java calls this entry point. It finds the managed peer for the Java this without taking
		/// ownership (DoNotTransfer, because the caller keeps its reference), then makes a virtual
		/// call so a C# override runs.
		/// </summary>
		static long n_CreateMainRow (IntPtr jnienv, IntPtr native__this)
		{
			global::EvnoVia.DB.ParmDbHelper __this = global::Java.Lang.Object.GetObject<global::EvnoVia.DB.ParmDbHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.CreateMainRow ();
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='ParmDbHelper']/method[@name='createMainRow' and count(parameter)=0]"
		[global::Android.Runtime.Register ("createMainRow", "()J", "GetCreateMainRowHandler")]
		public virtual unsafe long CreateMainRow ()
		{
			// The id is the Java method name joined with its JNI signature; ()J means no arguments
			// and a long result.
			const string __id = "createMainRow.()J";
			try {
				// The long that Java returns is handed back unchanged.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// Cached the same way as the other callback delegates: built once, then reused.
		/// </summary>
		static Delegate cb_fetchSessionId;
#pragma warning disable 0169
		static Delegate GetFetchSessionIdHandler ()
		{
			if (cb_fetchSessionId == null)
				cb_fetchSessionId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FetchSessionId);
			return cb_fetchSessionId;
		}

		/// <summary>
		/// Same dispatch as n_CreateMainRow, except the result is an object and must be turned back
		/// into a JNI handle for Java.
		/// </summary>
		static IntPtr n_FetchSessionId (IntPtr jnienv, IntPtr native__this)
		{
			global::EvnoVia.DB.ParmDbHelper __this = global::Java.Lang.Object.GetObject<global::EvnoVia.DB.ParmDbHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed Long becomes a local reference for Java; a null result becomes a zero
			// handle, which is Java null.
			return JNIEnv.ToLocalJniHandle (__this.FetchSessionId ());
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='ParmDbHelper']/method[@name='fetchSessionId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("fetchSessionId", "()Ljava/lang/Long;", "GetFetchSessionIdHandler")]
		public virtual unsafe global::Java.Lang.Long FetchSessionId ()
		{
			// The result is a boxed java.lang.Long, not a primitive long, so the Java method can
			// return null. Callers must check for null before reading the value.
			const string __id = "fetchSessionId.()Ljava/lang/Long;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A zero handle from Java gives a null managed Long. Otherwise GetObject wraps the
				// reference and releases the local reference.
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_fetchVisitorId;
#pragma warning disable 0169
		static Delegate GetFetchVisitorIdHandler ()
		{
			if (cb_fetchVisitorId == null)
				cb_fetchVisitorId = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, IntPtr>) n_FetchVisitorId);
			return cb_fetchVisitorId;
		}

		/// <summary>
		/// Mirrors n_FetchSessionId for the visitor ID.
		/// </summary>
		static IntPtr n_FetchVisitorId (IntPtr jnienv, IntPtr native__this)
		{
			global::EvnoVia.DB.ParmDbHelper __this = global::Java.Lang.Object.GetObject<global::EvnoVia.DB.ParmDbHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// A null result becomes Java null here too.
			return JNIEnv.ToLocalJniHandle (__this.FetchVisitorId ());
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='ParmDbHelper']/method[@name='fetchVisitorId' and count(parameter)=0]"
		[global::Android.Runtime.Register ("fetchVisitorId", "()Ljava/lang/Long;", "GetFetchVisitorIdHandler")]
		public virtual unsafe global::Java.Lang.Long FetchVisitorId ()
		{
			// Same boxed-Long contract as FetchSessionId, so null is a possible result.
			const string __id = "fetchVisitorId.()Ljava/lang/Long;";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Java.Lang.Object.GetObject<global::Java.Lang.Long> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}

		static Delegate cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_;
#pragma warning disable 0169
		static Delegate GetOnCreate_Landroid_database_sqlite_SQLiteDatabase_Handler ()
		{
			if (cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_ == null)
				cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr>) n_OnCreate_Landroid_database_sqlite_SQLiteDatabase_);
			return cb_onCreate_Landroid_database_sqlite_SQLiteDatabase_;
		}

		/// <summary>
		/// Called by Java with a database reference that it still owns.
		/// </summary>
		static void n_OnCreate_Landroid_database_sqlite_SQLiteDatabase_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0)
		{
			global::EvnoVia.DB.ParmDbHelper __this = global::Java.Lang.Object.GetObject<global::EvnoVia.DB.ParmDbHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The database is wrapped with DoNotTransfer because the reference belongs to the Java
			// caller for this call only.
			global::Android.Database.Sqlite.SQLiteDatabase p0 = global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteDatabase> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnCreate (p0);
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='ParmDbHelper']/method[@name='onCreate' and count(parameter)=1 and parameter[1][@type='android.database.sqlite.SQLiteDatabase']]"
		[global::Android.Runtime.Register ("onCreate", "(Landroid/database/sqlite/SQLiteDatabase;)V", "GetOnCreate_Landroid_database_sqlite_SQLiteDatabase_Handler")]
		public override unsafe void OnCreate (global::Android.Database.Sqlite.SQLiteDatabase p0)
		{
			// Overrides SQLiteOpenHelper.OnCreate and forwards it to the Java class's onCreate.
			// Android's open helper calls this when the database is first created.
			const string __id = "onCreate.(Landroid/database/sqlite/SQLiteDatabase;)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null database is passed as a zero handle.
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the database wrapper alive until the Java call returns.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II;
#pragma warning disable 0169
		static Delegate GetOnUpgrade_Landroid_database_sqlite_SQLiteDatabase_IIHandler ()
		{
			if (cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II == null)
				cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int, int>) n_OnUpgrade_Landroid_database_sqlite_SQLiteDatabase_II);
			return cb_onUpgrade_Landroid_database_sqlite_SQLiteDatabase_II;
		}

		/// <summary>
		/// The two version numbers arrive as Java ints and pass to the managed override unchanged,
		/// in the same order.
		/// </summary>
		static void n_OnUpgrade_Landroid_database_sqlite_SQLiteDatabase_II (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1, int p2)
		{
			global::EvnoVia.DB.ParmDbHelper __this = global::Java.Lang.Object.GetObject<global::EvnoVia.DB.ParmDbHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Android.Database.Sqlite.SQLiteDatabase p0 = global::Java.Lang.Object.GetObject<global::Android.Database.Sqlite.SQLiteDatabase> (native_p0, JniHandleOwnership.DoNotTransfer);
			__this.OnUpgrade (p0, p1, p2);
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='ParmDbHelper']/method[@name='onUpgrade' and count(parameter)=3 and parameter[1][@type='android.database.sqlite.SQLiteDatabase'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register ("onUpgrade", "(Landroid/database/sqlite/SQLiteDatabase;II)V", "GetOnUpgrade_Landroid_database_sqlite_SQLiteDatabase_IIHandler")]
		public override unsafe void OnUpgrade (global::Android.Database.Sqlite.SQLiteDatabase p0, int p1, int p2)
		{
			// Android's open helper calls onUpgrade with the old version first and the new version
			// second. This forwards both to Java in that order, so swapping p1 and p2 would
			// reverse the upgrade direction Java sees.
			const string __id = "onUpgrade.(Landroid/database/sqlite/SQLiteDatabase;II)V";
			try {
				// Three slots, in signature order: the database, then the two ints.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				__args [2] = new JniArgumentValue (p2);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the database wrapper reachable until the Java call is done.
				global::System.GC.KeepAlive (p0);
			}
		}

		static Delegate cb_resetMainRow;
#pragma warning disable 0169
		static Delegate GetResetMainRowHandler ()
		{
			if (cb_resetMainRow == null)
				cb_resetMainRow = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool>) n_ResetMainRow);
			return cb_resetMainRow;
		}

		/// <summary>
		/// The managed bool is returned straight to Java as a JNI boolean.
		/// </summary>
		static bool n_ResetMainRow (IntPtr jnienv, IntPtr native__this)
		{
			global::EvnoVia.DB.ParmDbHelper __this = global::Java.Lang.Object.GetObject<global::EvnoVia.DB.ParmDbHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.ResetMainRow ();
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='ParmDbHelper']/method[@name='resetMainRow' and count(parameter)=0]"
		[global::Android.Runtime.Register ("resetMainRow", "()Z", "GetResetMainRowHandler")]
		public virtual unsafe bool ResetMainRow ()
		{
			// ()Z means no arguments and a boolean result.
			const string __id = "resetMainRow.()Z";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_updateSessionId_J;
#pragma warning disable 0169
		static Delegate GetUpdateSessionId_JHandler ()
		{
			if (cb_updateSessionId_J == null)
				cb_updateSessionId_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_UpdateSessionId_J);
			return cb_updateSessionId_J;
		}

		/// <summary>
		/// The long argument arrives as a primitive, so no handle conversion is needed before the
		/// override runs.
		/// </summary>
		static bool n_UpdateSessionId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::EvnoVia.DB.ParmDbHelper __this = global::Java.Lang.Object.GetObject<global::EvnoVia.DB.ParmDbHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UpdateSessionId (p0);
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='ParmDbHelper']/method[@name='updateSessionId' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("updateSessionId", "(J)Z", "GetUpdateSessionId_JHandler")]
		public virtual unsafe bool UpdateSessionId (long p0)
		{
			// (J)Z means one long argument and a boolean result.
			const string __id = "updateSessionId.(J)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// p0 is passed as a 64-bit value with no narrowing.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

		static Delegate cb_updateVisitorId_J;
#pragma warning disable 0169
		static Delegate GetUpdateVisitorId_JHandler ()
		{
			if (cb_updateVisitorId_J == null)
				cb_updateVisitorId_J = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, long, bool>) n_UpdateVisitorId_J);
			return cb_updateVisitorId_J;
		}

		/// <summary>
		/// Same dispatch as n_UpdateSessionId_J, but for the visitor ID.
		/// </summary>
		static bool n_UpdateVisitorId_J (IntPtr jnienv, IntPtr native__this, long p0)
		{
			global::EvnoVia.DB.ParmDbHelper __this = global::Java.Lang.Object.GetObject<global::EvnoVia.DB.ParmDbHelper> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.UpdateVisitorId (p0);
		}
#pragma warning restore 0169


		// Metadata.xml XPath method reference: path="/api/package[@name='com.prisatix.android.agent.db']/class[@name='ParmDbHelper']/method[@name='updateVisitorId' and count(parameter)=1 and parameter[1][@type='long']]"
		[global::Android.Runtime.Register ("updateVisitorId", "(J)Z", "GetUpdateVisitorId_JHandler")]
		public virtual unsafe bool UpdateVisitorId (long p0)
		{
			// Same (J)Z shape as UpdateSessionId.
			const string __id = "updateVisitorId.(J)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The single long argument is passed as is.
				__args [0] = new JniArgumentValue (p0);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
			}
		}

	}
}
