using System;
using System.Collections.ObjectModel;

namespace Shared
{
    public class KupindoVerzijaBazeKolekcija : Collection<KupindoVerzijaBaze>
    {
        public string GetTypeCollectionObject()
        {
            // Returns "KupindoVerzijaBaze". It builds a throwaway instance, so that type needs a
            // parameterless constructor.
            KupindoVerzijaBaze Object = new KupindoVerzijaBaze();
            return Object.GetType().Name;
        }
    }
}
