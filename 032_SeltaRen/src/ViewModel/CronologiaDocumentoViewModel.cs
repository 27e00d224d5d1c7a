/*
 * Shows the history of executed actions (TipoAttivita ESEGUI_AZIONE) for one document. The event
 * broker delivers the ID of the selected document. That ID is kept and used for a reload, and a
 * completed "AggiornaAction" reloads the same document again. Each reload asks
 * DbContextUnitOfWorkFactory for a fresh context, loads the matching rows, exposes the context's
 * Local set as DataList and raises Reload tagged "DataList". The factory must therefore be set
 * before the first event arrives.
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
using SeltaRen.Event;

namespace SeltaRen.ViewModel
{
    public class CronologiaDocumentoViewModel
    {
        #region Static Fields

        private static NLog.ILogger _logger = NLog.LogManager.GetCurrentClassLogger();

        #endregion Static Fields

        #region Public Events

        /// <summary>
        /// Raised with the tag "DataList" after DataList has been replaced, so listeners read the
        /// property again at that point.
        /// </summary>
        public event EventHandler<ReloadEventArgs> Reload;
        #endregion Public Events

        #region Private Fields

        /// <summary>
        /// The last document ID received from the broker. It is Guid.Empty until the first
        /// selection, so an "AggiornaAction" before then loads the rows whose IDDocumento equals
        /// Guid.Empty.
        /// </summary>
        Guid _selectedDocument;
        IDbContextFactory<AHDbContext> _dbContextUow;
        #endregion Private Fields

        #region Public Constructors

        public CronologiaDocumentoViewModel()
        {
            _logger.Trace("ctor");
        }
        #endregion Public Constructors

        #region Public Properties

        /// <summary>
        /// Restituisce la collezione delle attività eseguite sul documento.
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
        /// <summary>
        /// Registered with the broker on the selection topic. Being async void, the publisher does
        /// not wait for the load to finish.
        /// </summary>
        [EventSubscription("topic://Documento/SelectedItemChanged", typeof(OnPublisher))]
        public async void OnSelectedDocumentChanged(object sender, SeltaRen.Event.SelectedItemChangedEventArgs e)
        {
            _selectedDocument = e.ID;
            await this.RefreshAsync(_selectedDocument);
        }

        public async Task RefreshAsync(Guid id)
        {
            // A new context on every call means Local holds only this document's rows and not the
            // rows of earlier selections; the field holds the latest call's context.
            var dbContextUow = _dbContextUow = DbContextUnitOfWorkFactory();
            await dbContextUow.DbContext.AttivitaPianificataHistory.Where(x => x.IDDocumento == id
                                            && x.TipoAttivita == TipoAttivitaPianificata.ESEGUI_AZIONE).LoadAsync();
            // A later call has started meanwhile: its rows, not these, are the ones to show.
            if (_dbContextUow != dbContextUow)
                return;
            // ToBindingList stays tied to Local, so entities later added to or removed from this
            // context also show up in DataList.
            this.DataList = dbContextUow.DbContext.AttivitaPianificataHistory.Local.ToBindingList<AttivitaPianificataHistory>();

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
        [EventSubscription("topic://ActionService/ExecuteCompleted", typeof(OnPublisher))]
        public async void OnActionExecuteAsyncCompleted(object sender, ExecuteActionCompletedEventArgs args)
        {
            // Only this action name triggers a reload; any other completed action leaves DataList
            // unchanged.
            if (args.ActionName == "AggiornaAction")
            {
                await this.RefreshAsync(_selectedDocument);
            }
        }
    }
}
