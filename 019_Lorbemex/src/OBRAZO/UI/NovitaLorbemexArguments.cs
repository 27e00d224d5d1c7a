using System;
using Lorbemex.Rss.Client;

namespace Lorbemex.OBRAZO.UI
{
	/// <summary>
	/// Argomenti del doppio clic su una notizia del riquadro Novità: il task del menu Blog che
	/// mostra il canale, il titolo del canale e la notizia scelta.
	/// </summary>
	public class NovitaLorbemexArguments
	{
		public NovitaLorbemexArguments(Guid taskOID, string channelTitle, Item focusedItem)
		{
			this.TaskOID = taskOID;
			this.ChannelTitle = channelTitle;
			this.FocusedItem = focusedItem;
		}

		public Guid TaskOID { get; private set; }
		public string ChannelTitle { get; private set; }
		public Item FocusedItem { get; private set; }
	}
}
