/*
 * Holds ValletorPoljeSemaVrednost objects; GetTypeCollectionObject builds a throwaway instance and
 * returns its short type name, without namespace.
 */
using System;
using System.Collections.ObjectModel;

namespace Shared
{
    public class ValletorPoljeSemaVrednostKolekcija : Collection<ValletorPoljeSemaVrednost>
    {
        public string GetTypeCollectionObject()
        {
            ValletorPoljeSemaVrednost valletorPoljeSemaVrednost = new ValletorPoljeSemaVrednost();
            return valletorPoljeSemaVrednost.GetType().Name;
        }
    }
}
