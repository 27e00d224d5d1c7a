/*
 * Loads Oggetto documents that have no HUB_IDDocumento yet for the current company, lets the user
 * narrow them by period and document type, and raises events so a view can acquire the selection,
 * close, search or redraw its grids. RefreshDocumenti and RefreshSezionaleAsync each take a new
 * context from DbContextUnitOfWork_Factory and read the current company and branch from DmtEnv, so
 * both properties must be set before either runs. When Periodo or TipoDocumento is set,
 * GetWhereExpression builds an expression tree from the GetFiltro* builders; otherwise a fixed
 * query bounded by StartFrom is used. Results go to OggettoList and SezionaleList, each followed
 * by a Reload event carrying a tag.
 */
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using DevExpress.Mvvm.POCO;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using System.Globalization;
using System.Threading;
using Lorbemex.OBRAZO.DorriNex.Factories;
using NLog;
using NLog.Fluent;


namespace SeltaRen.ViewModel
{
    /// <summary>
    /// Holds no UI types itself: the view binds to the public properties, subscribes to the four
    /// events and calls the command methods, while SelectedRowsCount drives whether Acquisisci is
    /// enabled.
    /// </summary>
    public class AcquisisciDocumentiViewModel
    {

        // LOGGING SETTINGS
        private static Logger _logger = LogManager.GetCurrentClassLogger();

        // MEMBERS
        private IDbContextFactory<DorriNexDbContext> _dbContextUowOggetto;
        /// <summary>
        /// Each refresh method replaces its own context with a new one from the factory and keeps
        /// it in a field, so loaded entities stay tracked by that context until the next refresh of
        /// the same list.
        /// </summary>
        private IDbContextFactory<DorriNexDbContext> _dbContextUowSezionale;


        /// <summary>
        /// Maps each period label to a builder that turns the Oggetto parameter into a
        /// DataEmissione condition; Periodo must match one of these keys exactly, or the indexer in
        /// GetWhereExpression throws KeyNotFoundException.
        /// </summary>
        private Dictionary<string, Func<ParameterExpression, Expression>> _filtriPeriodo;

        /// <summary>
        /// Maps each document-type label to an IDTipoOggetto value for GetFiltroTipoDocumento. The
        /// same six ids appear in GetFiltroTipiDocumentoVendite and in both fixed queries in
        /// RefreshDocumenti, so the four lists must be kept in step.
        /// </summary>
        private Dictionary<string, int> _filtriTipoDocumento = new Dictionary<string, int>
        {
            {"Fattura accompagnatoria", 114},
            {"Fattura differita", 4},
            {"Fattura fiscale", 127},
            {"Fattura immediata", 107},            
            {"Nota di credito", 11},
            {"Fattura di acconto", 339}
        };


        // CONSTRUCTOR 
        public AcquisisciDocumentiViewModel()
        {
            // Built in the constructor rather than in a field initializer because the values are
            // instance methods, which a field initializer can't reference.
            _filtriPeriodo = new Dictionary<string, Func<ParameterExpression, Expression>>
            {
                {"Anno corrente",           GetFiltroAnnoCorrente},
                {"Trimestre corrente",      GetFiltroTrimestreCorrente},
                {"Mese corrente",           GetFiltroMeseCorrente},
                {"Settimana corrente",      GetFiltroSettimanaCorrente},
                {"Oggi",                    GetFiltroGiornoCorrente},
                {"Personalizzato",          GetFiltroPersonalizzato},
                {"Tutti i periodi",         GetFiltroTutti}
            };

            _logger.Trace("Istanza creata");
        }

        // COMMANDS
        public void Acquisisci()
        {
            _logger.Trace("Inizio di {0}", "Acquisisci");

            // The acquisition itself is left to whoever subscribes to AcquisisciDocumenti; nothing
            // happens if no handler is attached.
            OnAcquisisciDocumenti(EventArgs.Empty);
            
            _logger.Trace("Fine di {0}", "Acquisisci");
        }

        public bool CanAcquisisci()
        {
            _logger.Trace("Inizio di {0}", "CanAcquisisci");
            _logger.Trace("Fine di {0}", "CanAcquisisci");
            // Enables the Acquisisci command only while at least one grid row is selected; zero or
            // a negative count disables it.
            return SelectedRowsCount > 0;
        }

