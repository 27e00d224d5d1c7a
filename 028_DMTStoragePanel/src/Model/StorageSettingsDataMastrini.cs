/*
 * Holds the settings for a Mastrini archiving job and turns them into a document whose
 * FilterMastrini gets the period, the selection and the print options. ApplyDefault loads the
 * current fiscal year dates and the print flags from the database for the firm found in the
 * application globals. ConvertToDocumentBase then copies the settings onto the filter, keeping
 * either the branch or the account selection depending on TipoCodice.
 */
using DMTStoragePanel.Documents;
using DMTStoragePanel.Filters;
using System;
using System.Collections.Generic;
using System.Linq;

namespace DMTStoragePanel.Model
{
    public class StorageSettingsDataMastrini : IStorageSettings
    {
        #region Properties

        public bool Elabora { get; set; }
        public int AvviaTra { get; set; }
        public string Titolo { get; set; }
        public bool FirmaAbilitata { get; set; }

        public int IDAttivitaAzienda { get; set; }
        public int IDFiliale { get; set; }
        public int IDEsercizio { get; set; }
        public DateTime Dal { get; set; }
        public DateTime Al { get; set; }
        public int? IDDispositivoFirma { get; set; }

        public int IDRamoDaStampare { get; set; }
        public string CodificaRamoDaStampare { get; set; }
        public int IDContoDaStampare { get; set; }
        public string CodificaContoDaStampare { get; set; }

        public bool ContoGenerico { get; set; }
        public bool ContoCliente { get; set; }
        public bool ContoFornitore { get; set; }

        public bool ConsideraSaldPrecedentiAllaDataSelezionata { get; set; }
        public bool StampaTutteLeControPartite { get; set; }
        public bool RiportareLaDataDiStampa { get; set; }
        public bool ConsideraProvvisori { get; set; }
        public bool ConsideraExtracontabili { get; set; }
        public bool StampaConticonSaldoAZero { get; set; }
        public bool SaltoPaginaPerOgniConto { get; set; }

        public TipoCodiceMastrini TipoCodice { get; set; }

        public IList<EsitoValidazione> Validazioni { get; set; }

        #endregion

        public void ApplyDefault( StorageDbContext dbContext )
        {
            this.AvviaTra = 60;

            // The current fiscal year id is looked up for the registry firm. The next step uses it
            // to find the matching Esercizio row.
            this.IDEsercizio = dbContext.GetIDEsercizioInCorso( DMTApplicationGlobals.Instance.RegistryInfo.IDFirm );

            var esercizio = dbContext.Esercizio.Where( e => e.IDEsercizio == this.IDEsercizio ).FirstOrDefault();
            // If no Esercizio row matches, Dal and Al keep their current values, which on an
            // instance never set are DateTime.MinValue.
            if( esercizio != null ) {
                this.Dal = esercizio.DataInizio;
                this.Al = esercizio.DataFine;
            }

            var configurazioneContabile = dbContext.GetConfigurazioneContabileByIDAzienda( DMTApplicationGlobals.Instance.RegistryInfo.IDFirm );
            // Without an accounting configuration these flags stay unchanged.
            // RiportareLaDataDiStampa becomes true only when a configuration is found.
            if( configurazioneContabile != null ) {
                this.ConsideraSaldPrecedentiAllaDataSelezionata = configurazioneContabile.ConsideraSaldiPrecedenti;
                this.StampaTutteLeControPartite = configurazioneContabile.ConsideraTutteLeContropartita;
                this.StampaConticonSaldoAZero = configurazioneContabile.StampaContiSaldoZero;

                this.ConsideraProvvisori = configurazioneContabile.ConsideraMovimentiProvvisori;
                this.ConsideraExtracontabili = configurazioneContabile.ConsideraMovimentiExtracontabile;

                this.RiportareLaDataDiStampa = true;
            }

            // Branch mode is the default, so ConvertToDocumentBase uses the branch fields unless
            // TipoCodice is changed afterwards.
            this.TipoCodice = TipoCodiceMastrini.Ramo;
        }

        public TipoOggetto TipoOggetto { get; private set; }

        /// <summary>
        /// Only the object type is stored here. Database defaults are loaded separately through
        /// ApplyDefault.
        /// </summary>
        public StorageSettingsDataMastrini( TipoOggetto tipoOggetto )
        {
            this.TipoOggetto = tipoOggetto;
        }

        #region IStorageSettings Members

        public IDocumentBase ConvertToDocumentBase()
        {
            // The cast of Filtri below assumes the document built for this TipoOggetto carries a
            // FilterMastrini. Any other filter type throws InvalidCastException.
            IDocumentBase document = new Document( this.TipoOggetto );
            // A null device id leaves the document's IDDispositivoFirma at whatever value the
            // Document constructor gave it.
            if( this.IDDispositivoFirma.HasValue ) {
                document.IDDispositivoFirma = this.IDDispositivoFirma.Value;
            }
            document.AvviaTra = this.AvviaTra;

            var filter = ( FilterMastrini )document.Filtri;
            filter.IDAttivitaAzienda = this.IDAttivitaAzienda;
            filter.IDFiliale = this.IDFiliale;
            filter.IDEsercizio = this.IDEsercizio;
            filter.DataInizio = this.Dal;
            filter.DataFine = this.Al;

            // Only one selection reaches the filter; the other is zeroed and emptied. For example,
            // TipoCodice Ramo with IDRamoDaStampare 5 and IDContoDaStampare 9 gives the filter
            // IDRamoDaStampare 5 and IDContoDaStampare 0.
            if( this.TipoCodice == TipoCodiceMastrini.Ramo ) {
                filter.IDRamoDaStampare = this.IDRamoDaStampare;
                filter.CodificaRamoDaStampare = this.CodificaRamoDaStampare;
                filter.IDContoDaStampare = 0;
                filter.CodificaContoDaStampareDa = string.Empty;
            } else {
                filter.IDRamoDaStampare = 0;
                filter.CodificaRamoDaStampare = string.Empty;
                filter.IDContoDaStampare = this.IDContoDaStampare;
                filter.CodificaContoDaStampareDa = this.CodificaContoDaStampare;
            }
            
            // The upper account bound is taken from CodificaContoDaStampare in account mode and
            // emptied in branch mode.
            filter.CodificaContoDaStampareA = this.TipoCodice == TipoCodiceMastrini.Ramo ? string.Empty : this.CodificaContoDaStampare;
            // The remaining options copy across one to one, though the names differ. For example,
            // StampaTutteLeControPartite feeds ConsideraTutteContropartite and
            // SaltoPaginaPerOgniConto feeds SaltoPagina.
            filter.ConsideraSaldiPrecedenti = this.ConsideraSaldPrecedentiAllaDataSelezionata;
            filter.ConsideraTutteContropartite = this.StampaTutteLeControPartite;
            filter.FiltraContoCliente = this.ContoCliente;
            filter.FiltraContoFornitore = this.ContoFornitore;
            filter.FiltraContoGenerico = this.ContoGenerico;
            filter.StampaContiSaldoZero = this.StampaConticonSaldoAZero;
            filter.ConsideraProvvisori = this.ConsideraProvvisori;
            filter.ConsideraExtracontabili = this.ConsideraExtracontabili;
            filter.RiportaDataStampa = this.RiportareLaDataDiStampa;
            filter.SaltoPagina = this.SaltoPaginaPerOgniConto;

            return document;
        }

        /// <summary>
        /// Empty, so calling it leaves every setting as it was.
        /// </summary>
        public void InitializeFromAttivita( AttivitaArchiviazione attivitaArchiviazione )
        {
        }

        #endregion
    }
}
