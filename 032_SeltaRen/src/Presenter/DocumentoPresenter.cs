/*
 * Presenter for the document grid. It wires the view's grid, its lookup repository items and the
 * view model's events. When the grid loads, it fills the lookup lists and then the documents.
 * Reload tags raised by the view model are routed through a dictionary to methods that rebind the
 * grid or a lookup. Named actions run through ServiceFactory while a busy flag is set on the view
 * model. External management programs are launched after their context has been written to
 * per-user registry keys. The grid layout is restored from the registry when the presenter is
 * built and saved again on close.
 */
using Appccelerate.EventBroker;
using Appccelerate.EventBroker.Handlers;
using AutoMapper;
using Lorbemex.OBRAZO.Gestori.AppSettings;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Microsoft.Win32;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using DMTRESOURCELIBLib;
using DevExpress.Mvvm.POCO;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using NLog;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SeltaRen.View;
using SeltaRen.ViewModel;

namespace SeltaRen.Presenter
{
    public class DocumentoPresenter
    {
        #region private members

        private static ILogger _logger = LogManager.GetCurrentClassLogger();

        /// <summary>
        /// The configuration is resolved lazily and awaited only when the B2B console is opened.
        /// </summary>
        private AsyncLazy<ITSHubConfiguration> _configuration;

        private GridControl _gridControl;
        private RepositoryItemLookUpEdit _sezionaleLookUp;
        private RepositoryItemImageComboBox _StatoDocumentoRepository;
        private RepositoryItemLookUpEdit _tipoOggettoLookUp;

        private DocumentoViewModel _viewModel;

        /// <summary>
        /// Settings source for the program folder ("Path"), the user id and the user name that are
        /// written to the registry.
        /// </summary>
        private IDMTSettings _Setting;

        /// <summary>
        /// Called with the view on each action to get a loading service that can show a wait
        /// message over it.
        /// </summary>
        private Func<DevExpress.XtraEditors.XtraUserControl, ILoadingService> _waitingServiceFactory;

        /// <summary>
        /// Maps tags carried by the view model's Reload event to rebinding methods; filled once in
        /// the constructor.
        /// </summary>
        private Dictionary<string, Action> _reloadActions = new Dictionary<string, Action>();

        #endregion private members

        #region public members

        /// <summary>
        /// Awaited for the current company and branch before launching a management program, so it
        /// must be assigned before those handlers run.
        /// </summary>
        public AsyncLazy<IDMTEnvironment> DmtEnv { get; set; }

        #endregion public members

        #region public interface

        public DocumentoPresenter(DocumentoView view,
                                  IEventBroker eventbroker,
                                  AsyncLazy<ITSHubConfiguration> configuration,
                                  IDMTSettings settings,
                                  Func<DevExpress.XtraEditors.XtraUserControl, ILoadingService> waitingServiceFactory)
        {
            _logger.Trace("ctor");
            
            View = view;
            _gridControl = View.Grid;
            // The grid's Load event starts the first data fetch; nothing is loaded in the
            // constructor.
            _gridControl.Load += gridControl_Load;
            _configuration = configuration;
            _Setting = settings;
            _waitingServiceFactory = waitingServiceFactory;

            //selezione riga
            ((DevExpress.XtraGrid.Views.Base.ColumnView)_gridControl.MainView).FocusedRowObjectChanged +=
                gridView_FocusedRowObjectChanged;

            // The repository items are kept so the reload methods can rebind them later without
            // going back to the view.
            _StatoDocumentoRepository = View.StatoDocumentoRepository;
            _tipoOggettoLookUp = View.TipoOggettoLookUp;
            _sezionaleLookUp = View.SezionaleLookUp;

            _viewModel = view.ViewModel;
            // Each view-model event is handled by a presenter method, so the view model raises
            // requests and the presenter carries them out.
            _viewModel.Reload += ViewModel_Reload;
            _viewModel.ExecuteAction += ViewModel_ExecuteAction;
            _viewModel.ExecuteDocumentAction += ViewModel_ExecuteDocumentAction;
            _viewModel.ApriConsoleB2B += _viewModel_ApriConsoleB2B;
            _viewModel.RichiestaEseguiGestione += _viewModel_RichiestaEseguiGestione;
            _viewModel.RichiestaEseguiGestioneDorriNexAnagrafiche += _viewModel_RichiestaEseguiGestioneDorriNexAnagrafiche;
            _viewModel.Chiudi += _viewModel_Chiudi;

            // Keys must match the tags the view model puts in ReloadEventArgs; Dictionary.Add
            // throws if a key is added twice.
            _reloadActions.Add("HUB_DocumentoList", () => ReloadGridControl());
            _reloadActions.Add("HUB_StatoDocumento", () => ReloadStatiDocumentoLookUp());
            _reloadActions.Add("TipoOggetto", () => ReloadTipoOggettoLookUp());
            _reloadActions.Add("Sezionale", () => ReloadSezionaleLookUp());

            // Registering the presenter activates its OnDocumentDataChanged subscription; the view
            // model is registered separately for its own subscriptions.
            eventbroker.Register(this);
            eventbroker.Register(_viewModel);
           
            #region Ripristino posizioni salvate al precedente utilizzo del gestore


            // The registry location is built from the assembly's product name plus "SELTAREN", the
            // same derivation OnCloseForm uses, so the layout saved on close is the one restored
            // here; the subkey is the grid's Name.
            string s = ((System.Reflection.AssemblyProductAttribute)System.Attribute.GetCustomAttribute(System.Reflection.Assembly.GetExecutingAssembly(), typeof(System.Reflection.AssemblyProductAttribute), false)).Product;
            RegistryInfo RegistryInfo = new RegistryInfo(s, "SELTAREN");
            // Any failure to restore is ignored and the grid keeps its current layout.
            try
            {
                _gridControl.MainView.RestoreLayoutFromRegistry(string.Format("{0}\\{1}", RegistryInfo.ApplicationSettingsPath, _gridControl.Name));

            }
            catch
            {
            }

            #endregion


        }


