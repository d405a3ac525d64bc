// Stand-in for SQL Server's client: hands the pages' queries on to SQLite.
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public class SqlConnection
    {
        internal SqliteConnection Connection;
        /// <summary>
        /// Takes a SQLite connection string, unlike SqlClient, which expects SQL Server keywords.
        /// </summary>
        public SqlConnection(string connectionString) { Connection = new SqliteConnection(connectionString); }
        public void Open() { Connection.Open(); }
        public void Close() { Connection.Close(); }
    }

    public class SqlCommand
    {
        SqliteCommand command;
        public SqlCommand(string text, SqlConnection connection) { command = new SqliteCommand(text, connection.Connection); }
        public SqlDataReader ExecuteReader() { return new SqlDataReader(command.ExecuteReader()); }
    }

    public class SqlDataReader
    {
        SqliteDataReader reader;
        internal SqlDataReader(SqliteDataReader reader) { this.reader = reader; }
        public bool Read() { return reader.Read(); }
        public object GetValue(int i) { return reader.GetValue(i); }
    }
}
