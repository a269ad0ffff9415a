// Stand-in for the agent's Java class com.prisatix.android.agent.CalloutTable: what waits to be
// sent (open actions, other events, events pending for an action) and when it is time to send.
using System.Collections.Generic;

namespace com.prisatix.android.agent
{
	public class CalloutTable
	{
		readonly List<CustomSegment> actions = new List<CustomSegment> ();
		readonly List<PendingItem> pending = new List<PendingItem> ();
		int otherEvents;
		long firstEventTime;
		long sendEventTimeout;

		/// <summary>A table that sends at the latest <paramref name="sendEventTimeout"/> ms after its first event.</summary>
		public CalloutTable (int sendEventTimeout) { this.sendEventTimeout = sendEventTimeout; }

		void eventAdded ()
		{
			if (firstEventTime == 0)
				firstEventTime = Core.currentTimeMillis ();
		}

		/// <summary>An action opened.</summary>
		public virtual void addActionEvent (CustomSegment action)
		{
			lock (this) {
				actions.Add (action);
				eventAdded ();
			}
		}

		/// <summary>An event other than an action is ready to be sent.</summary>
		public virtual void addOtherEvent ()
		{
			lock (this) {
				otherEvents++;
				eventAdded ();
			}
		}

		/// <summary>An event that waits for an action to take it in.</summary>
		public virtual void addPendingItem (CustomSegment segment)
		{
			lock (this)
				pending.Add (new PendingItem (segment, Core.currentTimeMillis ()));
		}

		/// <summary>The pending events, oldest first; the table no longer keeps them.</summary>
		public virtual Java.Util.Vector removePendingItems ()
		{
			var items = new Java.Util.Vector ();
			lock (this) {
				foreach (var item in pending)
					items.Add (Core.peerOf (item.segment));
				pending.Clear ();
			}
			return items;
		}

		/// <summary>An action is no longer open: whether the table had it.</summary>
		public virtual bool removeActionSendEvent (CustomSegment action)
		{
			lock (this)
				return actions.Remove (action);
		}

		/// <summary>Forgets everything that waited: open actions, pending items and other events.</summary>
		public virtual void purge ()
		{
			lock (this) {
				actions.Clear ();
				pending.Clear ();
				otherEvents = 0;
				firstEventTime = 0;
			}
		}

		public virtual void changeSendEventTimeout (long timeout)
		{
			lock (this)
				sendEventTimeout = timeout;
		}

		/// <summary>Time to send: events wait and no action is open, or the timeout has passed since the first event.</summary>
		public virtual bool isItTimeToSend ()
		{
			lock (this) {
				if (firstEventTime == 0)
					return false;
				return (otherEvents > 0 && actions.Count == 0) || Core.currentTimeMillis () - firstEventTime >= sendEventTimeout;
			}
		}

		public class PendingItem
		{
			public readonly CustomSegment segment;
			public readonly long addedAt;
			public PendingItem (CustomSegment segment, long addedAt)
			{
				this.segment = segment;
				this.addedAt = addedAt;
			}
		}
	}
}
