/*
 * A typed collection of ValletorPoljeSemaImaVrednost. GetTypeCollectionObject builds an empty item
 * and returns its class name.
 */
using System;
using System.Collections.ObjectModel;

namespace Shared
{
    public class ValletorPoljeSemaImaVrednostKolekcija : Collection<ValletorPoljeSemaImaVrednost>
    {
        public string GetTypeCollectionObject()
        {
            ValletorPoljeSemaImaVrednost valletorPoljeSemaImaVrednost = new ValletorPoljeSemaImaVrednost();
            return valletorPoljeSemaImaVrednost.GetType().Name;
        }
    }
}
