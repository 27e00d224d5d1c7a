/*
 * Connects a CronologiaView to its view model. When the view's grid loads, it asks the view model
 * to refresh. Whenever the view model signals a reload, it rebinds the grid's binding source to
 * the view model's current list. The view model is also registered with the event broker so it can
 * take part in published topics. Only the view, its view model and its grid are held here.
 */
using Appccelerate.EventBroker;
using Appccelerate.EventBroker.Handlers;
using DevExpress.XtraGrid;
using Lorbemex.OBRAZO.DorriNex.DES;
using NLog;
using System;
using System.Windows.Forms;
using DorriNexAnagrafiche.View;
using DorriNexAnagrafiche.ViewModel;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.UI;
using System.Data.Entity;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using System.Diagnostics;

namespace DorriNexAnagrafiche.Presenter
{
    /// <summary>
    ///     Gestisce la cronologia delle elaborazioni.
    /// </summary>
    public class CronologiaPresenter
    {
        #region Logger

        private static readonly ILogger _logger = LogManager.GetCurrentClassLogger();

        #endregion

        private CronologiaViewModel _viewModel;
        private GridControl _gridControl;

        /// <summary>
        /// Costruttore.
        /// </summary>
        /// <param name="view">Istanza della vista</param>
        /// <param name="eventbroker">Broker per gestire gli eventi.</param>
        public CronologiaPresenter(CronologiaView view, IEventBroker eventbroker)
        {
            View = view;
            _viewModel = this.View.ViewModel;
            _gridControl = this.View.Grid;
            // Refreshing starts from the grid's Load event, so no data is fetched until the grid
            // is shown.
            this.View.Grid.Load += Grid_Load;
            _viewModel.Reload += _viewModel_Reload;
            eventbroker.Register(_viewModel);

            _logger.Trace("Istanza creata.");
        }

        private void _viewModel_Reload(object sender, EventArgs e)
        {
            _logger.Trace("Inizio di {0}", "_viewModel_Reload");

            // The grid's DataSource is expected to be a BindingSource; replacing its inner source
            // keeps the grid's own binding in place.
            var dataSource = _gridControl.DataSource as System.Windows.Forms.BindingSource;

            dataSource.DataSource = _viewModel.DataList;

            _logger.Trace("Fine di {0}", "_viewModel_Reload");
        }

        /// <summary>
        /// Esegue dopo il load della griglia.
        /// </summary>
        private async void Grid_Load(object sender, EventArgs e)
        {
            _logger.Trace("Inizio di {0}", "Grid_Load");

            await _viewModel.RefreshAsync();

            _logger.Trace("Fine di {0}", "Grid_Load");
        }

        /// <summary>
        ///     Vista associata con Il controllo corrente.
        /// </summary>
        public CronologiaView View { get; private set; }
    }
}