        /// <summary>
        /// Opens the focused document's object in its management program, so it expects
        /// SelectedItem to be set; context goes through the registry before the executable starts.
        /// </summary>
        private async void _viewModel_RichiestaEseguiGestione(object sender, EventArgs e)
        
        {



            string path = _Setting.GetSetting<string>("Path");

            // "Software\VB and VBA Program Settings" under HKEY_CURRENT_USER is where VB's
            // SaveSetting and GetSetting store values, by application name and then section.
            string rootKeyPath = "Software\\VB and VBA Program Settings";
            string keyCurrentUserPath = "HKEY_CURRENT_USER";


            string sPathLorbemex = _Setting.GetSetting<string>("Path");
            // The resource library's message supplies the application level of both registry
            // paths.
            DMTRESOURCELIBLib.Resource objRes = new DMTRESOURCELIBLib.Resource();
            var productName = objRes.GetMessage(1368);

            // The database context lives for the whole lookup, registry and launch sequence and is
            // disposed when the using block ends.
            using (ServiceFactory.CreateService<IDbContextFactory<DorriNexDbContext>>(out var _dbContextUow))

            {



                // The first function defined for the selected object type supplies the caption and
                // the function id written below.
                var funzione = _dbContextUow.DbContext.Funzione.Where(f => f.IDTipoOggetto == _viewModel.SelectedItem.IDTipoOggetto).FirstOrDefault();

                // The object type gives the entity table name and the IDGestore; the gestore's
                // description serves both as a registry section name and as the executable's file
                // name.
                TipoOggetto tipoOggetto = _dbContextUow.DbContext.TipoOggetto.Find(_viewModel.SelectedItem.IDTipoOggetto);
                Gestore gestore = _dbContextUow.DbContext.Gestore.Find(tipoOggetto.IDGestore);

  

                /*AGGIORNAMENTO REGISTRO DI SISTEMA*/
                string nomeGestore = gestore.GestoreDescrizione;
                string sTable = tipoOggetto.Entita;
                string sCaption = funzione.FunzioneDescrizione;

                // The first key carries the session and record context for the program named by
                // nomeGestore. The second key, prefixed with SeltaRen, carries only the
                // record id and mode for this caller.
                string pathApplicationAndSection = string.Format("{0}\\{1}\\{2}\\{3}", keyCurrentUserPath, rootKeyPath, productName, nomeGestore);
                // For product name X and gestore description G, the two keys are
                // HKEY_CURRENT_USER\Software\VB and VBA Program Settings\X\G and ...\X\SeltaRenG.
                string pathApplicationAndSectionIDField = string.Format("{0}\\{1}\\{2}\\{3}", keyCurrentUserPath, rootKeyPath, productName, "SeltaRen" + nomeGestore);


                // DmtEnv is awaited twice, once for the current company and once for the current
                // branch.
                var azienda = (await DmtEnv.Value).Get<Azienda>("AziendaCorrente");
                var filiale = (await DmtEnv.Value).Get<Filiale>("FilialeCorrente");

                // Registry.SetValue with a full path creates a missing key, and every value is
                // written as a string.
                Registry.SetValue(pathApplicationAndSection, "TableName", sTable);
                Registry.SetValue(pathApplicationAndSection, "Caption", sCaption);
                Registry.SetValue(pathApplicationAndSection, "IDUser", _Setting.GetSetting<int>("IdUtente").ToString());
                Registry.SetValue(pathApplicationAndSection, "UserName", _Setting.GetSetting<string>("UserName"));
                Registry.SetValue(pathApplicationAndSection, "lIDFirm", azienda.ID.ToString());
                Registry.SetValue(pathApplicationAndSection, "IDFunction", funzione.IDFunzione.ToString());
                Registry.SetValue(pathApplicationAndSection, "lIDBranch", filiale.ID.ToString());
                Registry.SetValue(pathApplicationAndSection, "Branch", filiale.Descrizione);

                // IDField carries the focused row's object id and is written to both keys.
                Registry.SetValue(pathApplicationAndSection, "IDField", _viewModel.SelectedItem.IDOggetto.ToString());
                Registry.SetValue(pathApplicationAndSection, "IDFunzione", funzione.IDFunzione.ToString());
                Registry.SetValue(pathApplicationAndSection, "IDTipoOggetto", tipoOggetto.ID.ToString());
                Registry.SetValue(pathApplicationAndSection, "lIDActivity", filiale.IDAttivitaAzienda.ToString());
                // Client holds the name of the second key's section, which ties the two keys
                // together.
                Registry.SetValue(pathApplicationAndSection, "Client", "SeltaRen" + nomeGestore);


                Registry.SetValue(pathApplicationAndSectionIDField, "IDField", _viewModel.SelectedItem.IDOggetto.ToString());
                // In the flush loop that follows, the length of "HKEY_CURRENT_USER" plus one for
                // the backslash is cut off each path, because Registry.CurrentUser is already that
                // hive.
                Registry.SetValue(pathApplicationAndSectionIDField, "Modality", "2");
                // Mono salva le chiavi modificate su disco solo dopo qualche secondo: il programma
                // avviato subito dopo le leggerebbe ancora vecchie.
                foreach (var key in new[] { pathApplicationAndSection, pathApplicationAndSectionIDField })
                    using (var registryKey = Registry.CurrentUser.OpenSubKey(key.Substring(keyCurrentUserPath.Length + 1), true)) registryKey.Flush();

                /*AGGIORNAMENTO REGISTRO DI SISTEMA*/

                ProcessStartInfo processStartInfo = new ProcessStartInfo(System.IO.Path.Combine(sPathLorbemex, nomeGestore))
                {
                    WindowStyle = ProcessWindowStyle.Normal
                };


                // The executable is the gestore description combined with the "Path" setting
                // folder, and it is started only after both keys are flushed.
                Process process = System.Diagnostics.Process.Start(processStartInfo);

                // The UI thread does not wait for the launched program; its process handle is
                // released when it exits.
                process.Exited += (o, a) => process.Dispose();
                // Exited is raised only once EnableRaisingEvents is true.
                process.EnableRaisingEvents = true;


            }
        }

