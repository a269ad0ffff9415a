// Stand-in for the agent's Java class com.prisatix.android.agent.DTXActionImpl: a user action, a
// segment that keeps the events, values and errors reported on it (its child events) and child
// actions, tags web requests, and is left (finished) once.
using System.Collections.Generic;
using Java.Util.Concurrent.Atomic;

namespace com.prisatix.android.agent
{
	public class DTXActionImpl : CustomSegment, DTXAction
	{
		/// <summary>The result codes of the action's methods.</summary>
		public const int OK = 0;
		public const int ERROR_NOT_COLLECTED = -1;
		public const int ERROR_ACTION_ENDED = -2;
		public const int ERROR_INVALID_PARAMETER = -3;
		/// <summary>The request header that carries an action's tag.</summary>
		public const string REQUEST_TAG_HEADER = "x-request-tag";

		/// <summary>The bits of getPreconditions: what keeps the action from being captured.</summary>
		public const int PRECONDITION_FINISHED = 1;
		public const int PRECONDITION_NOT_COLLECTED = 2;
		public const int PRECONDITION_SESSION_DISABLED = 4;

		public int endActionSequenceNum;
		public static AtomicLong globalLastActionEndTime = new AtomicLong (0);
		public string viewAtEnd;
		public string viewAtStart;
		public long viewDuration;

		readonly object gate = new object ();
		readonly List<CustomSegment> children = new List<CustomSegment> ();
		DTXActionImpl parentAction;
		intf.DTXActionListener listener;

		public DTXActionImpl (string name, EventType eventType, long parentTagId) : base (name, eventType?.getProtocolId () ?? 0, eventType, parentTagId) { }

		/// <summary>A user action inside <paramref name="parent"/> (none: a top-level action); a parent that listens is told when it is left.</summary>
		public static DTXAction createAction (string name, DTXAction parent)
		{
			var parentImpl = parent as DTXActionImpl;
			var action = new DTXActionImpl (name, EventType.ACTION_MANUEL, parentImpl?.getTagId () ?? 0);
			action.parentAction = parentImpl;
			action.listener = parent as intf.DTXActionListener;
			parentImpl?.addChild (action);
			action.enter ();
			return action;
		}

		/// <summary>The action is open: the current action of the calling thread and an open action of the callout table.</summary>
		internal void enter ()
		{
			ActionThreadLocal.add (this);
			Core.calloutTable.addActionEvent (this);
		}

		internal List<CustomSegment> getChildren ()
		{
			lock (gate)
				return new List<CustomSegment> (children);
		}

		internal void addChild (CustomSegment child)
		{
			lock (gate)
				children.Add (child);
			notifyChildAdded (child);
		}

		static bool collects (EventType type)
		{
			var privacy = AdkSettings.getInstance ().getPrivacyConfiguration ();
			return privacy == null || privacy.shouldCollectEvent (type);
		}

		/// <summary>Adds a finished child event of the type with its name and value, unless the action is left or the privacy choice does not collect it.</summary>
		internal int addEvent (string name, EventType type, string value)
		{
			if (string.IsNullOrEmpty (name))
				return ERROR_INVALID_PARAMETER;
			if (isFinalized ())
				return ERROR_ACTION_ENDED;
			if (!collects (type))
				return ERROR_NOT_COLLECTED;
			var isError = type == EventType.ERROR_INT || type == EventType.ERROR_EXCEPTION;
			var child = isError ? new ErrorSegment (name, type, getTagId ()) : new CustomSegment (name, type.getProtocolId (), type, getTagId ());
			child.mValue = value;
			child.updateEndTime (child.getStartTime ());
			child.mFinalized = true;
			addChild (child);
			return OK;
		}

		public virtual int reportEvent (string eventName) => addEvent (eventName, EventType.NAMED_EVENT, null);
		public virtual int reportValue (string valueName, int value) => addEvent (valueName, EventType.VALUE_INT, value.ToString ());
		public virtual int reportValue (string valueName, double value) => addEvent (valueName, EventType.VALUE_DOUBLE, format (value));
		public virtual int reportValue (string valueName, string value) => addEvent (valueName, EventType.VALUE_STRING, value);
		public virtual int reportError (string errorName, int errorCode) => addEvent (errorName, EventType.ERROR_INT, errorCode.ToString ());

		/// <summary>The error's value is the throwable as Java writes it: its class name and message.</summary>
		public virtual int reportError (string errorName, Java.Lang.Throwable throwable)
		{
			if (throwable == null)
				return ERROR_INVALID_PARAMETER;
			var text = Java.Interop.JavaVM.ClassNameOf (throwable);
			if (!string.IsNullOrEmpty (throwable.Message))
				text += ": " + throwable.Message;
			return addEvent (errorName, EventType.ERROR_EXCEPTION, text);
		}

		/// <summary>Removes the child events of that name.</summary>
		public virtual void removeChildEvent (string name)
		{
			lock (gate)
				children.RemoveAll (c => c.getName () == name);
		}

