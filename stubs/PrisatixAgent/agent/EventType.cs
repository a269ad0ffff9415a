namespace com.prisatix.android.agent
{
	public sealed class EventType : java.lang.Enum
	{
		EventType (string name) : base (name) { }
		public static readonly EventType ACTION_AUTO = new EventType ("ACTION_AUTO");
		public static readonly EventType ACTION_AUTO_LOADING_APP = new EventType ("ACTION_AUTO_LOADING_APP");
		public static readonly EventType ACTION_MANUEL = new EventType ("ACTION_MANUEL");
		public static readonly EventType APP_START = new EventType ("APP_START");
		public static readonly EventType CRASH = new EventType ("CRASH");
		public static readonly EventType DISPLAY = new EventType ("DISPLAY");
		public static readonly EventType ERROR_EXCEPTION = new EventType ("ERROR_EXCEPTION");
		public static readonly EventType ERROR_INT = new EventType ("ERROR_INT");
		public static readonly EventType IDENTIFY_USER = new EventType ("IDENTIFY_USER");
		public static readonly EventType NAMED_EVENT = new EventType ("NAMED_EVENT");
		public static readonly EventType PLACEHOLDER = new EventType ("PLACEHOLDER");
		public static readonly EventType REDISPLAY = new EventType ("REDISPLAY");
		public static readonly EventType VALUE_DOUBLE = new EventType ("VALUE_DOUBLE");
		public static readonly EventType VALUE_INT = new EventType ("VALUE_INT");
		public static readonly EventType VALUE_STRING = new EventType ("VALUE_STRING");
		public static readonly EventType VISIT_END = new EventType ("VISIT_END");
		public static readonly EventType WEB_REQUEST = new EventType ("WEB_REQUEST");
		public global::com.prisatix.android.agent.conf.DataCollectionLevel getDataCollectionLevel () => throw new System.NotImplementedException ();
		public int getProtocolId () => throw new System.NotImplementedException ();
		public static EventType valueOf (string p0) => ValueOf<EventType> (p0);
		public static EventType[] values () => Values<EventType> ();
	}
}
