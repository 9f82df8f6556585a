// Stand-in for SQL Server: the SqlClient members that Service1 calls, handed on to SQLite through Mono.Data.Sqlite.
using Mono.Data.Sqlite;

namespace System.Data.SqlClient
{
    public class SqlConnection
    {
        internal SqliteConnection sqlite;

        public SqlConnection(string connectionString)
        {
            sqlite = new SqliteConnection(connectionString);
        }

        public void Open()
        {
            sqlite.Open();
        }
    }

    public class SqlCommand
    {
        internal SqliteCommand sqlite;

        public SqlCommand(string cmdText, SqlConnection connection)
        {
            sqlite = new SqliteCommand(cmdText, connection.sqlite);
        }

        /// <summary>
        /// Returns SQLite's parameter collection, unlike SqlClient, whose Parameters is a
        /// SqlParameterCollection.
        /// </summary>
        public SqliteParameterCollection Parameters
        {
            get { return sqlite.Parameters; }
        }

        public SqlDataReader ExecuteReader(CommandBehavior behavior)
        {
            return new SqlDataReader(sqlite.ExecuteReader(behavior));
        }
    }

    public class SqlDataReader : IDisposable
    {
        SqliteDataReader sqlite;

        internal SqlDataReader(SqliteDataReader reader)
        {
            sqlite = reader;
        }

        public bool Read()
        {
            return sqlite.Read();
        }

        public object this[string name]
        {
            get { return sqlite[name]; }
        }

        public void Dispose()
        {
            sqlite.Dispose();
        }
    }

    public class SqlDataAdapter
    {
        public SqlCommand SelectCommand;

        public SqlDataAdapter(string selectCommandText, SqlConnection connection)
        {
            SelectCommand = new SqlCommand(selectCommandText, connection);
        }

        public int Fill(DataTable dataTable)
        {
            return new SqliteDataAdapter(SelectCommand.sqlite).Fill(dataTable);
        }
    }
}
