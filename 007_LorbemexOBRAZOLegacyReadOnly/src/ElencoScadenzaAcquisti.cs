/*
 * Maps each row of XpoAvvioVistaScadenzeAcquisti to a read-only XPO object keyed by
 * IDDettaglioScadenza, so one object stands for one detail row. Every plain property maps to the
 * column of the same name; the exception is OID, which reads IDDettaglioScadenza. Funzione is not
 * stored: it is fetched from the object's own Session on first read and then cached. The OnChanged
 * override reacts only to notifications for Note, by cancelling the current edit.
 */
using System;
using DevExpress.Xpo;

namespace Lorbemex.OBRAZO.Legacy.ReadOnly {
    [Persistent("XpoAvvioVistaScadenzeAcquisti")]
    [OptimisticLocking(false)]
    public class ElencoScadenzaAcquisti : XPBaseObjectReadOnly {

        public ElencoScadenzaAcquisti(){}

        public ElencoScadenzaAcquisti(Session session)
            : base(session) { }

        /// <summary>
        /// Header and detail ids are plain ints: the header is exposed as a value, not resolved to
        /// a header object.
        /// </summary>
        private int _IDTestataScadenza;
        private int _IDOggetto;
        private int _IDTipoOggetto;
        private DateTime _dataDocumento;
        private string _numeroDocumento;
        private decimal _importoDocumento;
        private string _sezionale;
        private string _prefisso;
        private string _codice;
        private string _fornitore;
        private string _tipoScadenza;
        private DateTime _dataScadenza;
        private decimal _importoRata;
        private string _tipoPagamento;
        private string _tipoPosizioneScadenza;
        /// <summary>
        /// Unlike the bool VirtualDelete of the Abilita classes, this one is an int, so the column
        /// is read and compared as a number.
        /// </summary>
        private int _virtualDelete;
        private int _IDTipoStatoScadenza;
        private int _IDAzienda;
        private int _IDTipoPosizioneScadenza;
        private int _IDDettaglioScadenza;
        private decimal _importoOriginario;
        private string _simboloImportoOriginario;
        /// <summary>
        /// Cache for the lazily loaded Funzione; no column backs it.
        /// </summary>
        private Funzione _funzione;
        private int _idFiliale;
        private string _note;
        private bool _iVAInSospensione;
        private string _tipoIVASosp;
        private bool _generatoFile;
        private DateTime _dataPagamento;
        private decimal _importoPagato;

        /// <summary>
        /// Key(false) means XPO takes the key from the IDDettaglioScadenza column and does not
        /// generate it.
        /// </summary>
        [Persistent("IDDettaglioScadenza")]
        [Key(false)]
        public int OID
        {
            get { return _IDDettaglioScadenza; }
            set { _IDDettaglioScadenza = value; }
        }

        public int IDTestataScadenza
        {
            set{
                _IDTestataScadenza = value;
            }
            get{
                return _IDTestataScadenza;
            }
        }

        /// <summary>
        /// IDOggetto and IDTipoOggetto stay raw ids; this class resolves neither to an object.
        /// </summary>
        public int IDOggetto
        {
            set{
                _IDOggetto = value;
            }
            get{
                return _IDOggetto;
            }
        }

        public int IDTipoOggetto
        {
            set{
                _IDTipoOggetto = value;
            }
            get{
                return _IDTipoOggetto;
            }
        }

        /// <summary>
        /// DateTime is a value type and cannot hold null, so an instance never filled from data
        /// reads DateTime.MinValue.
        /// </summary>
        public DateTime DataDocumento
        {
            set{
                _dataDocumento = value;
            }
            get{
                return _dataDocumento;
            }
        }

        public string NumeroDocumento
        {
            set{
                _numeroDocumento = value;
            }
            get{
                return _numeroDocumento;
            }
        }

        public decimal ImportoDocumento
        {
            set{
                _importoDocumento = value;
            }
            get{
                return _importoDocumento;
            }
        }

        /// <summary>
        /// Sezionale, Prefisso and Codice are returned exactly as stored, with no trimming or
        /// formatting.
        /// </summary>
        public string Sezionale
        {
            set{
                _sezionale = value;
            }
            get{
                return _sezionale;
            }
        }

        public string Prefisso
        {
            set{
                _prefisso = value;
            }
            get{
                return _prefisso;
            }
        }

