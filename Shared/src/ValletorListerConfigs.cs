/*
 * Ordered, indexable list of ValletorListerConfig items; GetTypeCollectionObject returns the
 * element type's name.
 */
using System;
using System.Collections.ObjectModel;

namespace Shared
{
	public class ValletorListerConfigs : Collection<ValletorListerConfig>
	{	

		public String GetTypeCollectionObject()
		{
			ValletorListerConfig tmp = new ValletorListerConfig();		
			return tmp.GetType().Name;
		}
	}
}
