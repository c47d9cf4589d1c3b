using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.IO;
using Mono.Data.Sqlite;

namespace Shared
{
    /// <summary>
    /// Set comparisons of the id (or uid) lists of a local and a server collection, used by the
    /// sync classes to split rows into local only, server only and present on both sides.
    /// </summary>
    public class GlobalMethodes
    {
        public GlobalMethodes()
        {

        }

        /// <summary>
        /// Compacts the database file src (an SQLite file under its .mdb name): it is written
        /// compacted to dst, which then takes the place of src. Returns false when that fails.
        /// </summary>
        public bool CompactAccessDB(string src, string dst)
        {
            try
            {
                src = src.Replace('\\', Path.DirectorySeparatorChar);
                dst = dst.Replace('\\', Path.DirectorySeparatorChar);
                if (!File.Exists(src)) return false;
                File.Delete(dst);
                using (SqliteConnection connection = new SqliteConnection("Data Source=" + src))
                {
                    connection.Open();
                    SqliteCommand command = connection.CreateCommand();
                    command.CommandText = "VACUUM INTO @dst";
                    command.Parameters.Add(new SqliteParameter("@dst", dst));
                    command.ExecuteNonQuery();
                }
                File.Delete(src);
                File.Move(dst, src);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// result gets the ids that are in local and not in server, in local's order.
        /// </summary>
        public void NewLocalCollection<T>(Collection<T> local, Collection<T> server, ref Collection<T> result)
        {
            result = Select(local, server, false);
        }

        /// <summary>
        /// result gets the ids that are in server and not in local, in server's order.
        /// </summary>
        public void NewServerCollection<T>(Collection<T> local, Collection<T> server, ref Collection<T> result)
        {
            result = Select(server, local, false);
        }

        /// <summary>
        /// result gets the ids that are in both, in local's order.
        /// </summary>
        public void EditCollection<T>(Collection<T> local, Collection<T> server, ref Collection<T> result)
        {
            result = Select(local, server, true);
        }

        /// <summary>
        /// The items of items, in their order, that are (inOther) or are not in other.
        /// </summary>
        private static Collection<T> Select<T>(Collection<T> items, Collection<T> other, bool inOther)
        {
            HashSet<T> otherSet = new HashSet<T>(other);
            Collection<T> result = new Collection<T>();
            foreach (T item in items)
            {
                if (otherSet.Contains(item) == inOther)
                    result.Add(item);
            }
            return result;
        }
    }
}