        public string Codice
        {
            set{
                _codice = value;
            }
            get{
                return _codice;
            }
        }

        public string Fornitore
        {
            set{
                _fornitore = value;
            }
            get{
                return _fornitore;
            }
        }

        public string TipoScadenza
        {
            set{
                _tipoScadenza = value;
            }
            get{
                return _tipoScadenza;
            }
        }

        public DateTime DataScadenza
        {
            set{
                _dataScadenza = value;
            }
            get{
                return _dataScadenza;
            }
        }

        public decimal ImportoRata
        {
            set{
                _importoRata = value;
            }
            get{
                return _importoRata;
            }
        }

        public string TipoPagamento
        {
            set{
                _tipoPagamento = value;
            }
            get{
                return _tipoPagamento;
            }
        }

        public string TipoPosizioneScadenza
        {
            set{
                _tipoPosizioneScadenza = value;
            }
            get{
                return _tipoPosizioneScadenza;
            }
        }

        public int VirtualDelete
        {
            set{
                _virtualDelete = value;
            }
            get{
                return _virtualDelete;
            }
        }

        public int IDTipoStatoScadenza
        {
            set{
                _IDTipoStatoScadenza = value;
            }
            get{
                return _IDTipoStatoScadenza;
            }
        }

        public int IDAzienda
        {
            set{
                _IDAzienda = value;
            }
            get{
                return _IDAzienda;
            }
        }

        public int IDTipoPosizioneScadenza
        {
            set{
                _IDTipoPosizioneScadenza = value;
            }
            get{
                return _IDTipoPosizioneScadenza;
            }
        }

        /// <summary>
        /// The amount and its symbol live in separate columns, and no conversion or check between
        /// them happens in this class.
        /// </summary>
        public decimal ImportoOriginario
        {
            set{
                _importoOriginario = value;
            }
            get{
                return _importoOriginario;
            }
        }

        public string SimboloImportoOriginario
        {
            set{
                _simboloImportoOriginario = value;
            }
            get{
                return _simboloImportoOriginario;
            }
        }

        /// <summary>
        /// NonPersistent keeps Funzione out of the column mapping, and the property has only a
        /// getter.
        /// </summary>
        [NonPersistent]
        public Funzione Funzione
        {
            get {
                // The first read fetches the Funzione with key 88 from this object's Session and
                // keeps it. If the lookup yields null, the field stays null and the next read
                // queries again.
                if (_funzione == null){
                    _funzione = Session.GetObjectByKey<Funzione>(88);
                }
                return _funzione;
            }
        }

        /// <summary>
        /// The branch is exposed here as an int, unlike the Filiale reference held in the key
        /// structs.
        /// </summary>
        public int IDFiliale
        {
            set{
                _idFiliale = value;
            }
            get{
                return _idFiliale;
            }
        }

        public string Note
        {
            set{
                _note = value;
            }
            get{
                return _note;
            }
        }

        /// <summary>
        /// When a change notification arrives for Note, CancelEdit discards the edit in progress on
        /// this object. Notifications for any other property name get no handling in this override.
        /// </summary>
        protected override void OnChanged(string propertyName, object oldValue, object newValue) {
            if (propertyName == "Note"){
                CancelEdit();
            }

        }

        public bool IVAInSospensione
        {
            set{
                _iVAInSospensione = value;
            }
            get{
                return _iVAInSospensione;
            }
        }

        public string TipoIVASosp
        {
            set{
                _tipoIVASosp = value;
            }
            get{
                return _tipoIVASosp;
            }
        }
        /// <summary>
        /// GeneratoFile and IVAInSospensione are bools, so their columns must convert to true or
        /// false.
        /// </summary>
        public bool GeneratoFile
        {
            set{
                _generatoFile = value;
            }
            get{
                return _generatoFile;
            }
        }

        /// <summary>
        /// DataPagamento and ImportoPagato come straight from their columns; nothing here relates
        /// them to DataScadenza or ImportoRata.
        /// </summary>
        public DateTime DataPagamento
        {
            set{
                _dataPagamento = value;
            }
            get{
                return _dataPagamento;
            }
        }

        public decimal ImportoPagato
        {
            set{
                _importoPagato = value;
            }
            get{
                return _importoPagato;
            }
        }

    }
}