        /// <summary>
        /// With a DevExpress POCO view model, a virtual property such as SelectedRowsCount calls
        /// this method after it changes, which makes the bound command query CanAcquisisci again.
        /// </summary>
        public virtual void OnSelectedRowsCountChanged()
        {
            _logger.Trace("Inizio di {0}", "OnSelectedRowsCountChanged");

            this.RaiseCanExecuteChanged(x => x.Acquisisci());

            _logger.Trace("Fine di {0}", "OnSelectedRowsCountChanged");

        }



        public async Task RefreshDocumenti()
        {
            _logger.Trace("Inizio di {0}", "RefreshDocumenti");

            // Takes a new context on every refresh, so OggettoList never holds entities tracked by
            // an older context.
            _dbContextUowOggetto = DbContextUnitOfWork_Factory();
            var dmtEnv = await DmtEnv.Value;
            // Uses the company's IDAnagrafica here, while GetFiltroIDAzienda returns the company's
            // ID: the branch link below matches on the registry id, and the document queries match
            // on the company id.
            int idAnagAz = dmtEnv.Get<Azienda>("AziendaCorrente").IDAnagrafica;

            // Both helpers block on DmtEnv.Value with Wait; here the task has already been awaited
            // just above, so they don't stall the calling thread.
            int idAzienda = GetFiltroIDAzienda();
            int idFiliale = GetFiltroIDFiliale();

            // Looks for site rows of the company whose sales-linked branch is the current branch.
            // The query is only composed here and runs when Count() is called below.
            var filialeColl =
                from s in _dbContextUowOggetto.DbContext.SitoPerAnagrafica
                where s.IDAnagrafica == idAnagAz && s.IDFilialeCollegataVendita == idFiliale
                select s;

            var isFilialeColl = false;

            // Count() sends a COUNT query to the database; any matching row marks the current
            // branch as linked to the company.
            if(filialeColl != null && filialeColl.Count() > 0)
                isFilialeColl = true;
                
            // Verifica se Documenti per filiale
            var hubConfig = _dbContextUowOggetto.DbContext.HUB_Configurazione.Where(c => c.IDAzienda == idAzienda).SingleOrDefault();

            // SingleOrDefault above throws if the company has more than one configuration row;
            // with none, hubConfig is null and documents aren't split by branch.
            var docsXFiliale = hubConfig != null && hubConfig.DocsXFiliale;
            // Either a period or a document type being chosen switches to the dynamic predicate;
            // when both are empty, the fixed query bounded by StartFrom runs instead.
            if (!string.IsNullOrWhiteSpace(Periodo) || !string.IsNullOrWhiteSpace(TipoDocumento))
            {
                // The predicate already includes the null HUB_IDDocumento test, the six allowed
                // types and the company id, plus the optional period and type; the queries below
                // only add the exclusion flag and, when configured, the branch.
                var wherePredicate = GetWhereExpression(_dbContextUowOggetto.DbContext.Oggetto.AsQueryable());

                // In this path the branch filter depends only on the configuration flag, unlike
                // the fixed path below, which also requires the branch to be linked to the
                // company.
                if (docsXFiliale)
                {
                    // Include(x => x.Dati) loads each document's Dati in the same query, so the
                    // grid can read it without further round trips to the database.
                    OggettoList =
                        await
                            _dbContextUowOggetto.DbContext.Oggetto.Where(wherePredicate)
                                .Where(o => o.Dati.EscludiInvioAgyo == 0)
                                .Where(o => o.Sezionale.IDFiliale == idFiliale)                                
                                .Include(x => x.Dati)
                                .ToListAsync();
                }
                else
                {
                    OggettoList =
                        await
                            _dbContextUowOggetto.DbContext.Oggetto.Where(wherePredicate)
                            .Where(o => o.Dati.EscludiInvioAgyo == 0)
                                .Include(x => x.Dati)
                                .ToListAsync();
                }
            }
            else
            {
                // Restricts by branch only when the company splits documents by branch and the
                // current branch is linked to it; if either test fails, every branch of the
                // company is listed.
                if (docsXFiliale && isFilialeColl)
                {
                    // StartFrom is a field read when the query is built; if it is left at its
                    // default, DateTime.MinValue, the lower bound lets every emission date
                    // through.
                    OggettoList =
                            await
                                _dbContextUowOggetto.DbContext.Oggetto
                                    .Where(o => o.HUB_IDDocumento == null
                                        && o.IDAzienda == idAzienda
                                        && o.Sezionale.IDFiliale == idFiliale
                                        && o.DataEmissione >= StartFrom 
                                        && (o.IDTipoOggetto == 114 || o.IDTipoOggetto == 4 || o.IDTipoOggetto == 127 || o.IDTipoOggetto == 107 || o.IDTipoOggetto == 11 || o.IDTipoOggetto == 339)
                                        && o.Dati.EscludiInvioAgyo == 0)
                                    .Include(x => x.Dati)
                                    .ToListAsync();
                }
                else
                {
                    OggettoList =
                            await
                                _dbContextUowOggetto.DbContext.Oggetto
                                    .Where(o => o.HUB_IDDocumento == null
                                        && o.IDAzienda == idAzienda
                                        && o.DataEmissione >= StartFrom 
                                        && (o.IDTipoOggetto == 114 || o.IDTipoOggetto == 4 || o.IDTipoOggetto == 127 || o.IDTipoOggetto == 107 || o.IDTipoOggetto == 11 || o.IDTipoOggetto == 339)
                                        && o.Dati.EscludiInvioAgyo == 0)
                                    .Include(x => x.Dati)
                                    .ToListAsync();
                }
            }

            // The "OggettoList" tag tells Reload subscribers which list was replaced.
            OnReload("OggettoList");


            _logger.Trace("Fine di {0}", "RefreshDocumenti");
        }

