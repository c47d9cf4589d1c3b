using System;
using System.Collections.ObjectModel;

namespace Shared
{
    public class ValmeraPoljeSemaImaVrednostKolekcija : Collection<ValmeraPoljeSemaImaVrednost>
    {
        public string GetTypeCollectionObject()
        {
            // Returns "ValmeraPoljeSemaImaVrednost". It builds a throwaway instance, so that type
            // needs a parameterless constructor.
            ValmeraPoljeSemaImaVrednost Object = new ValmeraPoljeSemaImaVrednost();
            return Object.GetType().Name;
        }
    }
}
