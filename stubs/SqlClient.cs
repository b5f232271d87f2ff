// Stand-in for SQL Server, which can't be had here: the few members of System.Data.SqlClient that
// the screens call, compiled into the program in place of System.Data's own. Every command is handed
// on to a SQLite file through Mono.Data.Sqlite, named by the EXAM_DB environment variable, or
// RegistrationDB.db in the working folder; the connection string is not read.
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public class SqlConnection
    {
        internal SqliteConnection Sqlite;

        public SqlConnection(string connectionString)
        {
            string file = Environment.GetEnvironmentVariable("EXAM_DB");
            Sqlite = new SqliteConnection("Data Source=" + (string.IsNullOrEmpty(file) ? "RegistrationDB.db" : file));
        }

        public void Open() { Sqlite.Open(); }

        public void Close() { Sqlite.Close(); }

        public SqlTransaction BeginTransaction() { return new SqlTransaction { Sqlite = Sqlite.BeginTransaction() }; }
    }

    public class SqlTransaction
    {
        internal SqliteTransaction Sqlite;

        public void Commit() { Sqlite.Commit(); }

        public void Rollback() { Sqlite.Rollback(); }
    }

    public class SqlCommand
    {
        internal SqliteCommand Sqlite;

        public SqlCommand(string cmdText, SqlConnection connection)
        {
            Sqlite = new SqliteCommand(ToSqlite(cmdText), connection.Sqlite);
        }

        public SqliteParameterCollection Parameters { get { return Sqlite.Parameters; } }

        public SqlTransaction Transaction { set { Sqlite.Transaction = value.Sqlite; } }

        public int ExecuteNonQuery() { return Sqlite.ExecuteNonQuery(); }

        /// <summary>
        /// Writes SQL Server's dialect as SQLite reads it: varchar(max) becomes text, a [bracketed]
        /// name (with "]]" for "]") becomes a "quoted" one, and + beside a string literal joins
        /// strings with ||. String literals are left as they are.
        /// </summary>
        static string ToSqlite(string sql)
        {
            return Regex.Replace(sql, @"'(?:[^']|'')*'|\[(?:[^\]]|\]\])*\]|varchar\s*\(\s*max\s*\)|(?<=')\s*\+|\+(?=\s*')", m =>
            {
                if (m.Value.StartsWith("'")) return m.Value;
                if (m.Value.StartsWith("[")) return "\"" + m.Value.Substring(1, m.Value.Length - 2).Replace("]]", "]").Replace("\"", "\"\"") + "\"";
                if (m.Value.EndsWith("+")) return m.Value.Replace("+", "||");
                return "text";
            }, RegexOptions.IgnoreCase);
        }
    }

    public class SqlDataAdapter
    {
        SqliteDataAdapter adapter;

        public SqlDataAdapter(SqlCommand selectCommand) { adapter = new SqliteDataAdapter(selectCommand.Sqlite); }

        public int Fill(DataTable dataTable) { return adapter.Fill(dataTable); }
    }
}
