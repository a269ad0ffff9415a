// Stand-in for the agent's Java class com.prisatix.android.agent.db.ParmDbHelper: the database of the
// agent's parameters, one main row with the visitor id and the session id (either may be unset).
using Android.Database.Sqlite;

namespace com.prisatix.android.agent.db
{
	public class ParmDbHelper : global::android.database.sqlite.SQLiteOpenHelper
	{
		public const string DATABASE_NAME = "parm.db";
		public const int DATABASE_VERSION = 1;
		const string TABLE = "parm";

		public ParmDbHelper (Android.Content.Context context) : base (context, DATABASE_NAME, null, DATABASE_VERSION) { }

		public override void onCreate (SQLiteDatabase db) =>
			db.ExecSQL ("CREATE TABLE IF NOT EXISTS " + TABLE + " (id INTEGER PRIMARY KEY, visitor_id INTEGER, session_id INTEGER)");

		/// <summary>Makes the table anew, keeping the ids of the main row.</summary>
		public override void onUpgrade (SQLiteDatabase db, int oldVersion, int newVersion)
		{
			Java.Lang.Long visitorId = null, sessionId = null;
			using (var tables = db.RawQuery ("SELECT name FROM sqlite_master WHERE type = 'table' AND name = ?", new [] { TABLE })) {
				if (tables.Count > 0) {
					visitorId = Fetch (db, "visitor_id");
					sessionId = Fetch (db, "session_id");
				}
			}
			db.ExecSQL ("DROP TABLE IF EXISTS " + TABLE);
			onCreate (db);
			if (visitorId != null || sessionId != null)
				db.ExecSQL ("INSERT INTO " + TABLE + " (visitor_id, session_id) VALUES (?, ?)", new Java.Lang.Object [] { visitorId, sessionId });
		}

		/// <summary>The id of the main row, which is made when there is none.</summary>
		public virtual long createMainRow ()
		{
			var db = getWritableDatabase ();
			lock (this) {
				using (var c = db.RawQuery ("SELECT id FROM " + TABLE + " ORDER BY id LIMIT 1", null))
					if (c.MoveToFirst ())
						return c.GetLong (0);
				var values = new ContentValues ();
				values.PutNull ("visitor_id");
				return db.Insert (TABLE, null, values);
			}
		}

		/// <summary>The stored session id; null when none is stored.</summary>
		public virtual Java.Lang.Long fetchSessionId () => Fetch (getWritableDatabase (), "session_id");

		/// <summary>The stored visitor id; null when none is stored.</summary>
		public virtual Java.Lang.Long fetchVisitorId () => Fetch (getWritableDatabase (), "visitor_id");

		/// <summary>Unsets both ids of the main row; false when there is no main row.</summary>
		public virtual bool resetMainRow ()
		{
			var values = new ContentValues ();
			values.PutNull ("visitor_id");
			values.PutNull ("session_id");
			return getWritableDatabase ().Update (TABLE, values, null, null) > 0;
		}

		public virtual bool updateSessionId (long sessionId) => Update ("session_id", sessionId);

		public virtual bool updateVisitorId (long visitorId) => Update ("visitor_id", visitorId);

		bool Update (string column, long value)
		{
			var values = new ContentValues ();
			values.Put (column, value);
			return getWritableDatabase ().Update (TABLE, values, "id = ?", new [] { createMainRow ().ToString () }) == 1;
		}

		static Java.Lang.Long Fetch (SQLiteDatabase db, string column)
		{
			using var c = db.RawQuery ("SELECT " + column + " FROM " + TABLE + " ORDER BY id LIMIT 1", null);
			return c.MoveToFirst () && !c.IsNull (0) ? new Java.Lang.Long (c.GetLong (0)) : null;
		}
	}
}
