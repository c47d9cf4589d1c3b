// Stand-in for System.Data.OleDb.OleDbTransaction of the Jet 4.0 provider, over an SQLite
// transaction (Mono.Data.Sqlite). Only the members that DatabaseManager calls.
using Mono.Data.Sqlite;

namespace System.Data.OleDb
{
    public sealed class OleDbTransaction
    {
        internal SqliteTransaction SqliteTransaction;

        internal OleDbTransaction(SqliteTransaction transaction)
        {
            this.SqliteTransaction = transaction;
        }

        public void Commit()
        {
            this.SqliteTransaction.Commit();
        }

        public void Rollback()
        {
            this.SqliteTransaction.Rollback();
        }
    }
}
