// Stand-in for the agent's Java class com.prisatix.android.agent.crash.CrashProcessor: the details of
// a crash from its throwable: the Java class name, the message, and the stack trace as Java prints it
// ("name: message", "\tat frame" lines, then each cause after "Caused by: ").
using System.Collections.Generic;
using System.Linq;

namespace com.prisatix.android.agent.crash
{
	public class CrashProcessor
	{
		public Java.Lang.Throwable throwable;

		public CrashProcessor (Java.Lang.Throwable throwable) { this.throwable = throwable; }

		public virtual string getExClassName () => Java.Interop.JavaVM.ClassNameOf (throwable);

		public virtual string getReason () => throwable.Message;

		public virtual string getStackTrace ()
		{
			var lines = new List<string> ();
			for (System.Exception e = throwable; e != null; e = e.InnerException)
				lines.AddRange (Lines (e, e == throwable ? "" : "Caused by: "));
			return string.Join ("\n", lines);
		}

		/// <summary>The throwable's own lines, without its causes.</summary>
		public virtual string getShortStackTrace () => string.Join ("\n", Lines (throwable, ""));

		static IEnumerable<string> Lines (System.Exception e, string prefix) =>
			new [] { prefix + Java.Interop.JavaVM.ClassNameOf (e) + ": " + e.Message }.Concat (
				(e.StackTrace ?? "").Split ('\n').Select (l => l.Trim ()).Where (l => l.Length > 0)
					.Select (l => "\tat " + (l.StartsWith ("at ") ? l.Substring (3) : l)));
	}
}
