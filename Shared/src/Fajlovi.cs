using System;
using System.Collections.ObjectModel;

namespace Shared
{
    public class Fajlovi : Collection<ValmeraFajl>
    {
        public string GetTypeCollectionObject()
        {
            // Returns "ValmeraFajl". It builds a throwaway instance, so ValmeraFajl needs a
            // parameterless constructor.
            ValmeraFajl Object = new ValmeraFajl();
            return Object.GetType().Name;
        }
    }
}
