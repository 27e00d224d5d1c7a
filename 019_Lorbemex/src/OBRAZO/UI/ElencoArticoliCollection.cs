using System;
using System.Collections.Generic;

namespace Lorbemex.OBRAZO.UI
{
	/// <summary>
	/// Gli articoli scelti in SelectProductsDialog.
	/// </summary>
	[Serializable]
	public class ElencoArticoliCollection : List<InformationAboutProducts>
	{
	}
}
