/*
 * Gives the storage panel an Entity Framework context over the application database. A few tables
 * are exposed as DbSet properties, and the rest of the access runs raw SQL texts kept in the
 * project resources through Database.SqlQuery. Each query method builds fresh named SqlParameter
 * objects, runs one resource text and shapes the rows into a list, a single value or a queryable.
 * Most single-value methods use FirstOrDefault, so a query with no rows yields null, zero or false
 * instead of an error. The two count methods use First and throw in that case. Every call shares
 * this context's connection and its 600-second command timeout.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Data.Entity;
using DMTStoragePanel;
using System.Data.SqlClient;
using System.Data;
using DMTStoragePanel.Filters;

namespace DMTStoragePanel.Model
{
    /// <summary>
    /// Like any DbContext, an instance is not meant for overlapping use, so each async method below
    /// must be awaited before another query runs on the same instance.
    /// </summary>
    public class StorageDbContext : DbContext
    {
        public StorageDbContext(string connectionstring)
            : base(connectionstring)
        {
            // EF6 measures CommandTimeout in seconds, so every command this context sends may run
            // for up to ten minutes before timing out; this covers DbSet queries as well as the
            // raw SQL below.
            Database.CommandTimeout = 600;
        }

        /// <summary>
        /// Entity Framework assigns these DbSet properties when the context is created, so they can
        /// be queried with LINQ at once; the journal settings read Esercizio this way.
        /// </summary>
        public virtual DbSet<DMS_Log> DMS_Logs { get; set; }
        public virtual DbSet<DMS_Configurazione> DMS_Configurazioni { get; set; }
        public virtual DbSet<DMS_Documento> DMS_Documenti { get; set; }
        public virtual DbSet<AttivitaAzienda> AttivitaAzienda { get; set; }
        public virtual DbSet<Esercizio> Esercizio { get; set; }

        public virtual DbSet<Mese> Mese { get; set; }

        public virtual DbSet<PeriodoIva> PeriodoIva { get; set; }

        public virtual DbSet<DispositivoFirma> DispositivoFirma { get; set; }

        public virtual DbSet<AttivitaPianificate> AttivitaPianificate { get; set; }

        public IList<AttivitaArchiviazione> OttieniAttivitaArchiviazione(int idAzienda)
        {
            return Database.SqlQuery<AttivitaArchiviazione>(
                Properties.Resources.FillRootByFirm,
                new SqlParameter("IDAzienda", idAzienda)).ToList();
        }

        /// <summary>
        /// Runs the same query as the synchronous version, but ToListAsync reads the rows without
        /// blocking the caller.
        /// </summary>
        public async Task<IList<AttivitaArchiviazione>> OttieniAttivitaArchiviazioneAsync(int idAzienda)
        {
            return await Database.SqlQuery<AttivitaArchiviazione>(Properties.Resources.FillRootByFirm,
                    new SqlParameter("IDAzienda", idAzienda)).ToListAsync();
        }

        /// <summary>
        /// Runs the same resource text with the same parameter as OttieniAttivitaArchiviazione and
        /// returns the same shape of list.
        /// </summary>
        public IList<AttivitaArchiviazione> OttieniAttivitaArchiviazionea(int idAzienda)
        {
            return Database.SqlQuery<AttivitaArchiviazione>(
                Properties.Resources.FillRootByFirm,
                new SqlParameter("IDAzienda", idAzienda)).ToList();
        }

        /// <summary>
        /// Returns the same row shape as the firm-wide list, but runs FillRootVenditaByFirm, so any
        /// narrowing of the rows is done in that SQL text.
        /// </summary>
        public IList<AttivitaArchiviazione> OttieniAttivitaArchiviazioneDocumentiVendita(int idAzienda)
        {
            return Database.SqlQuery<AttivitaArchiviazione>(
                Properties.Resources.FillRootVenditaByFirm,
                new SqlParameter("IDAzienda", idAzienda)).ToList();
        }

        /// <summary>
        /// The C# side differs from the two methods above only in running the
        /// FillRootContabiliByFirm text.
        /// </summary>
        public IList<AttivitaArchiviazione> OttieniAttivitaArchiviazioneDocumentiContabili(int idAzienda)
        {
            return Database.SqlQuery<AttivitaArchiviazione>(
                Properties.Resources.FillRootContabiliByFirm,
                new SqlParameter("IDAzienda", idAzienda)).ToList();
        }
        /// <summary>
        /// Reads the first column of the first row as an int. First throws if no row comes back, so
        /// the SQL must return a row even when nothing matches, as an aggregate COUNT does.
        /// </summary>
        public int CountArchiviatiByIDDocumentoCapogruppo(int idAzienda, Guid idDocumentoCapogruppo)
        {
            return Database.SqlQuery<int>(
                Properties.Resources.CountArchiviatiByIDDocumentoCapogruppoQuery,
                new SqlParameter("IDAzienda", idAzienda),
                new SqlParameter("IDDocumentoCapogruppo", idDocumentoCapogruppo)
                ).First();
        }
        /// <summary>
        /// Follows the same contract as the count above: both parameters are bound by name, and an
        /// empty result throws instead of giving zero.
        /// </summary>
        public int CountConErroriByIDDocumentoCapogruppoDiverso(int idAzienda, Guid idDocumentoCapogruppo)
        {
            return Database.SqlQuery<int>(
                Properties.Resources.CountConErroriByIDDocumentoCapogruppoDiversoQuery,
                new SqlParameter("IDAzienda", idAzienda),
                new SqlParameter("IDDocumentoCapogruppo", idDocumentoCapogruppo)
                ).First();
        }
        /// <summary>
        /// The SQL runs only when the result is enumerated, and it runs again on each enumeration.
        /// AsQueryable wraps the raw query as an in-memory sequence, so a Where or OrderBy added by
        /// a caller is applied after all linked rows are read and is not turned into SQL.
        /// </summary>
        internal IQueryable<AttivitaArchiviazione> DocumentiCollegatiQuery(
           Guid iDDocumento)
        {
            return Database.SqlQuery<AttivitaArchiviazione>(
                Properties.Resources.FillByIDDocumentoCapogruppo
                , new SqlParameter("IDDocumentoCapogruppo", iDDocumento)
                ).AsQueryable();
        }

        /// <summary>
        /// Returns null when the firm has no progressive row for that fiscal year; the journal
        /// settings then keep their own zero defaults.
        /// </summary>
        public ProgressivoAziendaGiornale GetProgressivoGiornale(int idAzienda,int idEsercizio)
        {
            return Database.SqlQuery<ProgressivoAziendaGiornale>(
                Properties.Resources.SelectProgressivoGiornale
                ,new SqlParameter("IDAzienda", idAzienda),new SqlParameter("IDEsercizio",idEsercizio)).FirstOrDefault();
        }
       
        /// <summary>
        /// A firm with no fiscal year in progress gives 0 through FirstOrDefault; the journal
        /// settings treat only values above zero as a real year.
        /// </summary>
        public int GetIDEsercizioInCorso(int idAzienda)
        {
           return Database.SqlQuery<int>(
                Properties.Resources.SelectIdEsercizioInCorso
                ,new SqlParameter("IDAzienda",idAzienda)).FirstOrDefault();
        }

        public ConfigurazioneStampaGiornale GetConfigurazioneStampaGiornale(int idAzienda)
        {
            return Database.SqlQuery<ConfigurazioneStampaGiornale>(
                Properties.Resources.GetConfigurazioneStampaByIDAzienda
                ,new SqlParameter("IDAzienda",idAzienda)).FirstOrDefault();
        }

        /// <summary>
        /// No row reads as false, so a firm without this configuration counts as not numbering
        /// registers with the print.
        /// </summary>
        public bool GetNumerazioneConStampa(int idAzienda)
        {
            return Database.SqlQuery<bool>(
                Properties.Resources.SelectNumerazioneConStampa
                ,new SqlParameter("IDAzienda",idAzienda)).FirstOrDefault();
        }

        /// <summary>
        /// The query's value is raised by one before it is returned: a query result of 48 gives 49,
        /// and no row gives 0 + 1 = 1.
        /// </summary>
        public int GetPaginaInizialeNumerazioneRegistro(int idRegistroIva, decimal anno, int idAzienda)
        {
            return Database.SqlQuery<int>(
                Properties.Resources.GetPaginaInizialeNumerazioneRegistro
                ,new SqlParameter("IDRegistroIva",idRegistroIva),
                new SqlParameter("Anno",anno),
                new SqlParameter("IDAzienda",idAzienda)).FirstOrDefault() + 1;
        }

        public List<FilialePerAttivitaAzienda> GetFilialeDaAttivitaAzienda(int idAttivitaAzienda)
        {
            return Database.SqlQuery<FilialePerAttivitaAzienda>(
                Properties.Resources.SelectFilialiDaAttivitaAzienda,
                new SqlParameter("IDAttivitaAzienda",idAttivitaAzienda)).ToList();
        }

        public List<RamoConto> GetRamiDaIDPianoDeiConti(int idPianoDeiConti)
        {
            return Database.SqlQuery<RamoConto>(
                Properties.Resources.SelectRamiContiByIDPianoDeiConti,
                new SqlParameter("IDPianoDeiConti", idPianoDeiConti)).ToList();
        }

        /// <summary>
        /// This is the non-blocking twin of GetRamiDaIDPianoDeiConti and uses the same resource
        /// text and parameter.
        /// </summary>
        public async Task<List<RamoConto>> GetRamiDaIDPianoDeiContiAsync(int idPianoDeiConti)
        {
            return await Database.SqlQuery<RamoConto>(Properties.Resources.SelectRamiContiByIDPianoDeiConti,
                    new SqlParameter("IDPianoDeiConti", idPianoDeiConti))
                .ToListAsync();
        }

        public List<Conto> GetContiDaIDPianoDeiConti(int idPianoDeiConti)
        {
            return Database.SqlQuery<Conto>(
                Properties.Resources.SelectContoByIDPianoDeiConti,
                new SqlParameter("IDPianoDeiConti", idPianoDeiConti)).ToList();
        }

        public async Task<List<Conto>> GetContiDaIDPianoDeiContiAsync(int idPianoDeiConti)
        {
            return await Database.SqlQuery<Conto>(Properties.Resources.SelectContoByIDPianoDeiConti,
                    new SqlParameter("IDPianoDeiConti", idPianoDeiConti))
                .ToListAsync();
        }

        /// <summary>
        /// The parameters are bound by name, so their order here does not have to match the
        /// method's argument order; no row gives 0.
        /// </summary>
        public int GetIDPianoDeiConti(int idEsercizio, int idAzienda)
        {
            return Database.SqlQuery<int>(
                Properties.Resources.GetIDPianoDeiConti
                ,new SqlParameter("IDAzienda",idAzienda)
                ,new SqlParameter("IDEsercizio",idEsercizio)).FirstOrDefault();
        }

        public ConfigurazioneContabile GetConfigurazioneContabileByIDAzienda(int idAzienda)
        {
            return Database.SqlQuery<ConfigurazioneContabile>(
                Properties.Resources.GetConfigurazioneContabileByIDAzienda
                ,new SqlParameter("IDAzienda",idAzienda)).FirstOrDefault();
        }

        public List<SezionaleResult> GetSezionaleDaRegistroIva(int idRegistroIva,int idFiliale)
        {
            return Database.SqlQuery<SezionaleResult>(Properties.Resources.SelectSezionale
                ,new SqlParameter("IDRegistroIva",idRegistroIva)
                ,new SqlParameter("IDFiliale",idFiliale)).ToList();
        }

        public List<SezionaleResult> GetSezionaleDaNumerazioneRegistro(int idRegistroIva,int idAzienda)
        {
            return Database.SqlQuery<SezionaleResult>(Properties.Resources.SelectSezionaleNumerazioneRegistro
                ,new SqlParameter("IDRegistroIva",idRegistroIva)
                ,new SqlParameter("IDAzienda ",idAzienda)).ToList();
        }

        public ConfigurazioneStampaRegistriIva GetConfigurazioneStampaRegistroIva(int idAzienda)
        {
            return Database.SqlQuery<ConfigurazioneStampaRegistriIva>(Properties.Resources.GetConfigurazioneStampaRegistriIva
                ,new SqlParameter("IDAzienda",idAzienda)).FirstOrDefault();
        }

        public RegistroIvaInfoStampa GetInfoStampaRegistriIVA(int idAzienda,int idRegistroIva)
        {
            return Database.SqlQuery<RegistroIvaInfoStampa>(Properties.Resources.GetInfoStampaRegistriIVA
                ,new SqlParameter("IDAzienda",idAzienda)
                ,new SqlParameter("IDRegistroIva",idRegistroIva)).FirstOrDefault();
        }
        
        /// <summary>
        /// The single value is read as a byte and cast to the enum. No row gives byte 0, which
        /// becomes whatever the enum holds at value 0.
        /// </summary>
        public TipoLiquidazioneIva GetTipoLiquidazioneIva(int idPeriodoIva,int idAttivitaAzienda)
        {
            return (TipoLiquidazioneIva)Database.SqlQuery<byte>(Properties.Resources.GetTipoLiquidazioneIva
                ,new SqlParameter("IDPeriodoIva ",idPeriodoIva)
                ,new SqlParameter("IDAttivitaAzienda",idAttivitaAzienda)).FirstOrDefault();
        }

        /// <summary>
        /// A missing row and a NULL date both come back as null.
        /// </summary>
        public DateTime? GetDataUltimaStampaRegistro(int idPeriodoIva, int idSezionale)
        {
            return Database.SqlQuery<DateTime?>(Properties.Resources.GetDataUltimaStampaRegistro
                          , new SqlParameter("IDPeriodoIva ", idPeriodoIva)
                          , new SqlParameter("IDSezionale", idSezionale)).FirstOrDefault();
        }

        /// <summary>
        /// As with the register variant above, the result is one more than the query value, so no
        /// row gives 1.
        /// </summary>
        public int GetPaginaInizialeNumerazioneRegistroPerSezionale(int idSezionale, int anno)
        {
            return Database.SqlQuery<int>(Properties.Resources.GetPaginaInizialeNumerazioneRegistroPerSezionale
                , new SqlParameter("IDSezionale ", idSezionale)
                , new SqlParameter("Anno", anno)).FirstOrDefault() + 1;
        }
        public List<SezionaleResult> SelectSezionaleDaFiliale(int idFiliale, int idTipoOggetto)
        {
            return Database.SqlQuery<SezionaleResult>(Properties.Resources.SelectSezionaleDaFiliale
                          , new SqlParameter("IDFiliale", idFiliale)
                          , new SqlParameter("IDTipoOggetto", idTipoOggetto)).ToList();
        }

        public List<SezionaleResult> SelectSezionaleDaTipoOggetto(int idAzienda, int idTipoOggetto)
        {
            return Database.SqlQuery<SezionaleResult>(Properties.Resources.SelectSezionaleDaTipoOggetto
                         , new SqlParameter("IDAzienda", idAzienda)
                         , new SqlParameter("IDTipoOggetto", idTipoOggetto)).ToList();
        }

        /// <summary>
        /// Sorts the rows in memory, newest first, before taking the head. The default comparer for
        /// DateTime? ranks null below any date, so null is returned only when there are no rows or
        /// every row is null.
        /// </summary>
        public DateTime? GetDataPianificazionePerTipoOggetto(int idTipoOggetto, int idAzienda)
        {
            var listaDati = Database.SqlQuery<DateTime?>(Properties.Resources.GetDataPianificazionePerTipoOggetto
                , new SqlParameter("IDTipoOggetto", idTipoOggetto), new SqlParameter("IDAzienda ", idAzienda)).
                                   OrderByDescending(d => d).ToList();

            return listaDati.FirstOrDefault();
        }

        /// <summary>
        /// Returns null for an unknown branch id; the other description lookups below behave the
        /// same way when their query finds no row.
        /// </summary>
        public string GetDescrizioneFilialeDaId(int idFiliale)
        {
            return Database.SqlQuery<string>(Properties.Resources.GetFilialeDaID
                , new SqlParameter("IDFiliale", idFiliale)).FirstOrDefault();
        }

        public string GetDescrizioneSezionaleDaId(int idSezionale)
        {
            return Database.SqlQuery<string>(Properties.Resources.GetSezionaleDescrizioneDaID
                , new SqlParameter("IDSezionale", idSezionale)).FirstOrDefault();
        }

        public string GetCodificaDescrizioneElementoPDDC(int idElemento)
        {
            return Database.SqlQuery<string>(Properties.Resources.GetDescrizioneElementoPDCRamo,
                        new SqlParameter("IDElementoPDC", idElemento)).FirstOrDefault();
        }

        public string GetDescrizioneContoPDC(int idConto, int idPianoDeiConti)
        {
            return Database.SqlQuery<string>(
                Properties.Resources.GetDescrizioneContoPDC
                , new SqlParameter("IDContoPDC", idConto), new SqlParameter("IDPianoDeiConti", idPianoDeiConti)).FirstOrDefault();
        }

        /// <summary>
        /// Passes the two dates as DataLeft and DataRight, and the SQL text alone decides how they
        /// bound the range. Each returned row becomes one CDocumentiNonArchiviati.
        /// </summary>
        public List<CDocumentiNonArchiviati> SelectNumeroDocumentiNonArchiviati(int idAzienda,
                DateTime leftDt, DateTime rightDt)
        {
            return Database.SqlQuery<CDocumentiNonArchiviati>(
                Properties.Resources.SelectCountDocumentiNonArchiviati
                , new SqlParameter("IDAzienda", idAzienda)
                , new SqlParameter("DataLeft", leftDt)
                , new SqlParameter("DataRight", rightDt)).ToList(); ;
        }

        public List<int> SelectIDFilialiByIDAzienda(int idAzienda)
        {
            return Database.SqlQuery<int>(
                Properties.Resources.SelectIDFilialByIDAzienda
                , new SqlParameter("IDAzienda", idAzienda)).ToList(); ;
        }

        /// <summary>
        /// A module counts as enabled only when the query value is above zero; a missing row gives
        /// 0 and so false.
        /// </summary>
        public bool GetModuloAbilitato(string nomeCompSW)
        {
            return Database.SqlQuery<int>(
                Properties.Resources.GetModuloAbilitato
                , new SqlParameter("NomeCompSW", nomeCompSW)).FirstOrDefault() > 0;
        }

        public string GetDecrizioneModulo(string nomeCompSW)
        {
            return Database.SqlQuery<string>(Properties.Resources.GetDecrizioneModulo
                , new SqlParameter("NomeCompSW", nomeCompSW)).FirstOrDefault();
        }
    }
}
