/*
 * Keeps provisioning actions keyed by Name, so adding a second action with the same name throws,
 * and returns a copy of them ordered by Position.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace Lorbemex.Provisioning

{
	public class ProvisioningActionCollection : KeyedCollection<string, ProvisioningAction>
	{
		protected override string GetKeyForItem(ProvisioningAction item)
		{
			return item.Name;
		}

		internal List<ProvisioningAction> GetSortedByPosition()
		{
			List<ProvisioningAction> toBeSortedActions = new List<ProvisioningAction>(this.Items);

			// The comparer subtracts positions: Position 3 against 1 gives 2, so 1 sorts first.
			// List.Sort is unstable, so equal positions may come back in either order.
			toBeSortedActions.Sort(delegate(ProvisioningAction area1, ProvisioningAction area2) { return area1.Position - area2.Position; });
			return toBeSortedActions;
		}
	}
}
