/*
 * Typed collection of ValmeraListerConfig; GetTypeCollectionObject creates one empty element only
 * to return its class name.
 */
using System;
using System.Collections.ObjectModel;

namespace Shared
{
    public class ValmeraListerConfigs : Collection<ValmeraListerConfig>
    {
        public string GetTypeCollectionObject()
        {
            ValmeraListerConfig valmeraListerConfig = new ValmeraListerConfig();
            return valmeraListerConfig.GetType().Name;
        }
    }
}
