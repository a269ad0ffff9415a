// Stand-in for the agent's Java class com.prisatix.android.agent.comm.MonitoringDataPacket: the
// basic data of a send and its events; the payload is the basic data, then one line an event.
using System.Linq;

namespace com.prisatix.android.agent.comm
{
	public class MonitoringDataPacket
	{
		public string basicData;
		public System.Collections.IList events;

		public MonitoringDataPacket (string basicData, System.Collections.IList events)
		{
			this.basicData = basicData;
			this.events = events;
		}

		public virtual string generatePayload () =>
			string.Join ("\n", new [] { basicData }.Concat ((events ?? new object [0]).Cast<object> ().Select (e => e?.ToString ())));
	}
}