        /// <summary>
        /// Same launch sequence, but the object type and the gestore come from fixed ids instead of
        /// the grid selection, so no row has to be focused.
        /// </summary>
        private async void _viewModel_RichiestaEseguiGestioneDorriNexAnagrafiche(object sender, EventArgs e)
        {
            string path = _Setting.GetSetting<string>("Path");

            string rootKeyPath = "Software\\VB and VBA Program Settings";
            string keyCurrentUserPath = "HKEY_CURRENT_USER";

            string sPathLorbemex = _Setting.GetSetting<string>("Path");
            DMTRESOURCELIBLib.Resource objRes = new DMTRESOURCELIBLib.Resource();
            var productName = objRes.GetMessage(1368);

            using (ServiceFactory.CreateService<IDbContextFactory<DorriNexDbContext>>(out var _dbContextUow))

            {

                // The fixed ids below do not depend on the grid selection.
                var funzione = _dbContextUow.DbContext.Funzione.Where(f => f.IDTipoOggetto == 349).FirstOrDefault();

                TipoOggetto tipoOggetto = _dbContextUow.DbContext.TipoOggetto.Find(349);
                Gestore gestore = _dbContextUow.DbContext.Gestore.Find(171);



                /*AGGIORNAMENTO REGISTRO DI SISTEMA*/
                string nomeGestore = gestore.GestoreDescrizione;
                string sTable = tipoOggetto.Entita;
                string sCaption = funzione.FunzioneDescrizione;

                string pathApplicationAndSection = string.Format("{0}\\{1}\\{2}\\{3}", keyCurrentUserPath, rootKeyPath, productName, nomeGestore);
                string pathApplicationAndSectionIDField = string.Format("{0}\\{1}\\{2}\\{3}", keyCurrentUserPath, rootKeyPath, productName, "SeltaRen" + nomeGestore);


                // Company and branch come from the environment exactly as in the selected-row
                // launch.
                var azienda = (await DmtEnv.Value).Get<Azienda>("AziendaCorrente");
                var filiale = (await DmtEnv.Value).Get<Filiale>("FilialeCorrente");

                Registry.SetValue(pathApplicationAndSection, "TableName", sTable);
                Registry.SetValue(pathApplicationAndSection, "Caption", sCaption);
                Registry.SetValue(pathApplicationAndSection, "IDUser", _Setting.GetSetting<int>("IdUtente").ToString());
                Registry.SetValue(pathApplicationAndSection, "UserName", _Setting.GetSetting<string>("UserName"));
                Registry.SetValue(pathApplicationAndSection, "lIDFirm", azienda.ID.ToString());
                Registry.SetValue(pathApplicationAndSection, "IDFunction", funzione.IDFunzione.ToString());
                Registry.SetValue(pathApplicationAndSection, "lIDBranch", filiale.ID.ToString());
                Registry.SetValue(pathApplicationAndSection, "Branch", filiale.Descrizione);

                // Unlike the selected-row launch, the first key gets no IDField here.
                Registry.SetValue(pathApplicationAndSection, "IDFunzione", funzione.IDFunzione.ToString());
                Registry.SetValue(pathApplicationAndSection, "IDTipoOggetto", tipoOggetto.ID.ToString());
                Registry.SetValue(pathApplicationAndSection, "lIDActivity", filiale.IDAttivitaAzienda.ToString());
                Registry.SetValue(pathApplicationAndSection, "Client", "SeltaRen" + nomeGestore);


                // The second key gets an empty IDField, because there is no record id to pass.
                Registry.SetValue(pathApplicationAndSectionIDField, "IDField", "");
                Registry.SetValue(pathApplicationAndSectionIDField, "Modality", "2");
                // Mono salva le chiavi modificate su disco solo dopo qualche secondo: il programma
                // avviato subito dopo le leggerebbe ancora vecchie.
                foreach (var key in new[] { pathApplicationAndSection, pathApplicationAndSectionIDField })
                    using (var registryKey = Registry.CurrentUser.OpenSubKey(key.Substring(keyCurrentUserPath.Length + 1), true)) registryKey.Flush();

                /*AGGIORNAMENTO REGISTRO DI SISTEMA*/

                ProcessStartInfo processStartInfo = new ProcessStartInfo(System.IO.Path.Combine(sPathLorbemex, nomeGestore))
                {
                    WindowStyle = ProcessWindowStyle.Normal
                };


                Process process = System.Diagnostics.Process.Start(processStartInfo);

                // The handle is released on exit, as in the selected-row launch.
                process.Exited += (o, a) => process.Dispose();
                process.EnableRaisingEvents = true;


            }
        }


