/*
 * A Java-visible listener that turns the app's background and foreground callbacks into calls on
 * two managed EventHandler fields, passing the sender stored at construction.
 */
using System;
using System.Linq;
using Android.Runtime;

using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Util;
using Android.Views;
using Android.Widget;
using Java.Interop;
using EvnoVia;
using EvnoVia.Intf;

namespace EvnoVia.Intf
{
	/// <summary>
	/// Allow external apps to add listeners and get informed when application moves from
	///             background to foreground.
	/// </summary>
	[global::Android.Runtime.Register ("mono/com/prisatix/android/agent/intf/AppStateListenerImplementor")]
	internal sealed class IAppStateListenerImplementor : global::Java.Lang.Object, global::EvnoVia.Intf.IAppStateListener {


		object sender;

		/// <summary>
		/// Creates the matching Java object first, then records the sender reported to every
		/// handler.
		/// </summary>
		public IAppStateListenerImplementor (object sender)
			: base (
				global::Android.Runtime.JNIEnv.StartCreateInstance ("mono/com/prisatix/android/agent/intf/AppStateListenerImplementor", "()V"),
				JniHandleOwnership.TransferLocalRef)
		{
			global::Android.Runtime.JNIEnv.FinishCreateInstance (Handle, "()V");
			this.sender = sender;
		}

		public EventHandler OnAppGoesBgHandler;
		public void OnAppGoesBg ()
		{
			// Copying the field first means a handler cleared by another thread between the check
			// and the call is never invoked as null.
			var __h = OnAppGoesBgHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		public EventHandler OnAppGoesFgHandler;
		public void OnAppGoesFg ()
		{
			var __h = OnAppGoesFgHandler;
			if (__h != null)
				__h (sender, new EventArgs ());
		}

		/// <summary>
		/// True when neither handler is set, so the listener has nothing left to notify.
		/// </summary>
		internal static bool __IsEmpty (IAppStateListenerImplementor value)
		{
			return value.OnAppGoesBgHandler == null && value.OnAppGoesFgHandler == null;
		}
	}
}
