/*
 * Defines the shared shape of a document list row. The class is NonPersistent, so XPO maps its
 * properties into the table or view of each derived class rather than into a table of its own.
 * Rows are keyed by IDOggetto, exposed as OID, and carry header, customer, transport and total
 * fields as plain auto-properties. The only computed member, Funzione, uses the row's Session to
 * resolve a Funzione object either from the stored IDFunzione or from the row's IDTipoOggetto.
 */
using System;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.Xpo.DB;
using System.ComponentModel;


namespace Lorbemex.OBRAZO.Legacy.ReadOnly
{


    [NonPersistent]
    public class ElencoDocumento : XPBaseObjectReadOnly
    {
        private Funzione _funzione;
        /// <summary>
        /// Loaded from the IDFunzione column. The initializer -1 marks that no id has been read,
        /// which sends the Funzione getter to its fallback lookup.
        /// </summary>
        [Persistent("IDFunzione")]
        private int _IDFunzione = -1;

        public string Prefisso { get; set; } = string.Empty;
        public string Codice { get; set; } = string.Empty;
        public string Cliente { get; set; } = string.Empty;

        public ElencoDocumento() : base() { }

        public ElencoDocumento(Session session) : base(session) { }
        [Key(false)]
        [Persistent("IDOggetto")]
        public int OID { get; set; }
        public string Oggetto { get; set; }
        public int IDTipoOggetto { get; set; }
        public int IDAzienda { get; set; }
        public int IDSezionale { get; set; }
        public int IDFiliale { get; set; }
        public DateTime Data { get; set; }
        public int Numero { get; set; }
        public string Sezionale { get; set; }
        public decimal Imponibile { get; set; }
        public decimal Imposta { get; set; }
        public decimal Totale { get; set; }
        public decimal NettoAPagare { get; set; }
        public string Pagamento { get; set; }

        [NonPersistent]
        public Funzione Funzione
        {
            get
            {
                // The else branch runs whenever _funzione is already set or _IDFunzione is -1. For
                // example, a row whose IDFunzione column stays unread keeps -1 and always takes
                // the fallback.
                if (_funzione == null && _IDFunzione != -1)
                {
                    _funzione = Session.GetObjectByKey<Funzione>(_IDFunzione);
                }
                else
                {
                    // Fallback: finds the TipoOggetto whose key is IDTipoOggetto, then the
                    // Funzione rows pointing to it, sorted by OID ascending, and keeps the lowest.
                    // If none match, _funzione keeps its previous value, which is null on a first
                    // read.
                    TipoOggetto tipoocc = Session.GetObjectByKey<TipoOggetto>(IDTipoOggetto);
                    XPCollection<Funzione> fCollection = new XPCollection<Funzione>(Session, new BinaryOperator("TipoOggetto", tipoocc), new SortProperty("OID", SortingDirection.Ascending));
                    if (fCollection != null && fCollection.Count > 0)
                    {
                        _funzione = fCollection[0];
                    }
                }
                return _funzione;
            }
        }
        public string Nom_codice_fiscale { get; set; }
        public string Nom_partita_IVA { get; set; }
        public string Nazione { get; set; }

        public DateTime DataTrasporto { get; set; }
        public string Vettore { get; set; }
        public string DestinazioneMerce { get; set; }
        public DateTime Doc_data_ns_ordine_di_rifer { get; set; }
        public string Doc_numero_ns_ordine_di_rifer { get; set; }
        public DateTime Doc_data_vs_ordine_di_rifer { get; set; }
        public string Doc_numero_vs_ordine_di_rifer { get; set; }

        public string CategoriaAnagrafica { get; set; }
        public string RaggruppamentoFatturato { get; set; }
        public string DescrizioneAccordiCommerciali { get; set; }
        public string Filiale { get; set; }
        public string AttivitaAzienda { get; set; }
        public string Magazzino { get; set; }
        public string Agente { get; set; }
        public string Commesso { get; set; }
        public string DescrizioneLetteraIntento { get; set; }
        public string Zona { get; set; }
        public bool Doc_intra_cessione { get; set; }
        public string CodiceSito { get; set; }
        public string DescrizioneStato { get; set; }
        public string DescrizioneFunzione { get; set; }
        public string StatoAgyo { get; set; }
        public string Doc_annotazioni_variazio { get; set; }
        public bool Allegati { get; set; }
        public string Doc_causale_trasporto { get; set; }


    }

}
