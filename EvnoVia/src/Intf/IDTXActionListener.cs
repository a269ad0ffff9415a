/*
 * Binds a Java listener through which managed code is called back when an action is left.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace EvnoVia.Intf
{
	[global::Android.Runtime.Register ("com/prisatix/android/agent/intf/DTXActionListener", "", "EvnoVia.Intf.IDTXActionListenerInvoker")]
	public interface IDTXActionListener : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The argument is the managed wrapper for the Java DTXActionImpl class named in the
		/// signature.
		/// </summary>
		[global::Android.Runtime.Register ("onLeaveAction", "(Lcom/prisatix/android/agent/DTXActionImpl;)V", "GetOnLeaveAction_Lcom_evnovia_agent_DTXActionImpl_Handler:EvnoVia.Intf.IDTXActionListenerInvoker, Prisatix.OneAgent.Android")]
		void OnLeaveAction (global::EvnoVia.DTXActionImpl p0);
	}
}
