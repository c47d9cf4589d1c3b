/*
 * Holds ValletorSyncLocal objects and reports their type's short name, ValletorSyncLocal, from a
 * throwaway instance.
 */
using System;
using System.Collections.ObjectModel;

namespace Shared
{
    public class ValletorSyncKolekcijaLocal : Collection<ValletorSyncLocal>
    {
        public string GetTypeCollectionObject()
        {
            ValletorSyncLocal valletorSyncLocal = new ValletorSyncLocal();
            return valletorSyncLocal.GetType().Name;
        }
    }
}