        /// <summary>
        /// Must be set before any action or launch runs; every service it creates is used in a
        /// using block and disposed afterwards.
        /// </summary>
        public ServiceFactory ServiceFactory { get; set; }

        public DocumentoView View { get; private set; }

        /// <summary>
        /// OnPublisher runs the handler on the publisher's thread; each publication of the topic
        /// refreshes the documents.
        /// </summary>
        [EventSubscription("topic://DocumentDataChanged", typeof(OnPublisher))]
        public async void OnDocumentDataChanged(object sender, EventArgs e)
        {
            await _viewModel.RefreshAsync();
        }

        /// <summary>
        /// Public way to save the grid layout, the same step the view model's Chiudi event
        /// triggers.
        /// </summary>
        public void Chiudi()
        {
            OnCloseForm();
        }
        #endregion public interface

        #region private methods

        private async void _viewModel_ApriConsoleB2B(object sender, EventArgs e)
        {
            _logger.Trace("Inizio di {0}", nameof(_viewModel_ApriConsoleB2B));
            // Awaiting the lazy configuration loads it on the first call only; later calls reuse
            // the result.
            ITSHubConfiguration configuration = await _configuration.Value; // serve ad ottenere l'url portaleUrl
            // The portal URL is passed straight to Process.Start.
            Process.Start(configuration.PortaleUrl);
           
        }

