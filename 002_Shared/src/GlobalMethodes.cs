using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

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
        /// result gets the ids that are in local and not in server, in local's order.
        /// </summary>
        public void NewLocalCollection<T>(Collection<T> local, Collection<T> server, ref Collection<T> result)
        {
            HashSet<T> serverSet = new HashSet<T>(server);
            result = new Collection<T>();
            foreach (T item in local)
            {
                if (!serverSet.Contains(item))
                    result.Add(item);
            }
        }

        /// <summary>
        /// result gets the ids that are in server and not in local, in server's order.
        /// </summary>
        public void NewServerCollection<T>(Collection<T> local, Collection<T> server, ref Collection<T> result)
        {
            HashSet<T> localSet = new HashSet<T>(local);
            result = new Collection<T>();
            foreach (T item in server)
            {
                if (!localSet.Contains(item))
                    result.Add(item);
            }
        }

        /// <summary>
        /// result gets the ids that are in both, in local's order.
        /// </summary>
        public void EditCollection<T>(Collection<T> local, Collection<T> server, ref Collection<T> result)
        {
            HashSet<T> serverSet = new HashSet<T>(server);
            result = new Collection<T>();
            foreach (T item in local)
            {
                if (serverSet.Contains(item))
                    result.Add(item);
            }
        }
    }
}
