/*
 * A typed collection of ValletorMaxTableTimeStamp. GetTypeCollectionObject builds an empty item
 * and returns its class name.
 */
using System;
using System.Collections.ObjectModel;

namespace Shared
{
    public class ValletorMaxTableTimeStamps : Collection<ValletorMaxTableTimeStamp>
    {
        public string GetTypeCollectionObject()
        {
            ValletorMaxTableTimeStamp valletorMaxTableTimeStamp = new ValletorMaxTableTimeStamp();
            return valletorMaxTableTimeStamp.GetType().Name;
        }
    }
}
