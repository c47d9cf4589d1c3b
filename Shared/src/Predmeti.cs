/*
 * Typed collection of Predmet; GetTypeCollectionObject returns the element type's name, "Predmet".
 */
using System;
using System.Collections.ObjectModel;

namespace Shared
{
    public class Predmeti : Collection<Predmet>
    {
        public string GetTypeCollectionObject()
        {
            Predmet Object = new Predmet();
            return Object.GetType().Name;
        }
    }
}
