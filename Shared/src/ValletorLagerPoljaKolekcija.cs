/*
 * Ordered, indexable list of ValletorLagerPolja items; GetTypeCollectionObject returns the element
 * type's name.
 */
using System;
using System.Collections.ObjectModel;

namespace Shared
{
	public class ValletorLagerPoljaKolekcija: Collection<ValletorLagerPolja>
	{	

		public String GetTypeCollectionObject()
		{
			ValletorLagerPolja tmp = new ValletorLagerPolja();		
			return tmp.GetType().Name;
		}
	}
}
