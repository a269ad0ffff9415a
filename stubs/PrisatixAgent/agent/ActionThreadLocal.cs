// Stand-in for the agent's Java class com.prisatix.android.agent.ActionThreadLocal: the open
// actions of each thread; the current action of a thread is the last one it opened.
using System.Collections.Generic;
using System.Linq;

namespace com.prisatix.android.agent
{
	public class ActionThreadLocal
	{
		static readonly List<(int thread, DTXActionImpl action)> open = new List<(int, DTXActionImpl)> ();

		public ActionThreadLocal () { }

		internal static void add (DTXActionImpl action)
		{
			lock (open)
				open.Add ((System.Environment.CurrentManagedThreadId, action));
		}

		internal static void remove (DTXActionImpl action)
		{
			lock (open)
				open.RemoveAll (e => e.action == action);
		}

		/// <summary>The calling thread's innermost open action (null when none).</summary>
		public static DTXActionImpl getCurrentAction ()
		{
			var thread = System.Environment.CurrentManagedThreadId;
			lock (open)
				return open.LastOrDefault (e => e.thread == thread).action;
		}

		/// <summary>Leaves every open action of every thread, innermost first.</summary>
		public static void closeAll ()
		{
			DTXActionImpl [] all;
			lock (open)
				all = open.Select (e => e.action).Reverse ().ToArray ();
			foreach (var action in all)
				action.leaveAction ();
		}
	}
}
