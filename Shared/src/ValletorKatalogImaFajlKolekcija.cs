/*
 * A typed collection of ValletorKatalogImaFajl. GetTypeCollectionObject builds an empty item and
 * returns its class name.
 */
using System;
using System.Collections.ObjectModel;

namespace Shared
{
    public class ValletorKatalogImaFajlKolekcija : Collection<ValletorKatalogImaFajl>
    {
        public string GetTypeCollectionObject()
        {
            ValletorKatalogImaFajl valletorKatalogImaFajl = new ValletorKatalogImaFajl();
            return valletorKatalogImaFajl.GetType().Name;
        }
    }
}
