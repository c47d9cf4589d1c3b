using System.Collections.ObjectModel;

namespace Shared
{
    public class ValmeraPredmetDetailsKolekcija : Collection<ValmeraPredmetDetails>
    {
        /// <summary>
        /// Builds a throwaway instance only to read its type name, always "ValmeraPredmetDetails".
        /// </summary>
        public string GetTypeCollectionObject()
        {
            ValmeraPredmetDetails tempTemp = new ValmeraPredmetDetails();
            return (tempTemp.GetType().Name);
        }
    }
}
