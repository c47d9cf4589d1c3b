/*
 * Typed collection of ValmeraFajl; GetTypeCollectionObject returns the element class name, taken
 * from a new, discarded instance.
 */
using System;
using System.Collections.ObjectModel;

namespace Shared
{
    public class ValmeraFajlKolekcija : Collection<ValmeraFajl>
    {
        public string GetTypeCollectionObject()
        {
            ValmeraFajl valmeraFajl = new ValmeraFajl();
            return valmeraFajl.GetType().Name;
        }
    }
}
