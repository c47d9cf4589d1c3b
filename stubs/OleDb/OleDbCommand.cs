// Stand-in for System.Data.OleDb.OleDbCommand of the Jet 4.0 provider: the Jet SQL is translated
// (JetSql.cs) and run on the SQLite connection of OleDbConnection. Only the members that
// DatabaseManager calls.
using System.Globalization;
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    /// <summary>
    /// Runs the command by translating its Jet SQL with JetSql and executing the result as an
    /// SQLite command on the connection's SqliteConnection. Here CommandText is an internal field,
    /// where the public class exposes it as a property.
    /// </summary>
    public sealed class OleDbCommand
    {
        internal string CommandText;

        private OleDbParameterCollection parameters = new OleDbParameterCollection();

        public OleDbCommand()
        {
            this.CommandText = "";
        }

        public OleDbCommand(string cmdText, OleDbConnection connection)
        {
            this.CommandText = cmdText ?? "";
            this.Connection = connection;
        }

        public OleDbConnection Connection { get; set; }

        public OleDbTransaction Transaction { get; set; }

        public OleDbParameterCollection Parameters
        {
            get { return this.parameters; }
        }

        public int ExecuteNonQuery()
        {
            using (SqliteCommand command = this.CreateSqliteCommand("ExecuteNonQuery"))
            {
                try
                {
                    return command.ExecuteNonQuery();
                }
                catch (SqliteException e)
                {
                    throw new OleDbException(e.Message, e);
                }
            }
        }

        /// <summary>
        /// The SQLite command for this command's text in SQLite's dialect, with the parameters bound
        /// by position to the placeholders. The connection must be open.
        /// </summary>
        internal SqliteCommand CreateSqliteCommand(string method)
        {
            if (this.Connection == null)
            {
                throw new InvalidOperationException(method + ": Connection property has not been initialized.");
            }
            if (this.Connection.State != ConnectionState.Open)
            {
                throw new InvalidOperationException(method + " requires an open and available Connection. The connection's current state is closed.");
            }

            int placeholders;
            string sql = JetSql.Translate(this.CommandText, out placeholders);
            if (placeholders > this.parameters.Items.Count)
            {
                throw new OleDbException("No value given for one or more required parameters.", null);
            }

            SqliteCommand command = this.Connection.SqliteConnection.CreateCommand();
            command.CommandText = sql;
            if (this.Transaction != null)
            {
                command.Transaction = this.Transaction.SqliteTransaction;
            }
            for (int i = 0; i < placeholders; i++)
            {
                object value = this.parameters.Items[i].Value;
                if (value == null)
                {
                    value = DBNull.Value;
                }
                else if (value is DateTime)
                {
                    // DateTime values are bound as text in JetSql.DateFormat, where the public
                    // provider binds them as a date value.
                    value = ((DateTime)value).ToString(JetSql.DateFormat, CultureInfo.InvariantCulture);
                }
                command.Parameters.Add(new SqliteParameter(JetSql.ParameterName(i), value));
            }
            return command;
        }
    }
}
