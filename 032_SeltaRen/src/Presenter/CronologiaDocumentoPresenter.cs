/*
 * Links a chronology view to its view model: the presenter takes the grid and view model from the
 * view, registers the view model with the event broker, and rebinds the grid to the view model's
 * DataList each time the view model raises Reload.
 */
using System;
using System.Windows.Forms;
using Appccelerate.EventBroker;
using Appccelerate.EventBroker.Handlers;
using NLog;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using SeltaRen.View;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.Service;
using Lorbemex.OBRAZO.DorriNex.DES;
using Lorbemex.OBRAZO.DorriNex.Data;
using System.Data.Entity;
using Lorbemex.OBRAZO.DorriNex.DES.SoapB2BHub;
using DevExpress.XtraGrid;
using SeltaRen.ViewModel;

namespace SeltaRen.Presenter
{
    public class CronologiaDocumentoPresenter 
    {
        private static Logger _logger = LogManager.GetCurrentClassLogger();
        public CronologiaDocumentoView View { get; private set; }
        private CronologiaDocumentoViewModel _viewModel;        
        private GridControl _gridControl;
        public CronologiaDocumentoPresenter(CronologiaDocumentoView view, IEventBroker eventBroker)
        {
            _logger.Trace("ctor");
            View = view;
            _gridControl = View.Grid;            
            _viewModel = View.ViewModel;
            // Reload is the only trigger for refreshing the grid; nothing is loaded at
            // construction.
            _viewModel.Reload += ViewModel_Reload;
            eventBroker.Register(_viewModel);
            
        }
       
        private void ViewModel_Reload(object sender, EventArgs e)
        {
            ReloadGridControl();
        }
        private void ReloadGridControl()
        {
            _logger.Trace("ReloadGridControl");
            // The grid's DataSource must already be a BindingSource, otherwise the cast gives null
            // and the next line throws; swapping only its inner DataSource keeps the grid's own
            // binding in place.
            BindingSource bincdingSource = _gridControl.DataSource as BindingSource;
            bincdingSource.DataSource = _viewModel.DataList;
        }

      
    }
}
