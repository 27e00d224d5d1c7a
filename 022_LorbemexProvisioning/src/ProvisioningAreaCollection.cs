/*
 * Keeps provisioning areas keyed by Name, so adding a duplicate name throws, and returns a copy of
 * them ordered by Position.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Lorbemex.Provisioning
{
	public class ProvisioningAreaCollection : KeyedCollection<string, ProvisioningArea>
	{
		protected override string GetKeyForItem(ProvisioningArea item)
		{
			return item.Name;
		}

		internal List<ProvisioningArea> GetSortedByPosition()
		{
			// A copy is sorted so the collection's own insertion order is left untouched;
			// ascending order, e.g. positions 5, 2, 9 come back as 2, 5, 9.
			List<ProvisioningArea> toBeSortedAreas = new List<ProvisioningArea>(this.Items);
			
			toBeSortedAreas.Sort(delegate(ProvisioningArea area1, ProvisioningArea area2) { return area1.Position - area2.Position; });
			return toBeSortedAreas;
		}
	}
}
