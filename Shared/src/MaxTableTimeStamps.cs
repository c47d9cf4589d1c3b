using System;
using System.Collections.ObjectModel;

namespace Shared
{
    /// <summary>
    /// GetTypeCollectionObject gives "MaxTableTimeStamp", the web service key.
    /// </summary>
    public class MaxTableTimeStamps : Collection<MaxTableTimeStamp>
    {
        public string GetTypeCollectionObject()
        {
            MaxTableTimeStamp maxTableTimeStamp = new MaxTableTimeStamp();
            return maxTableTimeStamp.GetType().Name;
        }
    }
}