        public async Task RefreshSezionaleAsync()
        {
            _logger.Trace("Inizio di {0}", "RefreshSezionaleAsync");

            _dbContextUowSezionale =  DbContextUnitOfWork_Factory();
            var dmtEnv = await DmtEnv.Value;
            // Filters by the company's ID, not by its IDAnagrafica.
            var idAzienda = dmtEnv.Get<Azienda>("AziendaCorrente").ID;
            await
                _dbContextUowSezionale.DbContext.HUB_SezionaleVendite.Where(x => x.Azienda == idAzienda).LoadAsync();


            // ToBindingList wraps the context's Local collection, so the bound list follows
            // entities added to or removed from _dbContextUowSezionale until the next refresh
            // replaces the context.
            SezionaleList = _dbContextUowSezionale.DbContext.HUB_SezionaleVendite.Local.ToBindingList();
            OnReload("Sezionale");


            _logger.Trace("Fine di {0}", "RefreshSezionaleAsync");

        }

        public void TrovaDocumenti()
        {
            _logger.Trace("Inizio di {0}", "TrovaDocumenti");
            
            // The search itself is left to Trova subscribers; this method only raises the event.
            OnTrova(EventArgs.Empty);
            
            _logger.Trace("Fine di {0}", "TrovaDocumenti");

        }

        public void Annulla()
        {
            // Closing is left to Chiudi subscribers; no state is reset here.
            OnChiudi(EventArgs.Empty);
        }

        /// <summary>
        /// Tags name the lists that changed, such as "OggettoList" or "Sezionale", so a subscriber
        /// can refresh only the matching grid.
        /// </summary>
        protected virtual void OnReload(params string[] tags)
        {
            _logger.Trace("Inizio di {0}", "OnReload");

            // Copies the delegate first, so a handler removed after the null test can't leave a
            // null delegate to invoke.
            var handler = Reload;
            if (handler != null)
            {
                handler(this, new ReloadEventArgs(tags));
            }

            _logger.Trace("Fine di {0}", "OnReload");
        }

