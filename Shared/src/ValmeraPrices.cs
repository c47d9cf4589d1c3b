/*
 * Ordered list of ValmeraPrice items; GetTypeCollectionObject returns that element type's runtime
 * name.
 */
using System;
using System.Collections.ObjectModel;

namespace Shared
{
	public class ValmeraPrices : Collection<ValmeraPrice>
	{	

		public String GetTypeCollectionObject()
		{
			ValmeraPrice tmp = new ValmeraPrice();		
			return tmp.GetType().Name;
		}
	}
}
