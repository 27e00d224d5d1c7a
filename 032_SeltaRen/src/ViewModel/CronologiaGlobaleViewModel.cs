/*
 * Shows the executed actions (TipoAttivita ESEGUI_AZIONE) that belong to no document, meaning
 * those with a null IDDocumento. RefreshAsync builds a fresh context from
 * DbContextUnitOfWorkFactory, loads the matching rows, exposes the context's Local set as DataList
 * and raises Reload tagged "DataList". The broker calls it again after any of three named actions
 * completes.
 */
using Appccelerate.EventBroker;
using Appccelerate.EventBroker.Handlers;
using Lorbemex.OBRAZO.ActivityHistory.Model;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using DevExpress.Mvvm;
using System;
using System.Collections.Generic;
using System.Data.Entity;
using System.Linq;
using System.Threading.Tasks;

namespace SeltaRen.ViewModel
{
    public class CronologiaGlobaleViewModel
    {
        #region Static Fields

        private static NLog.ILogger _logger = NLog.LogManager.GetCurrentClassLogger();

        #endregion Static Fields

        #region Public Events

        public event EventHandler<ReloadEventArgs> Reload;
        #endregion Public Events

        #region Private Fields

        /// <summary>
        /// Holds the context of the most recent RefreshAsync, and each call replaces it. The
        /// DataList set by a call comes from the context that same call created.
        /// </summary>
        IDbContextFactory<AHDbContext> _dbContextUow;
        #endregion Private Fields

        #region Public Constructors

        public CronologiaGlobaleViewModel()
        {
            _logger.Trace("ctor");
        }
        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Restituisce la collezione delle attività eseguite non legate a un documento.
        /// </summary>
        public IList<AttivitaPianificataHistory> DataList { get; private set; }

        /// <summary>
        /// Restituisce o imposta la factory del contesto
        /// </summary>
        public Func<IDbContextFactory<AHDbContext>> DbContextUnitOfWorkFactory
        {
            get;
            set;
        }

        #endregion Public Properties

        #region Public Methods

        public async Task RefreshAsync()
        {
            _dbContextUow = DbContextUnitOfWorkFactory();
            
            await _dbContextUow.DbContext.AttivitaPianificataHistory.Where(x => x.IDDocumento == null
                                            && x.TipoAttivita == TipoAttivitaPianificata.ESEGUI_AZIONE).LoadAsync();
            // The binding list follows Local, so changes to entities tracked by this context
            // appear in DataList without another load.
            this.DataList = _dbContextUow.DbContext.AttivitaPianificataHistory.Local.ToBindingList<AttivitaPianificataHistory>();

            this.OnReload(nameof(DataList));
        }

        #endregion Public Methods

        #region Protected Methods
        protected virtual void OnReload(params string[] tags)
        {
            var handler = Reload;
            if (handler != null)
            {
                handler(this, new ReloadEventArgs(tags));
            }
        }

        #endregion Protected Methods
        /// <summary>
        /// The broker calls this handler without awaiting it, because it is async void, so the
        /// refresh keeps running after the handler returns.
        /// </summary>
        [EventSubscription("topic://ActionService/ExecuteCompleted", typeof(OnPublisher))]
        public async void OnActionExecuteAsyncCompleted(object sender, ExecuteActionCompletedEventArgs args)
        {
            // Reloads only for "AggiornaAction", "AcquisisciDocumentiFormService" and
            // "LeggiDatiAziendaFormService". The names are compared exactly and with case
            // sensitivity, and all other actions are ignored.
            if (args.ActionName == "AggiornaAction"
                || args.ActionName == "AcquisisciDocumentiFormService"
                || args.ActionName == "LeggiDatiAziendaFormService")
            {
                await this.RefreshAsync();
            }
        }
    }
}