        /// <summary>
        /// Refreshes run one after another, lookups first and documents last; if one throws, the
        /// remaining refreshes are skipped and the error is only logged.
        /// </summary>
        private async void gridControl_Load(object sender, EventArgs e)
        {
            try
            {
                await _viewModel.RefreshHUBStatoDocumentoListAsync();
                await _viewModel.RefreshTipoOggettoListAsync();
                await _viewModel.RefreshSezionaleListAsync();
                await _viewModel.RefreshAsync();
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "Errore in fase di caricamento dei dati.");
            }
        }

        /// <summary>
        /// Seleziona riga corrente
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void gridView_FocusedRowObjectChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowObjectChangedEventArgs e)
        {
            // The as cast leaves SelectedItem null when the focused row is not a HUB_Documento.
            _viewModel.SelectedItem = e.Row as HUB_Documento;
            // Tells the commands for Elimina and AzzeraStato to re-check whether they can run now
            // that the selection has changed.
            _viewModel.RaiseCanExecuteChanged(x => x.Elimina());
            _viewModel.RaiseCanExecuteChanged(x => x.AzzeraStato());

          

        }

        /// <summary>
        /// Cambia la sorgente dati della gridcontrol
        /// </summary>
        private void ReloadGridControl()
        {
            // The existing BindingSource is reused and only its DataSource is swapped;
            // ResetCurrentItem makes bound controls re-read the current item.
            BindingSource s = _gridControl.DataSource as BindingSource;
            s.DataSource = _viewModel.HUB_DocumentoList;
            s.ResetCurrentItem();
            _logger.Trace("ReloadGridControl");
        }


        /// <summary>
        /// Cambia la sorgente dati della lookupedit Sezionale
        /// </summary>
        private void ReloadSezionaleLookUp()
        {
            // Same rebinding pattern as the grid, applied to the sezionale lookup's BindingSource.
            var s = _sezionaleLookUp.DataSource as BindingSource;
            s.DataSource = _viewModel.SezionaleList;
            _logger.Trace("ReloadSezionaleLookUp");
        }

        /// <summary>
        /// Cambia la sorgente dati della lookupedit StatoDocumento
        /// </summary>
        private void ReloadStatiDocumentoLookUp()
        {

            //prepara le opzioni per l'utente
            _StatoDocumentoRepository.Items.Clear();
            // The items are cleared first so that repeated reloads rebuild the list instead of
            // appending duplicates.
            foreach (HUB_StatoDocumento stato in _viewModel.HUB_StatoDocumentoList)
            {
                // The value is the state's ID, and the image index is ID minus one: a state with
                // ID 3 shows image 2.
                ImageComboBoxItem item = new ImageComboBoxItem(stato.DescrizioneStato, stato.ID, stato.ID - 1);
                _StatoDocumentoRepository.Items.Add(item);
            }
            _logger.Trace("ReloadStatiDocumentoLookUp");
        }

        /// <summary>
        /// Cambia la sorgente dati della lookupedit TipoOggetto
        /// </summary>
        private void ReloadTipoOggettoLookUp()
        {
            // Same rebinding pattern, applied to the object-type lookup.
            var s = _tipoOggettoLookUp.DataSource as BindingSource;
            s.DataSource = _viewModel.TipoOggettoList;
            _logger.Trace("ReloadTipoOggettoLookUp");
        }


        /// <summary>
        /// Esegue l'azione all'interno del presenter
        /// </summary>
        private async void ViewModel_ExecuteAction(object sender, ExecuteActionEventArgs e)
        {
            // ElaborazioneInCorso is reset when the service completes or throws.
            _viewModel.ElaborazioneInCorso = true;
            // mostra il controllo di caricamento
            ILoadingService wService = _waitingServiceFactory(View);
            // sincronizza mostra visual wait controller
            if (e.ActionName == "Sincronizza")
            {
                // For "Sincronizza", a message is shown for 10000 ms on the handler's thread, and
                // the action service starts only after that wait ends.
                using (wService.Enter(@"Invio ad Agyo ed aggiornamento di stato di tutti i documenti in corso...",true))
                {
                    Thread.Sleep(10000);

                }
            }

            try
            {
                // The service is resolved by action name and disposed when the block ends; e.Async
                // selects ExecuteAsync, which gets no cancellation token, or Execute.
                using (ServiceFactory.CreateService<IActionService>(e.ActionName, out IActionService service))
                {
                    if (e.Async)
                    {
                        await service.ExecuteAsync(CancellationToken.None);
                    }
                    else
                    {
                        service.Execute();
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are logged and not rethrown; finally clears the busy flag whether the
                // service succeeds or throws.
                _logger.Error(ex, "Errore durante l'azione {0}", e.ActionName);
            }
            finally
            {
                _viewModel.ElaborazioneInCorso = false;
            }
        }

        /// <summary>
        /// Same flow as ViewModel_ExecuteAction, except that the service takes the Guid from
        /// e.Args.
        /// </summary>
        private async void ViewModel_ExecuteDocumentAction(object sender, ExecuteActionEventArgs<Guid> e)
        {
            _viewModel.ElaborazioneInCorso = true;
            // mostra il controllo di caricamento
            ILoadingService wService = _waitingServiceFactory(View);

            if (e.ActionName == "SincronizzaDocumento")
            {
                // For "SincronizzaDocumento", the message is held for 5000 ms before the service
                // runs.
                using (wService.Enter("Invio ad Agyo ed aggiornamento di stato del documento in corso...",true))
                {
                    Thread.Sleep(5000);
                }
            }

            try
            {
                // Resolved by action name as the generic IActionService<Guid> and disposed when
                // the block ends.
                using (ServiceFactory.CreateService<IActionService<Guid>>(e.ActionName, out IActionService<Guid> service))
                {
                    if (e.Async)
                    {
                        await service.ExecuteAsync(e.Args, CancellationToken.None);
                    }
                    else
                    {
                        service.Execute(e.Args);
                    }
                }
            }
            catch (Exception ex)
            {
                _logger.Error(ex, "Errore durante l'azione {0}", e.ActionName);
            }
            finally
            {
                // The busy flag is cleared in every case once the service call finishes or fails.
                _viewModel.ElaborazioneInCorso = false;
            }
        }

        private void ViewModel_Reload(object sender, ReloadEventArgs e)
        {
            // Tags run in the order the event lists them, and a tag missing from the dictionary
            // throws KeyNotFoundException.
            foreach (string tag in e.Tags)
            {
                _reloadActions[tag]();
            }
        }

        /// <summary>
        /// Chiama la gestionedela chiusura del form
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void _viewModel_Chiudi(object sender, EventArgs e)
        {
            // Closing from the view model saves the layout through the same path as the public
            // Chiudi method.
            OnCloseForm();
        }

        /// <summary>
        /// eventi per le azioni di chiusura del form
        /// </summary>
        protected virtual void OnCloseForm()
        {
            // The key is derived the same way as in the constructor, so the next presenter
            // restores exactly this saved layout.
            string s = ((System.Reflection.AssemblyProductAttribute)System.Attribute.GetCustomAttribute(System.Reflection.Assembly.GetExecutingAssembly(), typeof(System.Reflection.AssemblyProductAttribute), false)).Product;
            RegistryInfo RegistryInfo = new RegistryInfo(s, "SELTAREN");

            _gridControl.MainView.SaveLayoutToRegistry(string.Format("{0}\\{1}", RegistryInfo.ApplicationSettingsPath, _gridControl.Name));
        }


        #endregion private methods
    }
}
