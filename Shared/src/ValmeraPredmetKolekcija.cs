/*
 * Ordered, indexable list of ValmeraPredmet items; GetTypeCollectionObject returns the element
 * type's name.
 */
using System;
using System.Collections.ObjectModel;

namespace Shared
{
	public class ValmeraPredmetKolekcija : Collection<ValmeraPredmet>
	{	

		public String GetTypeCollectionObject()
		{
			ValmeraPredmet tmp = new ValmeraPredmet();		
			return tmp.GetType().Name;
		}
		

	}
}
