using System;
using Lorbemex.OBRAZO.Legacy.ReadOnly;

namespace Lorbemex.OBRAZO.UI
{
	/// <summary>
	/// Copia serializzabile di una rata in scadenza, staccata dalla Session che l'ha letta;
	/// Soggetto è il cliente o il fornitore.
	/// </summary>
	[Serializable]
	public class InformationAboutExpiry
	{
		string _soggetto;
		string _numDoc;
		DateTime _dataDocumento;
		DateTime _dataScadenza;
		decimal _importoRata;
		string _tipoPagamento;
		int _numeroRata;
		int _idFunzione;
		int _idTestataScadenza;

		public InformationAboutExpiry() { }

		public InformationAboutExpiry(ElencoScadenzeIncassi incasso)
			: this(incasso.Cliente, incasso.NumDoc, incasso.DataDocumento, incasso.DataScadenza, incasso.ImportoRata,
				incasso.TipoPagamento, incasso.NumeroRata, incasso.Funzione, incasso.IDTestataScadenza) { }

		public InformationAboutExpiry(ElencoScadenzePagamenti pagamento)
			: this(pagamento.Fornitore, pagamento.NumDoc, pagamento.DataDocumento, pagamento.DataScadenza, pagamento.ImportoRata,
				pagamento.TipoPagamento, pagamento.NumeroRata, pagamento.Funzione, pagamento.IDTestataScadenza) { }

		/// <summary>
		/// La funzione può mancare nel database: allora IDFunzione resta 0.
		/// </summary>
		InformationAboutExpiry(string soggetto, string numDoc, DateTime dataDocumento, DateTime dataScadenza, decimal importoRata,
			string tipoPagamento, int numeroRata, Funzione funzione, int idTestataScadenza)
		{
			_soggetto = soggetto;
			_numDoc = numDoc;
			_dataDocumento = dataDocumento;
			_dataScadenza = dataScadenza;
			_importoRata = importoRata;
			_tipoPagamento = tipoPagamento;
			_numeroRata = numeroRata;
			_idFunzione = funzione != null ? funzione.OID : 0;
			_idTestataScadenza = idTestataScadenza;
		}

		public string Soggetto { get { return _soggetto; } set { _soggetto = value; } }
		public string NumDoc { get { return _numDoc; } set { _numDoc = value; } }
		public DateTime DataDocumento { get { return _dataDocumento; } set { _dataDocumento = value; } }
		public DateTime DataScadenza { get { return _dataScadenza; } set { _dataScadenza = value; } }
		public decimal ImportoRata { get { return _importoRata; } set { _importoRata = value; } }
		public string TipoPagamento { get { return _tipoPagamento; } set { _tipoPagamento = value; } }
		public int NumeroRata { get { return _numeroRata; } set { _numeroRata = value; } }
		public int IDFunzione { get { return _idFunzione; } set { _idFunzione = value; } }
		public int IDTestataScadenza { get { return _idTestataScadenza; } set { _idTestataScadenza = value; } }
	}
}
