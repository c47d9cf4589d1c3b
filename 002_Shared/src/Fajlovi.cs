using System;
using System.Collections.ObjectModel;

namespace Shared
{
    public class Fajlovi : Collection<Fajl>
    {
        public string GetTypeCollectionObject()
        {
            // Returns "Fajl". It builds a throwaway instance, so Fajl needs a parameterless
            // constructor.
            Fajl Object = new Fajl();
            return Object.GetType().Name;
        }
    }
}
