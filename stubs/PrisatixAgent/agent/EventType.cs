// Stand-in for the agent's Java enum com.prisatix.android.agent.EventType: each kind of event with
// the data collection level that it needs and the id that stands for it in the monitoring data.
using com.prisatix.android.agent.conf;

namespace com.prisatix.android.agent
{
	public sealed class EventType : java.lang.Enum
	{
		public static readonly EventType ACTION_AUTO = new EventType ("ACTION_AUTO", DataCollectionLevel.PERFORMANCE, 1);
		public static readonly EventType ACTION_AUTO_LOADING_APP = new EventType ("ACTION_AUTO_LOADING_APP", DataCollectionLevel.PERFORMANCE, 2);
		public static readonly EventType ACTION_MANUEL = new EventType ("ACTION_MANUEL", DataCollectionLevel.USER_BEHAVIOR, 3);
		public static readonly EventType APP_START = new EventType ("APP_START", DataCollectionLevel.PERFORMANCE, 4);
		public static readonly EventType CRASH = new EventType ("CRASH", DataCollectionLevel.PERFORMANCE, 5);
		public static readonly EventType DISPLAY = new EventType ("DISPLAY", DataCollectionLevel.PERFORMANCE, 6);
		public static readonly EventType ERROR_EXCEPTION = new EventType ("ERROR_EXCEPTION", DataCollectionLevel.PERFORMANCE, 7);
		public static readonly EventType ERROR_INT = new EventType ("ERROR_INT", DataCollectionLevel.PERFORMANCE, 8);
		public static readonly EventType IDENTIFY_USER = new EventType ("IDENTIFY_USER", DataCollectionLevel.USER_BEHAVIOR, 9);
		public static readonly EventType NAMED_EVENT = new EventType ("NAMED_EVENT", DataCollectionLevel.USER_BEHAVIOR, 10);
		public static readonly EventType PLACEHOLDER = new EventType ("PLACEHOLDER", DataCollectionLevel.PERFORMANCE, 11);
		public static readonly EventType REDISPLAY = new EventType ("REDISPLAY", DataCollectionLevel.PERFORMANCE, 12);
		public static readonly EventType VALUE_DOUBLE = new EventType ("VALUE_DOUBLE", DataCollectionLevel.USER_BEHAVIOR, 13);
		public static readonly EventType VALUE_INT = new EventType ("VALUE_INT", DataCollectionLevel.USER_BEHAVIOR, 14);
		public static readonly EventType VALUE_STRING = new EventType ("VALUE_STRING", DataCollectionLevel.USER_BEHAVIOR, 15);
		public static readonly EventType VISIT_END = new EventType ("VISIT_END", DataCollectionLevel.PERFORMANCE, 16);
		public static readonly EventType WEB_REQUEST = new EventType ("WEB_REQUEST", DataCollectionLevel.PERFORMANCE, 17);

		readonly DataCollectionLevel level;
		readonly int protocolId;

		EventType (string name, DataCollectionLevel level, int protocolId) : base (name)
		{
			this.level = level;
			this.protocolId = protocolId;
		}

		/// <summary>The lowest data collection level at which events of this type are collected.</summary>
		public DataCollectionLevel getDataCollectionLevel () => level;
		public int getProtocolId () => protocolId;
		public static EventType valueOf (string name) => ValueOf<EventType> (name);
		public static EventType [] values () => Values<EventType> ();
	}
}