        // UTILITIES METHODS
        private static void GetEstremiSettimanaCorrente(out DateTime inizioSettimana, out DateTime fineSettimana)
        {
            _logger.Trace("Inizio di {0}", "GetEstremiSettimanaCorrente");
            
            // The week start comes from the thread's current culture, so the same day can give
            // different bounds under different cultures.
            CultureInfo ci = Thread.CurrentThread.CurrentCulture;
            DayOfWeek fdow = ci.DateTimeFormat.FirstDayOfWeek;
            DayOfWeek today = DateTime.Now.DayOfWeek;
            // DayOfWeek counts Sunday as 0, so with Monday as first day and today Wednesday (3),
            // offset = 1 - 3 = -2 and the week starts two days back, on Monday.
            int offset = fdow - today;
            // With Monday first and today Sunday, offset = 1 - 0 = 1, which would point to
            // tomorrow; this branch goes back six days to Monday instead, so Sunday ends the week.
            if (offset == 1)
            {
                // passiamo dall'assumere che la settimana inizi di Domenica all'assumere che la settimana parta di Lunedì
                DateTime startOfWeek = DateTime.Now.AddDays(-6);
                DateTime endOfWeek = startOfWeek.AddDays(6);
                // Both bounds drop the time of day, so each is midnight of its day; the upper
                // bound is midnight of the seventh day.
                inizioSettimana = new DateTime(startOfWeek.Year, startOfWeek.Month, startOfWeek.Day);
                fineSettimana = new DateTime(endOfWeek.Year, endOfWeek.Month, endOfWeek.Day);
            }
            else
            {
                // For the other days, a zero or negative offset moves back to the culture's first
                // day of the week, and the end is six days later.
                DateTime startOfWeek = DateTime.Now.AddDays(offset);
                DateTime endOfWeek = startOfWeek.AddDays(6);
                inizioSettimana = new DateTime(startOfWeek.Year, startOfWeek.Month, startOfWeek.Day);
                fineSettimana = new DateTime(endOfWeek.Year, endOfWeek.Month, endOfWeek.Day);
            }

            _logger.Trace("Fine di {0}", "GetEstremiSettimanaCorrente");
        }

        private DateTime GetDataInferioreTrimestreCorrente()
        {
            _logger.Trace("Inizio di {0}", "GetDataInferioreTrimestreCorrente");

            // Month is always 1 to 12, so the default branch is never reached; each group of three
            // months maps to the first day of its quarter, such as month 5 to the first of April.
            switch (DateTime.Now.Month)
            {
                case 1:
                case 2:
                case 3:
                    _logger.Trace("Fine di {0}", "GetDataInferioreTrimestreCorrente");
                    return new DateTime(DateTime.Now.Year, 1, 1);
                case 4:
                case 5:
                case 6:
                    _logger.Trace("Fine di {0}", "GetDataInferioreTrimestreCorrente");
                    return new DateTime(DateTime.Now.Year, 4, 1);
                case 7:
                case 8:
                case 9:
                    _logger.Trace("Fine di {0}", "GetDataInferioreTrimestreCorrente");
                    return new DateTime(DateTime.Now.Year, 7, 1);
                case 10:
                case 11:
                case 12:
                    _logger.Trace("Fine di {0}", "GetDataInferioreTrimestreCorrente");
                    return new DateTime(DateTime.Now.Year, 10, 1);
                default:
                    _logger.Trace("Fine di {0}", "GetDataInferioreTrimestreCorrente");
                    return DateTime.MinValue;
            }
        }

        private DateTime GetDataSuperioreTrimestreCorrente()
        {
            _logger.Trace("Inizio di {0}", "GetDataSuperioreTrimestreCorrente");

            // Returns the last day of the quarter at midnight; for month 5 that is the 30th of
            // June.
            switch (DateTime.Now.Month)
            {
                case 1:
                case 2:
                case 3:
                    _logger.Trace("Fine di {0}", "GetDataSuperioreTrimestreCorrente");
                    return new DateTime(DateTime.Now.Year, 3, 31);
                case 4:
                case 5:
                case 6:
                    _logger.Trace("Fine di {0}", "GetDataSuperioreTrimestreCorrente");
                    return new DateTime(DateTime.Now.Year, 6, 30);
                case 7:
                case 8:
                case 9:
                    _logger.Trace("Fine di {0}", "GetDataSuperioreTrimestreCorrente");
                    return new DateTime(DateTime.Now.Year, 9, 30);
                case 10:
                case 11:
                case 12:
                    _logger.Trace("Fine di {0}", "GetDataSuperioreTrimestreCorrente");
                    return new DateTime(DateTime.Now.Year, 12, 31);
                default:
                    _logger.Trace("Fine di {0}", "GetDataSuperioreTrimestreCorrente");
                    return DateTime.MinValue;
            }
        }