		/// <summary>The child events, as Java objects of the caller's side.</summary>
		public virtual Java.Util.Vector getChildEventVector ()
		{
			var vector = new Java.Util.Vector ();
			foreach (var child in getChildren ())
				vector.Add (Core.peerOf (child));
			return vector;
		}

		public virtual DTXActionImpl getParentAction () => parentAction;

		/// <summary>What keeps the action from being captured, as PRECONDITION_ bits (0: nothing).</summary>
		public virtual int getPreconditions ()
		{
			int bits = 0;
			if (isFinalized ())
				bits |= PRECONDITION_FINISHED;
			if (!collects (getEventType () ?? EventType.ACTION_MANUEL))
				bits |= PRECONDITION_NOT_COLLECTED;
			if (session != null && !session.isSessionEnabled ())
				bits |= PRECONDITION_SESSION_DISABLED;
			return bits;
		}

		/// <summary>The action's tag: server id, application id ('_' encoded), visitor id, session id and the action's tag id, joined by '_'.</summary>
		public virtual string getRequestTag ()
		{
			var appId = (AdkSettings.appIdEncoded ?? "").Replace (Global.UNDERSCORE, Global.UNDERSCORE_ENCODED);
			return string.Join (Global.UNDERSCORE, AdkSettings.getInstance ().serverId, appId, session?.visitorId ?? 0, session?.sessionId ?? 0, getTagId ());
		}

		/// <summary>The request header line that carries the tag.</summary>
		public virtual string getRequestTagHeader () => REQUEST_TAG_HEADER + ": " + getRequestTag ();

		public virtual string tagRequest () => getRequestTag ();

		/// <summary>Puts the action's tag on the connection as its request header.</summary>
		public virtual int tagRequest (Java.Net.HttpURLConnection connection)
		{
			if (connection == null)
				return ERROR_INVALID_PARAMETER;
			if (isFinalized ())
				return ERROR_ACTION_ENDED;
			if (!collects (EventType.WEB_REQUEST))
				return ERROR_NOT_COLLECTED;
			connection.SetRequestProperty (REQUEST_TAG_HEADER, getRequestTag ());
			return OK;
		}

		public virtual int leaveAction () => leaveAction (true);

		/// <summary>Finishes the action and its open child actions, and tells its listener; saved (with its child events) or dropped.</summary>
		public virtual int leaveAction (bool save)
		{
			lock (gate) {
				if (mFinalized)
					return ERROR_ACTION_ENDED;
				mFinalized = true;
			}
			leaveInnerActions ();
			updateEndTime (overrideEndTime > 0 ? overrideEndTime : Core.currentTimeMillis ());
			endActionSequenceNum = nextSeqNum ();
			if (viewAtStart != null)
				viewDuration = getEndTime () - getStartTime ();
			globalLastActionEndTime.Set (getEndTime ());
			ActionThreadLocal.remove (this);
			Core.removeFromCalloutTable (this);
			if (save) {
				Core.saveSegment (this);
				foreach (var child in getChildren ())
					if (!(child is DTXActionImpl))
						Core.saveSegment (child);
			}
			listener?.onLeaveAction (this);
			return OK;
		}

		public virtual int discardAction () => leaveAction (false);

		public virtual void leaveInnerActions ()
		{
			foreach (var child in getChildren ())
				if (child is DTXActionImpl inner && !inner.isFinalized ())
					inner.leaveAction ();
		}

		/// <summary>A child event belongs to this action.</summary>
		public virtual void notifyChildAdded (CustomSegment child) => child.setParentTagId (getTagId ());

		/// <summary>Takes in the events that waited in the callout table for an action.</summary>
		public virtual void adoptOrphans ()
		{
			var orphans = Core.calloutTable.removePendingItems ();
			for (int i = 0; i < orphans.Size (); i++)
				if (Java.Interop.JavaVM.JavaObjectOf (orphans.Get (i)) is CustomSegment orphan)
					addChild (orphan);
		}

		/// <summary>Ends the visit with this action: see Core.endVisit.</summary>
		public virtual int endVisit () => Core.endVisit (this);

		public override Java.Lang.StringBuilder createEventData ()
		{
			var data = base.createEventData ().Append ("&endSeqNum=" + endActionSequenceNum);
			addViewDurationData (data);
			return data;
		}

		/// <summary>Adds the views that the action saw (at start, at end, the given others) and how long it lasted on them.</summary>
		public virtual void addViewDurationData (Java.Lang.StringBuilder data, params string [] views)
		{
			if (viewAtStart != null)
				data.Append ("&viewAtStart=" + encode (viewAtStart));
			if (viewAtEnd != null)
				data.Append ("&viewAtEnd=" + encode (viewAtEnd));
			foreach (var view in views ?? new string [0])
				if (view != null)
					data.Append ("&view=" + encode (view));
			if (viewAtStart != null)
				data.Append ("&viewDuration=" + viewDuration);
		}
	}
}
