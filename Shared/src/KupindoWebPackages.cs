using System;
using System.Collections.ObjectModel;

namespace Shared
{
    public class ValletorWebPackages : Collection<ValletorWebPackage>
    {
        /// <summary>
        /// Returns "ValletorWebPackage". It builds a throwaway instance, so that type needs a
        /// parameterless constructor.
        /// </summary>
        public string GetTypeCollectionObject()
        {
            ValletorWebPackage Object = new ValletorWebPackage();
            return Object.GetType().Name;
        }
    }
}
