// Stand-in for Xamarin.Android's android.database.sqlite bindings. SQLiteDatabase hands its SQL on
// to Microsoft.Data.Sqlite; SQLiteOpenHelper's Java side opens the database and calls onCreate or
// onUpgrade by the database's user_version, as Android's does.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content;
using Android.Runtime;
using Java.Interop;
using Microsoft.Data.Sqlite;

namespace Android.Database
{
	public interface ICursor : IDisposable
	{
		int Count { get; }
		bool MoveToFirst ();
		bool MoveToNext ();
		int GetColumnIndex (string columnName);
		bool IsNull (int columnIndex);
		string GetString (int columnIndex);
		long GetLong (int columnIndex);
		int GetInt (int columnIndex);
		void Close ();
	}
}

namespace Android.Database.Sqlite
{
	[Register ("android/database/sqlite/SQLiteDatabase", DoNotGenerateAcw = true)]
	public sealed class SQLiteDatabase : Java.Lang.Object
	{
		readonly SqliteConnection connection;
		SqliteTransaction transaction;
		bool transactionSuccessful;

		SQLiteDatabase (string path)
		{
			Path = path;
			connection = new SqliteConnection ("Data Source=" + (path ?? ":memory:"));
			connection.Open ();
		}

		/// <summary>Opens (creating) the database at <paramref name="path"/>; null is an in-memory database.</summary>
		public static SQLiteDatabase OpenOrCreateDatabase (string path, ICursorFactory factory) => new SQLiteDatabase (path);

		public interface ICursorFactory { }

		public string Path { get; }
		public bool IsOpen => connection.State == System.Data.ConnectionState.Open;

		public int Version {
			get => (int) (long) Command ("PRAGMA user_version", null).ExecuteScalar ();
			set => Command ("PRAGMA user_version = " + value, null).ExecuteNonQuery ();
		}

		SqliteCommand Command (string sql, object [] args)
		{
			var c = connection.CreateCommand ();
			c.CommandText = sql;
			c.Transaction = transaction;
			for (int i = 0; args != null && i < args.Length; i++)
				c.Parameters.AddWithValue ("@p" + (i + 1), args [i] ?? DBNull.Value);
			if (args != null)
				c.CommandText = Positional (sql);
			return c;
		}

		/// <summary>SQLite's '?' placeholders as numbered parameters.</summary>
		static string Positional (string sql)
		{
			var sb = new System.Text.StringBuilder ();
			int n = 0;
			foreach (var ch in sql)
				sb.Append (ch == '?' ? "@p" + (++n) : ch.ToString ());
			return sb.ToString ();
		}

		// As Android's, a database may be used from several threads: one statement (or one
		// transaction, on the thread that began it) at a time.
		public void ExecSQL (string sql)
		{
			lock (connection)
				Command (sql, null).ExecuteNonQuery ();
		}

		public void ExecSQL (string sql, Java.Lang.Object [] bindArgs)
		{
			lock (connection)
				Command (sql, Array.ConvertAll (bindArgs ?? new Java.Lang.Object [0], a => a is Java.Lang.Long l ? (object) l.LongValue () : a?.ToString ())).ExecuteNonQuery ();
		}

		public ICursor RawQuery (string sql, string [] selectionArgs)
		{
			lock (connection) {
				// The cursor copies every row at once, and the reader closes before this returns.
				// Android's cursor reads rows in windows as it moves.
				using var reader = Command (sql, selectionArgs ?? new string [0]).ExecuteReader ();
				return new Cursor (reader);
			}
		}

		public long Insert (string table, string nullColumnHack, ContentValues values)
		{
			// nullColumnHack is ignored here. A failing insert throws, where Android's insert logs
			// the error and returns -1.
			var sql = "INSERT INTO " + table + " (" + string.Join (",", values.Keys) + ") VALUES (" + string.Join (",", Array.ConvertAll (values.Keys, k => "?")) + ")";
			lock (connection) {
				Command (sql, values.Values).ExecuteNonQuery ();
				return (long) Command ("SELECT last_insert_rowid()", null).ExecuteScalar ();
			}
		}

		public int Update (string table, ContentValues values, string whereClause, string [] whereArgs)
		{
			var sql = "UPDATE " + table + " SET " + string.Join (",", Array.ConvertAll (values.Keys, k => k + "=?")) + Where (whereClause);
			var args = new List<object> (values.Values);
			args.AddRange (whereArgs ?? new string [0]);
			lock (connection)
				return Command (sql, args.ToArray ()).ExecuteNonQuery ();
		}

		public int Delete (string table, string whereClause, string [] whereArgs)
		{
			lock (connection)
				return Command ("DELETE FROM " + table + Where (whereClause), whereArgs ?? new string [0]).ExecuteNonQuery ();
		}

		static string Where (string clause) => string.IsNullOrEmpty (clause) ? "" : " WHERE " + clause;

		/// <summary>
		/// Android lets one thread nest transactions. Here each call opens a separate
		/// SqliteTransaction on the one connection and replaces the field.
		/// </summary>
		public void BeginTransaction ()
		{
			System.Threading.Monitor.Enter (connection);
			transaction = connection.BeginTransaction ();
			transactionSuccessful = false;
		}

		public void SetTransactionSuccessful () => transactionSuccessful = true;

		public void EndTransaction ()
		{
			try {
				if (transactionSuccessful) transaction.Commit (); else transaction.Rollback ();
			} finally {
				transaction = null;
				System.Threading.Monitor.Exit (connection);
			}
		}

		public void Close () => connection.Close ();

