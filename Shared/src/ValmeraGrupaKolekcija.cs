using System.Collections.ObjectModel;

namespace Shared
{
    public class ValmeraGrupaKolekcija : Collection<ValmeraGrupa>
    {
        /// <summary>
        /// Builds a throwaway instance only to read its type name, always "ValmeraGrupa".
        /// </summary>
        public string GetTypeCollectionObject()
        {
            ValmeraGrupa tempTemp = new ValmeraGrupa();
            return (tempTemp.GetType().Name);
        }
    }
}
