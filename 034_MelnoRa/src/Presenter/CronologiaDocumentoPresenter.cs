/*
 * Keeps the document history grid in step with its view model: each Reload event raised by the
 * view model replaces the data source of the grid's BindingSource with the view model's current
 * DataList. The view model, not the presenter, is registered with the event broker, so broker
 * topics are handled there.
 */
using Appccelerate.EventBroker;
using Appccelerate.EventBroker.Handlers;
using DevExpress.XtraGrid;
using Lorbemex.OBRAZO.Gestori.AppSettings;
using System;
using System.Windows.Forms;
using MelnoRa.View;
using MelnoRa.ViewModel;

namespace MelnoRa.Presenter
{
    public class CronologiaDocumentoPresenter
    {
        CronologiaDocumentoViewModel _viewModel;
        GridControl _gridControl;
        private static NLog.ILogger _logger = NLog.LogManager.GetCurrentClassLogger();

        public CronologiaDocumentoPresenter(CronologiaDocumentoView view, IEventBroker eventBroker)
        {
            _logger.Trace("ctor");
            View = view;
            _gridControl = View.Grid;
            _viewModel = View.ViewModel;
            _viewModel.Reload += ViewModel_Reload;
            eventBroker.Register(_viewModel);
        }

        public CronologiaDocumentoView View { get; private set; }

        void ViewModel_Reload(object sender, EventArgs e)
        {
            ReloadGridControl();
        }

        private void ReloadGridControl()
        {
            _logger.Trace("ReloadGridControl");
            // Relies on the grid's DataSource already being a BindingSource set up by the view;
            // changing that source's DataSource keeps the grid bound and only replaces its rows.
            BindingSource bindingSource = _gridControl.DataSource as BindingSource;
            bindingSource.DataSource = _viewModel.DataList;
        }

    }
}
