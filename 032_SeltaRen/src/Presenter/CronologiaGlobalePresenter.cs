/*
 * Connects a grid view to its view model. When the grid loads, the presenter asks the view model
 * to refresh. When the view model raises Reload, the grid's existing BindingSource is pointed at
 * the view model's DataList. The view model is registered with the event broker so that its broker
 * subscriptions take effect.
 */
using Appccelerate.EventBroker;
using Appccelerate.EventBroker.Handlers;
using Lorbemex.OBRAZO.DorriNex.Data;
using NLog;
using System;
using System.Windows.Forms;
using SeltaRen.View;
using SeltaRen.ViewModel;

namespace SeltaRen.Presenter
{
    public class CronologiaGlobalePresenter
    {
        #region private members

        private static ILogger _logger = LogManager.GetCurrentClassLogger();

        private CronologiaGlobaleViewModel _viewModel;
        private DevExpress.XtraGrid.GridControl _gridControl;
        
        #endregion private members

        #region public interface

        public CronologiaGlobalePresenter(CronologiaGlobaleView view,
                                          IEventBroker eventBroker)
        {
            _logger.Trace("ctor");

            View = view;
            _gridControl = View.Grid;
            _gridControl.Load += gridControl_Load;

            _viewModel = View.ViewModel;
            _viewModel.Reload += ViewModel_Reload;

            // The presenter itself is not registered with the broker, only the view model.
            eventBroker.Register(_viewModel);
        }

        public CronologiaGlobaleView View { get; private set; }

        #endregion public interface

        #region private methods

        /// <summary>
        /// The method is async void because it is an event handler, so an exception from
        /// RefreshAsync is not caught here.
        /// </summary>
        private async void gridControl_Load(object sender, EventArgs e)
        {
            await _viewModel.RefreshAsync();
        }

        /// <summary>
        /// Cambia la sorgente dati della gridcontrol
        /// </summary>
        private void ViewModel_Reload(object sender, ReloadEventArgs e)
        {
            ReloadGridControl();            
        }

        /// <summary>
        /// Cambia la sorgente dati della gridcontrol
        /// </summary>
        private void ReloadGridControl()
        {
            _logger.Trace("ReloadGridControl");
            // Expects the grid's DataSource to already be a BindingSource; the as cast yields null
            // for anything else.
            BindingSource s = _gridControl.DataSource as BindingSource;
            s.DataSource = _viewModel.DataList;
        }

        #endregion private methods
    }
}
