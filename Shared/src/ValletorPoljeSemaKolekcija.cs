/*
 * Holds ValletorPoljeSema objects and reports their type's short name by building a throwaway
 * instance.
 */
using System;
using System.Collections.ObjectModel;

namespace Shared
{
    public class ValletorPoljeSemaKolekcija : Collection<ValletorPoljeSema>
    {
        public string GetTypeCollectionObject()
        {
            ValletorPoljeSema valletorPoljeSema = new ValletorPoljeSema();
            return valletorPoljeSema.GetType().Name;
        }
    }
}
