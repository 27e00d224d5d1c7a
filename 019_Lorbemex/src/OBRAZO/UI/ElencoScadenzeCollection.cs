using System;
using System.Collections;
using System.Collections.Generic;

namespace Lorbemex.OBRAZO.UI
{
	/// <summary>
	/// Elenco delle rate (InformationAboutExpiry) mostrato dai controlli delle scadenze e salvato
	/// nelle impostazioni utente.
	/// </summary>
	[Serializable]
	public class ElencoScadenzeCollection : List<InformationAboutExpiry>
	{
		public ElencoScadenzeCollection() { }

		public ElencoScadenzeCollection(ArrayList scadenze)
		{
			foreach (InformationAboutExpiry scadenza in scadenze)
				Add(scadenza);
		}
	}
}