        /// <summary>
        /// Builds DataEmissione &gt;= first of January AND DataEmissione &lt;= 31st of December of
        /// the current year, both bounds at midnight.
        /// </summary>
        private Expression GetFiltroAnnoCorrente(ParameterExpression pe)
        {
            _logger.Trace("Inizio di {0}", "GetFiltroAnnoCorrente");

            var memberDataCreazione = Expression.Property(pe, "DataEmissione");
            var annoCorrenteInizio = Expression.Constant(new DateTime(DateTime.Now.Year, 1, 1));
            var condition1 = Expression.GreaterThanOrEqual(memberDataCreazione, annoCorrenteInizio);
            var annoCorrenteFine = Expression.Constant(new DateTime(DateTime.Now.Year, 12, 31));
            var condition2 = Expression.LessThanOrEqual(memberDataCreazione, annoCorrenteFine);
            Expression mergedExpression = Expression.AndAlso(condition1, condition2);

            _logger.Trace("Fine di {0}", "GetFiltroAnnoCorrente");
            return mergedExpression;
        }

        private Expression GetFiltroGiornoCorrente(ParameterExpression pe)
        {
            _logger.Trace("Inizio di {0}", "GetFiltroGiornoCorrente");
            
            var memberDataCreazione = Expression.Property(pe, "DataEmissione");
            // Compares with the exact midnight value of today, so only rows whose DataEmissione
            // equals that instant match.
            var giornoCorrente = Expression.Constant(new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day));
            var condition1 = Expression.Equal(memberDataCreazione, giornoCorrente);

            _logger.Trace("Fine di {0}", "GetFiltroGiornoCorrente");
            return condition1;
        }

        /// <summary>
        /// Personalizzato left unset keeps its default, DateTime.MinValue, so the filter becomes
        /// DataEmissione &gt; MinValue and lets every real date through; a set date matches only
        /// rows equal to its midnight value.
        /// </summary>
        private Expression GetFiltroPersonalizzato(ParameterExpression pe)
        {
            _logger.Trace("Inizio di {0}", "GetFiltroPersonalizzato");
            
            var memberDataCreazione = Expression.Property(pe, "DataEmissione");
            var giornoCorrente = Expression.Constant(new DateTime(Personalizzato.Year, Personalizzato.Month, Personalizzato.Day));

            Expression condition1;
            if (Personalizzato.Date == DateTime.MinValue)
                condition1 = Expression.GreaterThan(memberDataCreazione, giornoCorrente);
            else
                condition1 = Expression.Equal(memberDataCreazione, giornoCorrente);


            _logger.Trace("Fine di {0}", "GetFiltroPersonalizzato");
            return condition1;
        }

        private Expression GetFiltroTutti(ParameterExpression pe)
        {
            _logger.Trace("Inizio di {0}", "GetFiltroTutti");
            
            var memberDataCreazione = Expression.Property(pe, "DataEmissione");
            // The "Tutti i periodi" filter is the "greater than" over DateTime.MinValue, so it
            // excludes nothing by period.
            var giornoCorrente = Expression.Constant(DateTime.MinValue);

            Expression condition1 = Expression.GreaterThan(memberDataCreazione, giornoCorrente);

            _logger.Trace("Fine di {0}", "GetFiltroTutti");
            return condition1;
        }

