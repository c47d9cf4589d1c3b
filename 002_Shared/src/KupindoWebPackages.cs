using System;
using System.Collections.ObjectModel;

namespace Shared
{
    public class KupindoWebPackages : Collection<KupindoWebPackage>
    {
        /// <summary>
        /// Returns "KupindoWebPackage". It builds a throwaway instance, so that type needs a
        /// parameterless constructor.
        /// </summary>
        public string GetTypeCollectionObject()
        {
            KupindoWebPackage Object = new KupindoWebPackage();
            return Object.GetType().Name;
        }
    }
}
