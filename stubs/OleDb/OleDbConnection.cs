// Stand-in for System.Data.OleDb.OleDbConnection of the Jet 4.0 provider. Mono does not implement
// OleDb and the Jet engine can't be had, so the .mdb file named in the connection string is opened
// as an SQLite database through Mono.Data.Sqlite. Only the members that DatabaseManager calls.
using System.Data.Common;
using System.IO;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbConnection
    {
        private string connectionString = "";

        /// <summary>
        /// The open SQLite connection, or null while this connection is closed.
        /// </summary>
        internal SqliteConnection SqliteConnection;

        public OleDbConnection(string connectionString)
        {
            this.ConnectionString = connectionString;
        }

        public string ConnectionString
        {
            get { return this.connectionString; }
            set
            {
                if (this.SqliteConnection != null)
                {
                    throw new InvalidOperationException("Not allowed to change the 'ConnectionString' property. The connection's current state is open.");
                }
                this.connectionString = value ?? "";
            }
        }

        public ConnectionState State
        {
            get { return this.SqliteConnection == null ? ConnectionState.Closed : ConnectionState.Open; }
        }

        /// <summary>
        /// Opens the file of "Data Source=..." (Provider and the other Jet keys are not needed by
        /// SQLite and are passed over). As with Jet, a file that does not exist is not created: the
        /// open fails. A Windows path is read with '\' as the directory separator on this system too.
        /// </summary>
        public void Open()
        {
            if (this.SqliteConnection != null)
            {
                throw new InvalidOperationException("The connection is already open.");
            }

            DbConnectionStringBuilder jet = new DbConnectionStringBuilder();
            jet.ConnectionString = this.connectionString;
            object dataSource;
            string path = jet.TryGetValue("Data Source", out dataSource) ? Convert.ToString(dataSource).Trim() : "";
            if (Path.DirectorySeparatorChar != '\\')
            {
                path = path.Replace('\\', Path.DirectorySeparatorChar);
            }
            if (path == "" || !File.Exists(path))
            {
                throw new OleDbException("Could not find file '" + path + "'.", null);
            }

            SqliteConnectionStringBuilder sqlite = new SqliteConnectionStringBuilder();
            sqlite.DataSource = Path.GetFullPath(path);
            sqlite.Add("FailIfMissing", true);
            SqliteConnection connection = new SqliteConnection(sqlite.ConnectionString);
            try
            {
                connection.Open();
            }
            catch (SqliteException e)
            {
                connection.Dispose();
                throw new OleDbException(e.Message, e);
            }
            this.SqliteConnection = connection;
        }

        public void Close()
        {
            if (this.SqliteConnection != null)
            {
                this.SqliteConnection.Dispose();
                this.SqliteConnection = null;
            }
        }

        public OleDbTransaction BeginTransaction()
        {
            if (this.SqliteConnection == null)
            {
                throw new InvalidOperationException("BeginTransaction requires an open and available Connection. The connection's current state is closed.");
            }
            return new OleDbTransaction(this.SqliteConnection.BeginTransaction());
        }
    }
}