        /// <summary>
        /// Bounds run from the 1st of the current month to its last day, both at midnight, using
        /// DaysInMonth; for month 2 in a leap year the upper bound is the 29th.
        /// </summary>
        private Expression GetFiltroMeseCorrente(ParameterExpression pe)
        {
            _logger.Trace("Inizio di {0}", "GetFiltroMeseCorrente");

            var memberDataCreazione = Expression.Property(pe, "DataEmissione");
            var annoCorrente = Expression.Constant(new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1));
            var condition1 = Expression.GreaterThanOrEqual(memberDataCreazione, annoCorrente);
            var meseCorrente = Expression.Constant(new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth(DateTime.Now.Year, DateTime.Now.Month)));
            var condition2 = Expression.LessThanOrEqual(memberDataCreazione, meseCorrente);
            Expression mergedExpression = Expression.AndAlso(condition1, condition2);

            _logger.Trace("Fine di {0}", "GetFiltroMeseCorrente");
            return mergedExpression;
        }

        /// <summary>
        /// Wait blocks the calling thread until DmtEnv.Value finishes; the result is captured as a
        /// constant, so the tree holds the company id at build time.
        /// </summary>
        private Expression GetFiltroIDAzienda(ParameterExpression pe)
        {
            _logger.Trace("Inizio di {0}", "GetFiltroIDAzienda");

            // p.IDAzienda == idAzienda
            var memberIDAzienda = Expression.Property(pe, "IDAzienda");
            DmtEnv.Value.Wait();
            var idAzienda = Expression.Constant(DmtEnv.Value.Result.Get<Azienda>("AziendaCorrente").ID);
            Expression condition = Expression.Equal(memberIDAzienda, idAzienda);

            _logger.Trace("Fine di {0}", "GetFiltroIDAzienda");
            return condition;
        }

        private int GetFiltroIDAzienda()
        {
            _logger.Trace("Inizio di {0}", "GetFiltroIDAzienda");

            // Blocking version of the company lookup used by RefreshDocumenti; it returns the
            // company's ID, not its IDAnagrafica.
            DmtEnv.Value.Wait();
            var idAzienda = DmtEnv.Value.Result.Get<Azienda>("AziendaCorrente").ID;
            
            _logger.Trace("Fine di {0}", "GetFiltroIDAzienda");

            return idAzienda;
        }
        private int GetFiltroIDFiliale()
        {
            _logger.Trace("Inizio di {0}", "GetFiltroIDFiliale");

            DmtEnv.Value.Wait();
            // Reads the current branch from the same environment under the "FilialeCorrente" key.
            var idFiliale = DmtEnv.Value.Result.Get<Filiale>("FilialeCorrente").ID;

            _logger.Trace("Fine di {0}", "GetFiltroIDFiliale");

            return idFiliale;
        }
        private Expression GetFiltroNoHubId(ParameterExpression pe)
        {
            _logger.Trace("Inizio di {0}", "GetFiltroNoHubId");

            // p.HUB_IDDocumento == null
            var memberHubIdDocumento = Expression.Property(pe, "HUB_IDDocumento");
            // Expression.Equal needs both sides of the same type: HUB_IDDocumento is a Guid?.
            var ConstantDateTimeMinValue = Expression.Constant(null, typeof(Guid?));
            var condition = Expression.Equal(memberHubIdDocumento, ConstantDateTimeMinValue);

            _logger.Trace("Fine di {0}", "GetFiltroNoHubId");
            return condition;
        }

        private Expression GetFiltroSettimanaCorrente(ParameterExpression pe)
        {
            _logger.Trace("Inizio di {0}", "GetFiltroSettimanaCorrente");

            var memberDataCreazione = Expression.Property(pe, "DataEmissione");

            DateTime inizioSettimana, fineSettimana;
            // Both bounds come back truncated to midnight, so the upper bound is the start of the
            // week's last day.
            GetEstremiSettimanaCorrente(out inizioSettimana, out fineSettimana);

            var inizioSettimanaCorrente = Expression.Constant(inizioSettimana);
            var condition1 = Expression.GreaterThanOrEqual(memberDataCreazione, inizioSettimanaCorrente);
            var fineSettimanaCorrente = Expression.Constant(fineSettimana);
            var condition2 = Expression.LessThanOrEqual(memberDataCreazione, fineSettimanaCorrente);
            Expression mergedExpression = Expression.AndAlso(condition1, condition2);

            _logger.Trace("Fine di {0}", "GetFiltroSettimanaCorrente");
            return mergedExpression;
        }

        /// <summary>
        /// Builds IDTipoOggetto == 114 || ... || == 339 over the six ids, using the OrElse helper
        /// chained from the first comparison.
        /// </summary>
        private Expression GetFiltroTipiDocumentoVendite(ParameterExpression pe)
        {
            _logger.Trace("Inizio di {0}", "GetFiltroTipiDocumentoVendite");
            
            var memberTipoDocumento = Expression.Property(pe, "IDTipoOggetto");

            // The variable is reused for each id, but Expression.Constant keeps the value it had
            // at that call, so each comparison gets its own id.
            int idTipoDocum = 114;
            var idTipoDocumento1 = Expression.Constant(idTipoDocum);
            var condition1 = Expression.Equal(memberTipoDocumento, idTipoDocumento1);

            idTipoDocum = 4;
            var idTipoDocumento2 = Expression.Constant(idTipoDocum);
            var condition2 = Expression.Equal(memberTipoDocumento, idTipoDocumento2);

            idTipoDocum = 127;
            var idTipoDocumento3 = Expression.Constant(idTipoDocum);
            var condition3 = Expression.Equal(memberTipoDocumento, idTipoDocumento3);

            idTipoDocum = 107;
            var idTipoDocumento4 = Expression.Constant(idTipoDocum);
            var condition4 = Expression.Equal(memberTipoDocumento, idTipoDocumento4);

            idTipoDocum = 11;
            var idTipoDocumento5 = Expression.Constant(idTipoDocum);
            var condition5 = Expression.Equal(memberTipoDocumento, idTipoDocumento5);

            idTipoDocum = 339;
            var idTipoDocumento6 = Expression.Constant(idTipoDocum);
            var condition6 = Expression.Equal(memberTipoDocumento, idTipoDocumento6);

            var mergedExpression = condition1.OrElse(condition2).OrElse(condition3).OrElse(condition4).OrElse(condition5).OrElse(condition6);

            _logger.Trace("Fine di {0}", "GetFiltroTipiDocumentoVendite");

            return mergedExpression;
        }


        private Expression GetFiltroTipoDocumento(ParameterExpression pe)
        {
            _logger.Trace("Inizio di {0}", "GetFiltroTipoDocumento");
            
            var memberTipoDocumento = Expression.Property(pe, "IDTipoOggetto");
            // TipoDocumento must match a key of _filtriTipoDocumento exactly, or the lookup throws
            // KeyNotFoundException; the type filter narrows the six allowed ids to one.
            var idTipoDocumento = Expression.Constant(_filtriTipoDocumento[TipoDocumento]);
            var condition = Expression.Equal(memberTipoDocumento, idTipoDocumento);

            _logger.Trace("Fine di {0}", "GetFiltroTipoDocumento");
            return condition;
        }

        private Expression GetFiltroTrimestreCorrente(ParameterExpression pe)
        {
            _logger.Trace("Inizio di {0}", "GetFiltroTrimestreCorrente");

            // The two bounds are computed separately, each reading DateTime.Now on its own.
            var dataInferiore = GetDataInferioreTrimestreCorrente();
            var dataSuperiore = GetDataSuperioreTrimestreCorrente();

            var memberDataCreazione = Expression.Property(pe, "DataEmissione");
            var condition1 = Expression.Constant(dataInferiore);
            var condition2 = Expression.GreaterThanOrEqual(memberDataCreazione, condition1);
            var condition3 = Expression.Constant(dataSuperiore);
            var condition4 = Expression.LessThanOrEqual(memberDataCreazione, condition3);
            Expression mergedExpression = Expression.AndAlso(condition2, condition4);

            _logger.Trace("Fine di {0}", "GetFiltroTrimestreCorrente");
            return mergedExpression;
        }


        private Expression<Func<Oggetto, bool>> GetWhereExpression(IQueryable<Oggetto> queryableData)
        {
            _logger.Trace("Inizio di {0}", "GetWhereExpression");

            // A single parameter is shared by every condition below, and the final lambda takes
            // that same instance, so all conditions refer to one Oggetto.
            ParameterExpression pe = Expression.Parameter(typeof(Oggetto), "oggetto");
            // These stay null when the matching selection is empty and are passed to the AndAlso
            // chain as they are.
            Expression filtroPeriodo = null;
            Expression filtroTipoDocumento = null;

            Expression mergedExpression;
            var filtroHUBID = GetFiltroNoHubId(pe);
            var filtroTipiDocumentoVendite = GetFiltroTipiDocumentoVendite(pe);
            // Blocks on DmtEnv.Value through Wait, so this method should run after that task has
            // finished, as it does in RefreshDocumenti.
            var filtroIDAzienda = GetFiltroIDAzienda(pe);
            
            if (!string.IsNullOrWhiteSpace(Periodo))
                filtroPeriodo = _filtriPeriodo[Periodo](pe);

            if (!string.IsNullOrWhiteSpace(TipoDocumento))
                filtroTipoDocumento = GetFiltroTipoDocumento(pe);

            // Joins, in order: no HUB id, the optional period, the optional type, the six allowed
            // types and the company id.
            mergedExpression = filtroHUBID.AndAlso(filtroPeriodo).AndAlso(filtroTipoDocumento).AndAlso(filtroTipiDocumentoVendite).AndAlso(filtroIDAzienda);

            _logger.Trace("Fine di {0}", "GetWhereExpression");
            return
                Expression.Lambda<Func<Oggetto, bool>>(mergedExpression, new[]
                    {
                         pe
                    });
        }

       

        // EVENTS
        public event EventHandler AcquisisciDocumenti;
        public event EventHandler Chiudi;
        /// <summary>
        /// Raised by OnReload with tags naming the lists that were replaced.
        /// </summary>
        public event EventHandler<ReloadEventArgs> Reload;
        public event EventHandler Trova;


        // EVENT HANDLERS AND HELPERS
        private void OnAcquisisciDocumenti(System.EventArgs args)
        {
            // Invokes the event field directly after the null test; handlers run on the caller's
            // thread, in the order they subscribed.
            _logger.Trace("Inizio di {0}", "OnAcquisisciDocumenti");

            if (AcquisisciDocumenti != null) AcquisisciDocumenti(this, args);

            _logger.Trace("Fine di {0}", "OnAcquisisciDocumenti");
        }

        private void OnChiudi(System.EventArgs args)
        {
            _logger.Trace("Inizio di {0}", "OnChiudi");

            if (Chiudi != null) Chiudi(this, args);

            _logger.Trace("Fine di {0}", "OnChiudi");
        }

        private void OnTrova(System.EventArgs args)
        {
            _logger.Trace("Inizio di {0}", "OnTrova");

            if (Trova != null) Trova(this, args);

            _logger.Trace("Fine di {0}", "OnTrova");
        }


        // BINDED PROPERTIES
        public Func<IDbContextFactory<DorriNexDbContext>> DbContextUnitOfWork_Factory { get; set; }
        /// <summary>
        /// Supplies the environment where the current company and branch are stored; it is awaited
        /// in the refresh methods and waited on synchronously in the filter helpers.
        /// </summary>
        public AsyncLazy<Lorbemex.OBRAZO.DorriNex.Configuration.IDMTEnvironment> DmtEnv { get; set; }
        /// <summary>
        /// Replaced as a whole by each RefreshDocumenti; it stays null until the first refresh
        /// finishes.
        /// </summary>
        public IList<Oggetto> OggettoList { get; private set; }
        /// <summary>
        /// Stays null until RefreshSezionaleAsync runs, then tracks the Local view of the sezionale
        /// context.
        /// </summary>
        public IList<HUB_SezionaleVendite> SezionaleList { get; private set; }
        /// <summary>
        /// Empty or whitespace means no period filter; otherwise it must be a key of
        /// _filtriPeriodo.
        /// </summary>
        public string Periodo { get; set; }
        /// <summary>
        /// Read only by the "Personalizzato" period; only its date part is used.
        /// </summary>
        public DateTime Personalizzato { get; set; }
        /// <summary>
        /// Lower bound on DataEmissione for the fixed queries used when neither Periodo nor
        /// TipoDocumento is set.
        /// </summary>
        public DateTime StartFrom;
        /// <summary>
        /// Must stay virtual so the DevExpress POCO proxy can call OnSelectedRowsCountChanged when
        /// the value changes.
        /// </summary>
        public virtual int SelectedRowsCount { get; set; }
        public ServiceFactory ServiceFactory { get; set; }
        /// <summary>
        /// Empty or whitespace means no single-type filter; otherwise it must be a key of
        /// _filtriTipoDocumento.
        /// </summary>
        public string TipoDocumento { get; set; }
    }
}
