namespace Lorbemex.OBRAZO.UI
{
	/// <summary>
	/// Tipo di ricerca passato a AsyncListControl.BuildCriteria; ogni lista di ricerca usa i valori
	/// che le servono per scegliere i criteri da aggiungere.
	/// </summary>
	public enum AsyncListControlSearchType
	{
		None,
		All,
		NoSearch,
		StandardSearch,
		CustomSearch,
		Fast,
		Slow,
		Field,
		Filter,
		FreeText,
		Index,
		SearchByField,
		SearchField,
		SearchFieldSearch
	}
}
