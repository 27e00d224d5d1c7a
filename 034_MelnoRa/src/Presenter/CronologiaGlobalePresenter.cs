/*
 * Fills the global history grid: when the grid control raises Load, the view model's RefreshAsync
 * is awaited, and each Reload raised by the view model swaps the contents of the grid's
 * BindingSource for the current DataList. The view model, not the presenter, is registered with
 * the event broker. Reload carries the ReloadEventArgs type brought in through the alias from
 * SeltaRen.ViewModel.
 */
using Appccelerate.EventBroker;
using Appccelerate.EventBroker.Handlers;
using DevExpress.Data;
using DevExpress.XtraGrid;
using Lorbemex.OBRAZO.Gestori.AppSettings;
using System;
using System.Windows.Forms;
using MelnoRa.View;
using MelnoRa.ViewModel;
using ReloadEventArgs = SeltaRen.ViewModel.ReloadEventArgs;

namespace MelnoRa.Presenter
{
    public class CronologiaGlobalePresenter
    {
        private CronologiaGlobaleViewModel _viewModel;
        GridControl _gridControl;
        private static NLog.ILogger _logger = NLog.LogManager.GetCurrentClassLogger();



        public CronologiaGlobalePresenter(CronologiaGlobaleView view, IEventBroker eventBroker)
        {
            _logger.Trace("ctor");
            View = view;
            _gridControl = View.Grid;
            _gridControl.Load += gridControl_Load;

            _viewModel = View.ViewModel;
            _viewModel.Reload += ViewModel_Reload;

            eventBroker.Register(_viewModel);
        }

        public CronologiaGlobaleView View { get; private set; }

        /// <summary>
        /// As an async void handler it lets the grid's Load return at once; the grid shows new rows
        /// only when a Reload reaches ReloadGridControl.
        /// </summary>
        private async void gridControl_Load(object sender, EventArgs e)
        {
            await _viewModel.RefreshAsync();
        }

        void ViewModel_Reload(object sender, ReloadEventArgs e)
        {
            ReloadGridControl();
        }

        private void ReloadGridControl()
        {
            _logger.Trace("ReloadGridControl");
            // Expects the grid's DataSource to be a BindingSource; only its inner DataSource is
            // replaced, so the grid keeps its binding.
            BindingSource bindingSource = _gridControl.DataSource as BindingSource;
            bindingSource.DataSource = _viewModel.DataList;
        }

    }
}
