// Stand-in for the agent's Java class com.prisatix.android.agent.db.EventsDbHelper: the database of
// the events waiting to be sent, one row an event with the visit it belongs to.
using Android.Database.Sqlite;

namespace com.prisatix.android.agent.db
{
	public class EventsDbHelper : global::android.database.sqlite.SQLiteOpenHelper
	{
		public const string DATABASE_NAME = "events.db";
		public const int DATABASE_VERSION = 1;
		public const string TABLE = "events";

		public EventsDbHelper (Android.Content.Context context) : base (context, DATABASE_NAME, null, DATABASE_VERSION) { }

		/// <summary>
		/// Row ids only grow, so a sent range stays a range. The server time offset is null until
		/// the visit's time is synchronized; created is when the row was stored (ms since 1970).
		/// </summary>
		public override void onCreate (SQLiteDatabase db) =>
			db.ExecSQL ("CREATE TABLE IF NOT EXISTS " + TABLE + " (id INTEGER PRIMARY KEY AUTOINCREMENT, visitor_id INTEGER NOT NULL, "
				+ "session_id INTEGER NOT NULL, multiplicity INTEGER NOT NULL, server_time_offset INTEGER, "
				+ "transmission_time_fallback INTEGER NOT NULL DEFAULT 0, event_data TEXT NOT NULL, created INTEGER NOT NULL)");

		/// <summary>Events stored in another layout cannot be sent: the table is made anew.</summary>
		public override void onUpgrade (SQLiteDatabase db, int oldVersion, int newVersion)
		{
			db.ExecSQL ("DROP TABLE IF EXISTS " + TABLE);
			onCreate (db);
		}
	}
}
