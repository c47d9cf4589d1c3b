using System;
using System.Collections.ObjectModel;

namespace Shared
{
    public class ValletorLagerKolekcija : Collection<ValletorLager>
    {
        public string GetTypeCollectionObject()
        {
            // Returns "ValletorLager". It builds a throwaway instance, so ValletorLager needs a
            // parameterless constructor.
            ValletorLager Object = new ValletorLager();
            return Object.GetType().Name;
        }
    }
}
