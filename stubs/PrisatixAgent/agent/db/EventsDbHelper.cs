namespace com.prisatix.android.agent.db
{
	public class EventsDbHelper : global::android.database.sqlite.SQLiteOpenHelper
	{
		public EventsDbHelper (Android.Content.Context p0) : base (p0, "events.db", null, 1) { }
		public override void onCreate (Android.Database.Sqlite.SQLiteDatabase p0) => throw new System.NotImplementedException ();
		public override void onUpgrade (Android.Database.Sqlite.SQLiteDatabase p0, int p1, int p2) => throw new System.NotImplementedException ();
	}
}
