/*
 * Binds a Java listener that is told when the app moves between background and foreground, through
 * two parameterless callbacks.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace EvnoVia.Intf
{
	[global::Android.Runtime.Register ("com/prisatix/android/agent/intf/AppStateListener", "", "EvnoVia.Intf.IAppStateListenerInvoker")]
	public interface IAppStateListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The signature "()V" means there are no arguments and no return value; the same holds for
		/// OnAppGoesFg.
		/// </summary>
		[global::Android.Runtime.Register ("onAppGoesBg", "()V", "GetOnAppGoesBgHandler:EvnoVia.Intf.IAppStateListenerInvoker, Prisatix.OneAgent.Android")]
		void OnAppGoesBg ();

		[global::Android.Runtime.Register ("onAppGoesFg", "()V", "GetOnAppGoesFgHandler:EvnoVia.Intf.IAppStateListenerInvoker, Prisatix.OneAgent.Android")]
		void OnAppGoesFg ();
	}
}
