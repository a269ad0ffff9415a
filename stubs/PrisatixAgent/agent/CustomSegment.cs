// Stand-in for the agent's Java class com.prisatix.android.agent.CustomSegment: one event of the
// monitoring data (name, event type, tag ids, sequence number, start and end time, value) in its
// session.
using System.Globalization;
using System.Threading;

namespace com.prisatix.android.agent
{
	public class CustomSegment : Segment
	{
		static long lastTagId;
		static int lastSeqNum;

		public long mEventEndTime;
		public long mEventStartTime;
		public bool mFinalized;
		public long mParentTagId;
		public string mValue;
		public data.Session session;

		readonly string name;
		readonly int type;
		readonly EventType eventType;
		readonly long tagId = Interlocked.Increment (ref lastTagId);
		int lcSeqNum;
		protected long overrideEndTime;

		/// <summary>An event that starts now, with the next sequence number, in the current session.</summary>
		public CustomSegment (string name, int type, EventType eventType, long parentTagId)
			: this (name, type, eventType, parentTagId, nextSeqNum (), startTimeInSession (), 0) { }

		/// <summary>An event with its sequence number and its start and end time given (an end time of 0: not ended).</summary>
		public CustomSegment (string name, int type, EventType eventType, long parentTagId, int lcSeqNum, long startTime, long endTime)
		{
			this.name = name != null && name.Length > AdkSettings.GLOBAL_CHAR_LIMIT ? name.Substring (0, AdkSettings.GLOBAL_CHAR_LIMIT) : name;
			this.type = type;
			this.eventType = eventType;
			mParentTagId = parentTagId;
			this.lcSeqNum = lcSeqNum;
			mEventStartTime = startTime;
			mEventEndTime = endTime;
			session = data.Session.currentSession ();
		}

		internal static int nextSeqNum () => Interlocked.Increment (ref lastSeqNum);

		/// <summary>Now, once there is a session (the first one starts before the event).</summary>
		static long startTimeInSession ()
		{
			data.Session.currentSession ();
			return Core.currentTimeMillis ();
		}

		/// <summary>The event as "key=value" pairs joined by '&amp;', from its own fields.</summary>
		public virtual Java.Lang.StringBuilder createEventData ()
		{
			var data = new Java.Lang.StringBuilder ();
			data.Append ("type=" + getType ())
				.Append ("&eventType=" + eventType?.getProtocolId ())
				.Append ("&name=" + encode (name))
				.Append ("&tagId=" + tagId)
				.Append ("&parentTagId=" + mParentTagId)
				.Append ("&seqNum=" + lcSeqNum)
				.Append ("&start=" + mEventStartTime)
				.Append ("&end=" + getEndTime ());
			if (session != null)
				data.Append ("&sessionId=" + session.sessionId);
			if (mValue != null)
				data.Append ("&value=" + encode (mValue));
			return data;
		}

		internal static string encode (string text) => text == null ? "" : System.Uri.EscapeDataString (text);
		internal static string format (double value) => value.ToString ("R", CultureInfo.InvariantCulture);

		public virtual long getEndTime () => mEventEndTime;
		public virtual EventType getEventType () => eventType;
		public virtual int getLcSeqNum () => lcSeqNum;
		public virtual string getName () => name;
		/// <summary>The end time that the event is given instead of the time it is left at (0: none).</summary>
		public virtual long getOverrideEndTime () => overrideEndTime;
		public virtual long getParentTagId () => mParentTagId;
		/// <summary>When the event started, counted from the start of its session.</summary>
		public virtual long getSessionRunningTime () => session == null ? 0 : mEventStartTime - session.sessionStartTime;
		public virtual long getStartTime () => mEventStartTime;
		public virtual long getTagId () => tagId;
		public virtual int getType () => type;
		public virtual bool isFinalized () => mFinalized;
		public virtual void setLcSeqNum (int seqNum) => lcSeqNum = seqNum;
		public virtual void setParentTagId (long parentTagId) => mParentTagId = parentTagId;
		public virtual void setStartTime (long startTime) => mEventStartTime = startTime;
		/// <summary>Ends the event now.</summary>
		public virtual void updateEndTime () => updateEndTime (Core.currentTimeMillis ());
		public virtual void updateEndTime (long endTime) => mEventEndTime = endTime;
	}
}
