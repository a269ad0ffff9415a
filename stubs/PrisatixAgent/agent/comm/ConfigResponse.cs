// Stand-in for the agent's Java class com.prisatix.android.agent.comm.ConfigResponse: what a server
// answers to a beacon or to data, parsed from its body's key=value lines.
using System.Collections.Generic;

namespace com.prisatix.android.agent.comm
{
	public class ConfigResponse
	{
		public readonly IDictionary<string, string> values;

		public ConfigResponse (IDictionary<string, string> values) { this.values = values; }

		/// <summary>The key=value lines of a text (others are skipped); a later key wins.</summary>
		public static Dictionary<string, string> parsePairs (string text)
		{
			var pairs = new Dictionary<string, string> ();
			foreach (var line in (text ?? "").Split ('\n')) {
				int eq = line.IndexOf ('=');
				if (eq > 0)
					pairs [line.Substring (0, eq).Trim ()] = line.Substring (eq + 1).Trim ();
			}
			return pairs;
		}
	}
}
