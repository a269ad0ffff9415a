/*
 * Declares a callback contract bound to a Java listener interface, through which managed code is
 * told about communication problems. The Register attribute names the invoker type that wraps
 * Java-side implementations.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace EvnoVia.Comm
{
	[global::Android.Runtime.Register ("com/prisatix/android/agent/comm/CommunicationProblemListener", "", "EvnoVia.Comm.ICommunicationProblemListenerInvoker")]
	public interface ICommunicationProblemListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The JNI signature "(Ljava/lang/Throwable;)V" means it takes one Java Throwable and
		/// returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("onError", "(Ljava/lang/Throwable;)V", "GetOnError_Ljava_lang_Throwable_Handler:EvnoVia.Comm.ICommunicationProblemListenerInvoker, Prisatix.OneAgent.Android")]
		void OnError (global::Java.Lang.Throwable p0);

		/// <summary>
		/// The signature "(ILjava/lang/String;Ljava/lang/String;)V" maps to an int followed by two
		/// Java strings, with no return value.
		/// </summary>
		[global::Android.Runtime.Register ("onFailure", "(ILjava/lang/String;Ljava/lang/String;)V", "GetOnFailure_ILjava_lang_String_Ljava_lang_String_Handler:EvnoVia.Comm.ICommunicationProblemListenerInvoker, Prisatix.OneAgent.Android")]
		void OnFailure (int p0, string p1, string p2);
	}
}
