using System;
using System.Collections.ObjectModel;

namespace Shared
{
    public class KupindoLagerKolekcija : Collection<KupindoLager>
    {
        public string GetTypeCollectionObject()
        {
            // Returns "KupindoLager". It builds a throwaway instance, so KupindoLager needs a
            // parameterless constructor.
            KupindoLager Object = new KupindoLager();
            return Object.GetType().Name;
        }
    }
}
