/*
 * Binds a Java interface with a single method that builds event data and hands it back to managed
 * code.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace EvnoVia
{
	[global::Android.Runtime.Register ("com/prisatix/android/agent/Segment", "", "EvnoVia.ISegmentInvoker")]
	public interface ISegment : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// The result is a Java StringBuilder wrapper, not System.Text.StringBuilder.
		/// </summary>
		[global::Android.Runtime.Register ("createEventData", "()Ljava/lang/StringBuilder;", "GetCreateEventDataHandler:EvnoVia.ISegmentInvoker, Prisatix.OneAgent.Android")]
		global::Java.Lang.StringBuilder CreateEventData ();
	}
}
