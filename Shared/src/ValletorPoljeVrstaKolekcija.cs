/*
 * Holds ValletorPoljeVrsta objects and reports their type's short name, ValletorPoljeVrsta, from a
 * throwaway instance.
 */
using System;
using System.Collections.ObjectModel;

namespace Shared
{
    public class ValletorPoljeVrstaKolekcija : Collection<ValletorPoljeVrsta>
    {
        public string GetTypeCollectionObject()
        {
            ValletorPoljeVrsta valletorPoljeVrsta = new ValletorPoljeVrsta();
            return valletorPoljeVrsta.GetType().Name;
        }
    }
}