		sealed class Cursor : ICursor
		{
			readonly List<object []> rows = new List<object []> ();
			readonly List<string> columns = new List<string> ();
			int position = -1;

			public Cursor (SqliteDataReader reader)
			{
				for (int i = 0; i < reader.FieldCount; i++)
					columns.Add (reader.GetName (i));
				while (reader.Read ()) {
					var row = new object [reader.FieldCount];
					reader.GetValues (row);
					rows.Add (row);
				}
			}

			public int Count => rows.Count;
			public bool MoveToFirst () => (position = 0) < rows.Count;
			public bool MoveToNext () => ++position < rows.Count;
			public int GetColumnIndex (string columnName) => columns.IndexOf (columnName);
			/// <summary>
			/// Reading while not on a row, for example before MoveToFirst, throws
			/// ArgumentOutOfRangeException here, where Android throws
			/// CursorIndexOutOfBoundsException.
			/// </summary>
			public bool IsNull (int columnIndex) => rows [position] [columnIndex] is DBNull;
			public string GetString (int columnIndex) => IsNull (columnIndex) ? null : System.Convert.ToString (rows [position] [columnIndex]);
			public long GetLong (int columnIndex) => IsNull (columnIndex) ? 0 : System.Convert.ToInt64 (rows [position] [columnIndex]);
			public int GetInt (int columnIndex) => (int) GetLong (columnIndex);
			public void Close () { }
			public void Dispose () { }
		}
	}

	[Register ("android/database/sqlite/SQLiteOpenHelper", DoNotGenerateAcw = true)]
	public abstract class SQLiteOpenHelper : Java.Lang.Object
	{
		static readonly JniPeerMembers _members = new XAPeerMembers ("android/database/sqlite/SQLiteOpenHelper", typeof (SQLiteOpenHelper));
		public override JniPeerMembers JniPeerMembers => _members;

		protected SQLiteOpenHelper (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) { }

		public virtual unsafe SQLiteDatabase WritableDatabase =>
			GetObject<SQLiteDatabase> (_members.InstanceMethods.InvokeVirtualObjectMethod ("getWritableDatabase.()Landroid/database/sqlite/SQLiteDatabase;", this, null).Handle, JniHandleOwnership.TransferLocalRef);

		public virtual unsafe void Close () => _members.InstanceMethods.InvokeVirtualVoidMethod ("close.()V", this, null);

		[Register ("onCreate", "(Landroid/database/sqlite/SQLiteDatabase;)V", "GetOnCreate_Landroid_database_sqlite_SQLiteDatabase_Handler")]
		public abstract void OnCreate (SQLiteDatabase db);

		[Register ("onUpgrade", "(Landroid/database/sqlite/SQLiteDatabase;II)V", "GetOnUpgrade_Landroid_database_sqlite_SQLiteDatabase_IIHandler")]
		public abstract void OnUpgrade (SQLiteDatabase db, int oldVersion, int newVersion);
	}

	[Register ("android/content/ContentValues", DoNotGenerateAcw = true)]
	public sealed class ContentValues : Java.Lang.Object
	{
		readonly List<(string key, object value)> values = new List<(string, object)> ();
		public void Put (string key, string value) => values.Add ((key, value));
		public void Put (string key, long value) => values.Add ((key, value));
		public void Put (string key, bool value) => values.Add ((key, value ? 1 : 0));
		public void PutNull (string key) => values.Add ((key, null));
		internal string [] Keys => values.ConvertAll (v => v.key).ToArray ();
		internal object [] Values => values.ConvertAll (v => v.value).ToArray ();
	}
}

namespace android.database.sqlite
{
	/// <summary>
	/// The Java side of SQLiteOpenHelper: the database lies in the app's databases folder (a
	/// folder of this process), opened on first use; onCreate or onUpgrade run by its version.
	/// </summary>
	public abstract class SQLiteOpenHelper
	{
		readonly string name;
		readonly int version;
		Android.Database.Sqlite.SQLiteDatabase database;

		protected SQLiteOpenHelper (Android.Content.Context context, string name, Android.Database.Sqlite.SQLiteDatabase.ICursorFactory factory, int version)
		{
			this.name = name;
			this.version = version;
		}

		/// <summary>
		/// The context is ignored, and databases go in a new temporary folder for each process, so
		/// they do not outlive it as an app's databases do on Android.
		/// </summary>
		public static string DatabasesFolder { get; } = Path.Combine (Path.GetTempPath (), "android-" + Environment.ProcessId + "-" + Guid.NewGuid ().ToString ("N"), "databases");

		public virtual Android.Database.Sqlite.SQLiteDatabase getWritableDatabase ()
		{
			lock (this) {
				if (database != null && database.IsOpen)
					return database;
				Directory.CreateDirectory (DatabasesFolder);
				var db = Android.Database.Sqlite.SQLiteDatabase.OpenOrCreateDatabase (name == null ? null : Path.Combine (DatabasesFolder, name), null);
				int old = db.Version;
				// Unlike Android's, onCreate and onUpgrade run outside a transaction. A database
				// newer than version is set back to it without a downgrade call, where Android's
				// default onDowngrade throws.
				if (old == 0)
					onCreate (db);
				else if (old < version)
					onUpgrade (db, old, version);
				db.Version = version;
				return database = db;
			}
		}

		public virtual void close () => database?.Close ();

		public abstract void onCreate (Android.Database.Sqlite.SQLiteDatabase db);
		public abstract void onUpgrade (Android.Database.Sqlite.SQLiteDatabase db, int oldVersion, int newVersion);
	}
}
