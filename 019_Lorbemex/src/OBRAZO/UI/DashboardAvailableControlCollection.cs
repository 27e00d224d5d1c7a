using System;
using System.Collections.Generic;

namespace Lorbemex.OBRAZO.UI
{
	/// <summary>
	/// I controlli disponibili di una colonna della dashboard; si salva nelle impostazioni utente.
	/// </summary>
	[Serializable]
	public class DashboardAvailableControlCollection : List<DashboardAvailableControl>
	{
	}
}
