// Stand-in for COM's ADO (ADODB), which can't be had here: only the members test_compile_algo
// calls. The connection opens the database file that the connection string's DBQ names as an
// SQLite database (Mono.Data.Sqlite), and a recordset runs its SQL on it.
namespace ADODB
{
	using System.Text.RegularExpressions;
	using Mono.Data.Sqlite;

	public enum CursorTypeEnum { adOpenDynamic = 2 }

	public enum LockTypeEnum { adLockOptimistic = 3 }

	public class Connection
	{
		internal SqliteConnection db;

		public void Open(string ConnectionString, string UserID, string Password, int Options)
		{
			Match dbq = Regex.Match(ConnectionString, @"DBQ=([^;]*)", RegexOptions.IgnoreCase);
			db = new SqliteConnection("Data Source=" + dbq.Groups[1].Value.Trim() + ";Version=3;");
			db.Open();
		}

		public void Close()
		{
			db.Close();
		}
	}

	public class Recordset
	{
		public void Open(object Source, object ActiveConnection, CursorTypeEnum CursorType, LockTypeEnum LockType, int Options)
		{
			using (SqliteCommand cmd = ((Connection)ActiveConnection).db.CreateCommand())
			{
				cmd.CommandText = (string)Source;
				cmd.ExecuteNonQuery();
			}
		}
	}
}
