namespace com.prisatix.android.agent.db
{
	public class ParmDbHelper : global::android.database.sqlite.SQLiteOpenHelper
	{
		public ParmDbHelper (Android.Content.Context p0) : base (p0, "parm.db", null, 1) { }
		public virtual long createMainRow () => throw new System.NotImplementedException ();
		public virtual Java.Lang.Long fetchSessionId () => throw new System.NotImplementedException ();
		public virtual Java.Lang.Long fetchVisitorId () => throw new System.NotImplementedException ();
		public override void onCreate (Android.Database.Sqlite.SQLiteDatabase p0) => throw new System.NotImplementedException ();
		public override void onUpgrade (Android.Database.Sqlite.SQLiteDatabase p0, int p1, int p2) => throw new System.NotImplementedException ();
		public virtual bool resetMainRow () => throw new System.NotImplementedException ();
		public virtual bool updateSessionId (long p0) => throw new System.NotImplementedException ();
		public virtual bool updateVisitorId (long p0) => throw new System.NotImplementedException ();
	}
}
