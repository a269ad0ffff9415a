/*
 * Binds a Java crash listener interface to managed code, so a managed implementation can be handed
 * to the Java side and called back there.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace EvnoVia.Crash
{
	[global::Android.Runtime.Register ("com/prisatix/android/agent/crash/CrashListener", "", "EvnoVia.Crash.ICrashListenerInvoker")]
	public interface ICrashListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The signature "(Ljava/lang/Thread;Ljava/lang/Throwable;J)V" takes a Java Thread, a
		/// Throwable and a Java long.
		/// </summary>
		[global::Android.Runtime.Register ("notifyCrash", "(Ljava/lang/Thread;Ljava/lang/Throwable;J)V", "GetNotifyCrash_Ljava_lang_Thread_Ljava_lang_Throwable_JHandler:EvnoVia.Crash.ICrashListenerInvoker, Prisatix.OneAgent.Android")]
		void NotifyCrash (global::Java.Lang.Thread p0, global::Java.Lang.Throwable p1, long p2);
	}
}
