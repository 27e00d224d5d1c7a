/*
 * Holds the options for printing and archiving the accounting journal and moves them between
 * database defaults, an archiving activity's saved filters and a new Document. ApplyDefault fills
 * the properties from the current firm's fiscal year, journal print configuration and stored
 * progressives. InitializeFromAttivita instead reloads them from an activity's FilterGiornale.
 * ConvertToDocumentBase then copies them into the FilterGiornale of a fresh Document. The object
 * keeps no database state of its own; each method works only on these properties.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DMTStoragePanel.Documents;
using DMTStoragePanel.Filters;
using System.ComponentModel.DataAnnotations;

namespace DMTStoragePanel.Model
{
    public class StorageSettingsDataGiornale:IStorageSettings
    {
        public bool Elabora { get; set; }
        /// <summary>
        /// ApplyDefault sets this to 60, and ConvertToDocumentBase copies it to the Document, but
        /// InitializeFromAttivita does not restore it.
        /// </summary>
        public int AvviaTra { get; set; }
        public bool FirmaAbilitata { get; set; }
        public string Titolo { get; set; }        

        public int IDEsercizio { get; set; }
        public int IDMese { get; set; }
        public DateTime Dal { get; set; }
        public DateTime Al { get; set; }

        public bool RistampaBollato { get; set; }
        public bool StampDefinitiva { get; set; }
        public bool StampInterlinea { get; set; }
        public string TestoInterlinea { get; set; }
        public int NPaginaPerBollo { get; set; }
        public bool AnnullamentoRighePagineGiornale { get; set; }
        public bool TotaliPerGiorno { get; set; }

        /// <summary>
        /// These progressives of the last journal print are page, line, date and the Dare and Avere
        /// totals; ConvertToDocumentBase turns any null among them into zero or DateTime.MinValue.
        /// </summary>
        public int? PaginaUltimaStampa { get; set; }
        public int? RigaUltimaStampa { get; set; }
        public DateTime? DataProgressiviUltimaStampa { get; set; }
        public decimal? TotaleDareUltimaStampa { get; set; }
        public decimal? TotaleAvereUltimaStampa { get; set; }
        public int AnnoNumerazioneRegistri { get; set; }
        public int NumeroPaginaInizialeNumerazioneRegistro { get; set; }
        public int? IDDispositivoFirma { get; set; }
        /// <summary>
        /// This stays null unless a print configuration row exists, and ConvertToDocumentBase reads
        /// its Value.
        /// </summary>
        public int? DataOrdinamento { get; set; }

        public TipoOggetto TipoOggetto { get; private set; }
        public IList<EsitoValidazione> Validazioni { get; set; }
        
        /// <summary>
        /// The object type can be set only here; InitializeFromAttivita passes it to FilterFactory
        /// to pick which filter to rebuild.
        /// </summary>
        public StorageSettingsDataGiornale(TipoOggetto tipoOggetto)
        {
            TipoOggetto = tipoOggetto;
            Titolo = "Giornale di contabilità";
        }
        
        /// <summary>
        /// Reads the firm id from the application globals for every lookup. Values the database
        /// cannot supply keep their earlier values. With no configuration row, the interlinea, line
        /// annulment, daily totals and ordering stay unchanged. With no fiscal year in progress,
        /// the period, progressives and page numbering stay unchanged.
        /// </summary>
        public void ApplyDefault(StorageDbContext dbContext)
        {
            AvviaTra = 60;
            var idEsercizio = dbContext.GetIDEsercizioInCorso(DMTApplicationGlobals.Instance.RegistryInfo.IDFirm);
            string interlinea = "-";
            StampDefinitiva = true;

            var cfgGiornale = dbContext.GetConfigurazioneStampaGiornale(DMTApplicationGlobals.Instance.RegistryInfo.IDFirm);
            if (cfgGiornale != null)
            {
                // A NULL flag in the configuration reads as false.
                StampInterlinea = cfgGiornale.StampaInterlineaGiornale == null ? false : cfgGiornale.StampaInterlineaGiornale.Value;
                interlinea = cfgGiornale.InterlineaGiornale;

                // The separator text is kept only when interlinea printing is on, so
                // TestoInterlinea is empty otherwise.
                if (StampInterlinea == true)
                {
                    TestoInterlinea = interlinea;
                }
                else
                {
                    TestoInterlinea = string.Empty;
                }

                AnnullamentoRighePagineGiornale = cfgGiornale.AnnullamentoRigheGiornale == null ? false : cfgGiornale.AnnullamentoRigheGiornale.Value;
                TotaliPerGiorno = cfgGiornale.TotaliPerGiorno == null ? false : cfgGiornale.TotaliPerGiorno.Value;
                // A NULL ordering falls back to 1.
                DataOrdinamento = cfgGiornale.DataOrdinamento == null ? 1 : cfgGiornale.DataOrdinamento;
            }

            if (idEsercizio > 0)
            {
                IDEsercizio = idEsercizio;
                // The progressives start at zero for a fiscal year with no previous print.
                PaginaUltimaStampa = 0;
                RigaUltimaStampa = 0;
                DataProgressiviUltimaStampa = null;
                TotaleDareUltimaStampa = 0;
                TotaleAvereUltimaStampa = 0;

                // A missing progressive row leaves the zeros set just above.
                var progressivi = dbContext.GetProgressivoGiornale(DMTApplicationGlobals.Instance.RegistryInfo.IDFirm,Convert.ToInt32(IDEsercizio));
                if (progressivi != null)
                {
                    PaginaUltimaStampa = progressivi.PaginaUltimaStampa;
                    RigaUltimaStampa = progressivi.RigaUltimaStampa;
                    DataProgressiviUltimaStampa = progressivi.DataUltimaStampa;
                    TotaleDareUltimaStampa = progressivi.Dare;
                    TotaleAvereUltimaStampa = progressivi.Avere;
                }

                // IDMese becomes the month after the last printed one: a November print gives 12,
                // and a December print gives 13 % 12 = 1. With no previous print the journal
                // starts from month 1.
                if (DataProgressiviUltimaStampa != null)
                {
                    if (DataProgressiviUltimaStampa.Value.Month + 1 > 12)
                    {
                        IDMese = (DataProgressiviUltimaStampa.Value.Month + 1) % 12;
                    }
                    else
                    {
                        IDMese = DataProgressiviUltimaStampa.Value.Month + 1;
                    }
                }
                else
                {
                    IDMese = 1;
                }

                // Fills the year and date range only when the firm numbers registers with
                // printing; otherwise AnnoNumerazioneRegistri, Dal and Al keep their earlier
                // values.
                if (dbContext.GetNumerazioneConStampa(DMTApplicationGlobals.Instance.RegistryInfo.IDFirm))
                {
                    Esercizio esercizio = dbContext.Esercizio.Where(e => e.IDEsercizio == idEsercizio).FirstOrDefault();

                    if (esercizio != null)
                    {
                        AnnoNumerazioneRegistri = esercizio.DataFine.Year;
                    
                        if (IDMese > 0)
                        {
                            // IDMese is a calendar month, so its year is inferred: a month earlier
                            // than the fiscal year's start month falls in the next calendar year.
                            // For a fiscal year from July of year Y to June of Y+1, IDMese 3 gives
                            // March of Y+1.
                            int fakeYearEsercizio = esercizio.DataInizio.Year;
                            if (IDMese < esercizio.DataInizio.Month)
                            {
                                fakeYearEsercizio += 1;
                            }

                            DateTime fakeInizioMese = new DateTime(fakeYearEsercizio, IDMese, 1);

                            // Dal becomes the later of the month's first day and the fiscal year's
                            // start, so a month cut by the year boundary is clipped to it.
                            if (fakeInizioMese > esercizio.DataInizio)
                            {
                                Dal = fakeInizioMese;
                            }
                            else
                            {
                                Dal = esercizio.DataInizio;
                            }

                            // DaysInMonth handles leap years. Al becomes the earlier of the
                            // month's last day and the fiscal year's end.
                            fakeInizioMese = new DateTime(fakeYearEsercizio, IDMese, DateTime.DaysInMonth(fakeYearEsercizio, IDMese));
                            if (fakeInizioMese < esercizio.DataFine)
                            {
                                Al = fakeInizioMese;
                            }
                            else
                            {
                                Al = esercizio.DataFine;
                            }
                        }
                        else
                        {
                            Dal = esercizio.DataInizio;
                            Al = esercizio.DataFine ;
                        }
                    }          
                }

                // The query result already includes the +1, so no row gives 1, and the guard lifts
                // a result of zero or below to 1. If numbering with print is off,
                // AnnoNumerazioneRegistri still holds its earlier value, which is 0 on a fresh
                // object.
                var startPage = dbContext.GetPaginaInizialeNumerazioneRegistro(15, AnnoNumerazioneRegistri, DMTApplicationGlobals.Instance.RegistryInfo.IDFirm);
                NumeroPaginaInizialeNumerazioneRegistro = startPage > 0 ? startPage : 1;
            }

        }

        /// <summary>
        /// Copies the settings into a new Document whose Filtri must be a FilterGiornale. The cast
        /// throws otherwise. DataOrdinamento must be non-null here, because .Value throws on null;
        /// progressives left unset (no fiscal year in progress) are passed as zero.
        /// </summary>
        public IDocumentBase ConvertToDocumentBase()
        {
            IDocumentBase retVal = new Document(TipoOggetto);
            // Without a device id, the Document keeps its own default.
            if (IDDispositivoFirma != null)
            {
                retVal.IDDispositivoFirma = IDDispositivoFirma.Value;
            }
            retVal.AvviaTra = AvviaTra;

            var filtri = ((FilterGiornale)retVal.Filtri);
            filtri.IDEsercizio = IDEsercizio;
            filtri.IDMese = IDMese;
            filtri.DataInizio = Dal;
            filtri.DataFine = Al;
            // A missing last-print date is written as DateTime.MinValue, and
            // InitializeFromAttivita reads that back as a date, not as null.
            filtri.DataUltimaStampa = DataProgressiviUltimaStampa == null ? DateTime.MinValue :
                 DataProgressiviUltimaStampa.Value;
            filtri.PaginePerMarcaDaBollo = NPaginaPerBollo;
            filtri.AnnoNumerazioneRegistro = AnnoNumerazioneRegistri;
            filtri.PaginaInizialeNumerazioneRegistro = NumeroPaginaInizialeNumerazioneRegistro;
            filtri.PaginaUltimaStampa = PaginaUltimaStampa == null ? 0 : PaginaUltimaStampa.Value;
            filtri.RigaUltimaStampa = RigaUltimaStampa == null ? 0 : RigaUltimaStampa.Value;
            filtri.TotaleAvere = TotaleAvereUltimaStampa == null ? 0 : TotaleAvereUltimaStampa.Value;
            filtri.TotaleDare = TotaleDareUltimaStampa == null ? 0 : TotaleDareUltimaStampa.Value;
            filtri.AnnullamentoRighe = AnnullamentoRighePagineGiornale;
            filtri.RistampaBollato = RistampaBollato;
            filtri.StampaDefinitiva = StampDefinitiva;

            // Writes the separator text only when interlinea printing is on. Otherwise the filter
            // keeps the value the new Document gave it, and InitializeFromAttivita reads that as
            // off if it is null or empty.
            if (StampInterlinea)
            {
                filtri.StampaInterlinea = TestoInterlinea;
            }

            filtri.TotaliPerGiorno = TotaliPerGiorno;
            filtri.DataOrdinamento = DataOrdinamento.Value;

            return retVal;
        }
        /// <summary>
        /// Inizializza la classe a partire dai filtri dell'attività di archiviazione
        /// </summary>
        public void InitializeFromAttivita(AttivitaArchiviazione attivitaArchiviazione)
        {
            FilterFactory filterFactory = new FilterFactory();

            // The factory rebuilds the filter for this object's TipoOggetto from the activity's
            // stored Filtri. The as cast yields null for any other filter type, and the next line
            // then throws NullReferenceException, so the stored filters must produce a
            // FilterGiornale.
            var val = filterFactory.Create(TipoOggetto, attivitaArchiviazione.Filtri) as FilterGiornale;

            // Restores only values kept in the filter; AvviaTra, IDDispositivoFirma, Titolo and
            // the flags outside the filter keep their current values.
            IDEsercizio = val.IDEsercizio;
            IDMese = val.IDMese;
            Dal = val.DataInizio;
            Al = val.DataFine;
            DataProgressiviUltimaStampa = val.DataUltimaStampa;
            NPaginaPerBollo = val.PaginePerMarcaDaBollo;
            AnnoNumerazioneRegistri = val.AnnoNumerazioneRegistro;
            NumeroPaginaInizialeNumerazioneRegistro = val.PaginaInizialeNumerazioneRegistro;
            PaginaUltimaStampa = val.PaginaUltimaStampa;
            RigaUltimaStampa = val.RigaUltimaStampa;
            TotaleAvereUltimaStampa = val.TotaleAvere;
            TotaleDareUltimaStampa = val.TotaleDare;
            AnnullamentoRighePagineGiornale = val.AnnullamentoRighe;
            RistampaBollato = val.RistampaBollato;
            StampDefinitiva = val.StampaDefinitiva;
            // Infers interlinea printing from the text: null or empty means off, and any other
            // text means on.
            StampInterlinea = val.StampaInterlinea == null || val.StampaInterlinea == string.Empty ? false : true;
            TotaliPerGiorno = val.TotaliPerGiorno;
            TestoInterlinea = val.StampaInterlinea;
            DataOrdinamento= val.DataOrdinamento;
        }
    }
}
