/*
 * Ordered, indexable list of ValletorKatalog items; GetTypeCollectionObject returns the element
 * type's name.
 */
using System;
using System.Collections.ObjectModel;

namespace Shared
{
	public class ValletorKatalogKolekcija : Collection<ValletorKatalog>
	{	

		public String GetTypeCollectionObject()
		{
			ValletorKatalog tmp = new ValletorKatalog();		
			return tmp.GetType().Name;
		}
	}
}
