/*
 * Binds a Java action interface whose methods report events, values and errors and tag outgoing
 * HTTP requests. Every method returns a Java int. Overloads that share a Java name are told apart
 * only by their JNI signatures. Each connector string points to a handler on IDTXActionInvoker,
 * which forwards calls to a Java object that implements the interface.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace EvnoVia
{
	[global::Android.Runtime.Register ("com/prisatix/android/agent/DTXAction", "", "EvnoVia.IDTXActionInvoker")]
	public interface IDTXAction : global::Android.Runtime.IJavaObject, global::System.IDisposable, global::Java.Interop.IJavaPeerable
	{
		/// <summary>
		/// Read-only; the getter maps to the Java method getRequestTag, which returns a String.
		/// </summary>
		string RequestTag {
			[Android.Runtime.Register ("getRequestTag", "()Ljava/lang/String;", "GetGetRequestTagHandler:EvnoVia.IDTXActionInvoker, Prisatix.OneAgent.Android")]
			get;
		}

		/// <summary>
		/// Like RequestTag, but it is bound to getRequestTagHeader.
		/// </summary>
		string RequestTagHeader {
			[Android.Runtime.Register ("getRequestTagHeader", "()Ljava/lang/String;", "GetGetRequestTagHeaderHandler:EvnoVia.IDTXActionInvoker, Prisatix.OneAgent.Android")]
			get;
		}

		/// <summary>
		/// Callers get a compiler warning with the text "deprecated", but the method still binds to
		/// Java endVisit.
		/// </summary>
		[Obsolete("deprecated")]
		[global::Android.Runtime.Register ("endVisit", "()I", "GetEndVisitHandler:EvnoVia.IDTXActionInvoker, Prisatix.OneAgent.Android")]
		int EndVisit ();

		[global::Android.Runtime.Register ("leaveAction", "()I", "GetLeaveActionHandler:EvnoVia.IDTXActionInvoker, Prisatix.OneAgent.Android")]
		int LeaveAction ();

		/// <summary>
		/// Signature "(Ljava/lang/String;I)I": a string and an int go in, an int comes back.
		/// </summary>
		[global::Android.Runtime.Register ("reportError", "(Ljava/lang/String;I)I", "GetReportError_Ljava_lang_String_IHandler:EvnoVia.IDTXActionInvoker, Prisatix.OneAgent.Android")]
		int ReportError (string p0, int p1);

		/// <summary>
		/// Same Java name as the previous overload; the second argument is a Java Throwable instead
		/// of an int.
		/// </summary>
		[global::Android.Runtime.Register ("reportError", "(Ljava/lang/String;Ljava/lang/Throwable;)I", "GetReportError_Ljava_lang_String_Ljava_lang_Throwable_Handler:EvnoVia.IDTXActionInvoker, Prisatix.OneAgent.Android")]
		int ReportError (string p0, global::Java.Lang.Throwable p1);

		[global::Android.Runtime.Register ("reportEvent", "(Ljava/lang/String;)I", "GetReportEvent_Ljava_lang_String_Handler:EvnoVia.IDTXActionInvoker, Prisatix.OneAgent.Android")]
		int ReportEvent (string p0);

		[global::Android.Runtime.Register ("reportValue", "(Ljava/lang/String;D)I", "GetReportValue_Ljava_lang_String_DHandler:EvnoVia.IDTXActionInvoker, Prisatix.OneAgent.Android")]
		int ReportValue (string p0, double p1);

		[global::Android.Runtime.Register ("reportValue", "(Ljava/lang/String;I)I", "GetReportValue_Ljava_lang_String_IHandler:EvnoVia.IDTXActionInvoker, Prisatix.OneAgent.Android")]
		int ReportValue (string p0, int p1);

		[global::Android.Runtime.Register ("reportValue", "(Ljava/lang/String;Ljava/lang/String;)I", "GetReportValue_Ljava_lang_String_Ljava_lang_String_Handler:EvnoVia.IDTXActionInvoker, Prisatix.OneAgent.Android")]
		int ReportValue (string p0, string p1);

		/// <summary>
		/// Passes a Java HttpURLConnection to Java tagRequest, not a .NET HTTP type.
		/// </summary>
		[global::Android.Runtime.Register ("tagRequest", "(Ljava/net/HttpURLConnection;)I", "GetTagRequest_Ljava_net_HttpURLConnection_Handler:EvnoVia.IDTXActionInvoker, Prisatix.OneAgent.Android")]
		int TagRequest (global::Java.Net.HttpURLConnection p0);

	}
}
