/*
 * Typed collection of ValmeraFajlGrupa; GetTypeCollectionObject builds a throwaway element and
 * returns its runtime class name, ValmeraFajlGrupa.
 */
using System;
using System.Collections.ObjectModel;

namespace Shared
{
    public class ValmeraFajlGrupaKolekcija : Collection<ValmeraFajlGrupa>
    {
        public string GetTypeCollectionObject()
        {
            ValmeraFajlGrupa valmeraFajlGrupa = new ValmeraFajlGrupa();
            return valmeraFajlGrupa.GetType().Name;
        }
    }
}
