using System;
using System.Collections.ObjectModel;

namespace Shared
{
    public class ValmeraWebPackages : Collection<ValmeraWebPackage>
    {
        public string GetTypeCollectionObject()
        {
            // Returns "ValmeraWebPackage". It builds a throwaway instance, so that type needs a
            // parameterless constructor.
            ValmeraWebPackage Object = new ValmeraWebPackage();
            return Object.GetType().Name;
        }
    }
}
