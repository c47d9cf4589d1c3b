using System;
using System.Collections.ObjectModel;

namespace Shared
{
    public class ValletorVerzijaBazeKolekcija : Collection<ValletorVerzijaBaze>
    {
        public string GetTypeCollectionObject()
        {
            // Returns "ValletorVerzijaBaze". It builds a throwaway instance, so that type needs a
            // parameterless constructor.
            ValletorVerzijaBaze Object = new ValletorVerzijaBaze();
            return Object.GetType().Name;
        }
    }
}
