using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure.Interception;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using System.Xml.Xsl;
using Appccelerate.EventBroker;
using Appccelerate.EventBroker.Handlers;
using Autofac;
using DevExpress.XtraGrid.Views.Grid;
using Enterprise.Tests;
using Lorbemex.OBRAZO.ActivityHistory;
using Lorbemex.OBRAZO.ActivityHistory.Model;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziEFattura;
using Lorbemex.OBRAZO.DorriNex.UI.Provisioning;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using Lorbemex.OBRAZO.DorriNex.UI.View;
using Microsoft.Win32;
using SeltaRen.Presenter;
using SeltaRen.View;
using Xunit;
using Status = Lorbemex.OBRAZO.Gestori.Provisioning.Status;

namespace SeltaRen.Tests
{
    /// <summary>
    /// I comandi del ribbon, ciascuno attraverso le azioni, le finestre e i presenter che il
    /// contenitore unisce, sul catalogo e sui servizi degli stand-in (azienda 32, in sequenza).
    /// </summary>
    public class LavoriTests
    {
        static readonly Guid Documento = new Guid("32a00000-0000-0000-0000-000000000001");

        public LavoriTests() { Prova.Configurazione(true); }

        public class Completate
        {
            public readonly List<string> Nomi = new List<string>();
            public readonly List<bool> Annullate = new List<bool>();

            [EventSubscription("topic://ActionService/ExecuteCompleted", typeof(OnPublisher))]
            public void OnCompleted(object sender, ExecuteActionCompletedEventArgs e) { Nomi.Add(e.ActionName); Annullate.Add(e.Cancelled); }
        }

        /// <summary>Esegue l'azione (o apre la finestra) registrata con quel nome, come il presenter della lista.</summary>
        static async Task<Completate> Esegui(IContainer c, string azione, Guid? documento = null, CancellationToken token = default(CancellationToken))
        {
            var completate = new Completate();
            c.Resolve<IEventBroker>().Register(completate);
            var servizi = c.Resolve<ServiceFactory>();
            if (documento != null)
                using (servizi.CreateService(azione, out IActionService<Guid> servizio))
                    await servizio.ExecuteAsync(documento.Value, token);
            else
                using (servizi.CreateService(azione, out IActionService servizio))
                    if (azione == "Sincronizza") await servizio.ExecuteAsync(token); else servizio.Execute();
            return completate;
        }

        /// <summary>Apre la finestra dell'azione e, aperta, vi esegue i passi (che la chiudono).</summary>
        static void Finestra<T>(string azione, Func<T, Task> passi) where T : Control =>
            Prova.SulThreadUI(async () => { using (var c = Prova.Contenitore()) { Prova.AllApertura(passi); await Esegui(c, azione); } });

        [Fact]
        public void Documenti_GrigliaECronologie_ChiaveDelGestore()
        {
            Prova.Oggetto(1, Documento);
            // Un secondo documento con una cronologia più corta di quella del primo.
            var breve = Guid.NewGuid();
            Prova.Oggetto(4, breve);
            string titolo = "Prova " + Guid.NewGuid();
            foreach (var n in new[] { 1, 2 })
                ActivityHistoryManager.CreateRowHistory(TestDatabase.ConnectionString, "Gestionale", titolo, TipoHistory.Base, TipoAttivitaPianificata.ESEGUI_AZIONE, 339, 32001, Documento, 32);
            ActivityHistoryManager.CreateRowHistory(TestDatabase.ConnectionString, "Gestionale", "Breve", TipoHistory.Base, TipoAttivitaPianificata.ESEGUI_AZIONE, 339, 32004, breve, 32);
            ActivityHistoryManager.CreateRowHistory(TestDatabase.ConnectionString, "Gestionale", titolo, TipoHistory.Base, TipoAttivitaPianificata.ESEGUI_AZIONE);
            string gestore = @"Software\VB and VBA Program Settings\DMT Professional v3.9\SeltaRen";
            Registry.CurrentUser.CreateSubKey(gestore).Dispose();
            Prova.SulThreadUI(async () =>
            {
                using (var c = Prova.Contenitore())
                {
                    var form = c.Resolve<MainForm>();
                    form.Show();
                    var view = (GridView)form.DocumentoPresenter.View.Grid.MainView;
                    Func<Guid, int> rigaDi = id => Enumerable.Range(0, view.RowCount).Where(i => ((HUB_Documento)view.GetRow(i)).ID == id).DefaultIfEmpty(-1).First();
                    await Prova.Attendi(() => rigaDi(Documento) >= 0 && rigaDi(breve) >= 0);
                    view.FocusedRowHandle = rigaDi(Documento);
                    Assert.Equal(new object[] { "32/1", "Ceramiche Val Tidone" }, new[] { view.GetFocusedRowCellValue("Oggetto.Numero"), view.GetFocusedRowCellValue("Dati.RagioneSociale") });
                    var storico = (BindingSource)form.CronologiaDocumentoPresenter.View.Grid.DataSource;
                    var globale = (BindingSource)form.CronologiaGlobalePresenter.View.Grid.DataSource;
                    await Prova.Attendi(() => new[] { storico, globale }.All(b => b.Cast<AttivitaPianificataHistory>().Any(h => h.Dettaglio == titolo)));
                    Assert.All(storico.Cast<AttivitaPianificataHistory>(), h => Assert.Equal(Documento, h.IDDocumento));
                    Assert.All(globale.Cast<AttivitaPianificataHistory>(), h => Assert.Null(h.IDDocumento));
                    // Passando al documento con la cronologia più corta la griglia mostra solo la sua riga, che è la corrente.
                    var cronologia = (GridView)form.CronologiaDocumentoPresenter.View.Grid.MainView;
                    view.FocusedRowHandle = rigaDi(breve);
                    await Prova.Attendi(() => storico.Count == 1 && cronologia.RowCount == 1);
                    Assert.Equal(breve, ((AttivitaPianificataHistory)cronologia.GetRow(0)).IDDocumento);
                    Assert.Same(cronologia.GetRow(0), storico.Current);
                    // Due aggiornamenti che si sovrappongono, come dopo Refresh griglia, col secondo contesto che carica solo
                    // a primo finito: l'unico Reload porta la riga dell'ultimo (breve), non la lista ancora vuota del suo contesto.
                    var vm = form.CronologiaDocumentoPresenter.View.ViewModel;
                    var crea = vm.DbContextUnitOfWorkFactory;
                    var contesti = new List<DbContext>();
                    vm.DbContextUnitOfWorkFactory = () => { var f = crea(); contesti.Add(f.DbContext); return f; };
                    var ricaricate = new List<int>();
                    vm.Reload += (s, e) => ricaricate.Add(vm.DataList.Count);
                    Task primo = null;
                    var trattieni = new Trattieni { Finche = d => contesti.IndexOf(d) == 1 && !primo.IsCompleted };
                    DbInterception.Add(trattieni);
                    try { primo = vm.RefreshAsync(Documento); await Task.WhenAll(primo, vm.RefreshAsync(breve)); }
                    finally { DbInterception.Remove(trattieni); }
                    Assert.Equal(new[] { 1 }, ricaricate);
                    Assert.Equal(new object[] { 1, breve }, new object[] { cronologia.RowCount, ((AttivitaPianificataHistory)cronologia.GetRow(0)).IDDocumento });
                    // Dopo Refresh griglia EF riempie la lista della cronologia dal suo thread: una riga che arriva mentre la
                    // griglia (in vista) si aggiorna per la precedente compare anch'essa.
                    Control scheda = cronologia.GridControl;
                    while (!(scheda is DevExpress.XtraTab.XtraTabPage)) scheda = scheda.Parent;
                    ((DevExpress.XtraTab.XtraTabControl)scheda.Parent).SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)scheda;
                    Action<string> daEF = dettaglio =>
                    {
                        var ef = new Thread(() => storico.List.Add(new AttivitaPianificataHistory { IDDocumento = breve, Titolo = "Gestionale", Dettaglio = dettaglio, DataCreazione = DateTime.Now }));
                        ef.Start();
                        ef.Join();
                    };
                    bool seconda = false;
                    cronologia.FocusedRowChanged += (s, e) => { if (!seconda) { seconda = true; daEF("Seconda"); } };
                    daEF("Prima");
                    await Prova.Attendi(() => storico.Count == 3 && cronologia.RowCount == 3);
                    Assert.NotNull(Registry.CurrentUser.OpenSubKey(gestore).GetValue("hExe"));
                }
            });
            // Il contenitore ha chiuso la finestra: la chiave creata all'apertura è quella tolta alla chiusura.
            Assert.Null(Registry.CurrentUser.OpenSubKey(gestore));
        }

        /// <summary>
        /// Trattiene il caricamento di un contesto, dopo la lettura del comando, finché la condizione vale; nei caricamenti
        /// async EF lo chiama dal thread che completa la lettura, non da quello dell'interfaccia, che resta libero.
        /// </summary>
        class Trattieni : DbCommandInterceptor
        {
            public Func<DbContext, bool> Finche;

            public override void ReaderExecuted(DbCommand command, DbCommandInterceptionContext<DbDataReader> contesto)
            {
                foreach (var d in contesto.DbContexts) SpinWait.SpinUntil(() => !Finche(d), 30000);
            }
        }

        [Fact]
        public void Acquisisci_OggettiSceltiDiventanoDocumentiDaInviare()
        {
            Prova.Oggetto(2);
            Finestra<AcquisisciDocumentiView>("AcquisisciDocumenti", async v =>
            {
                // Con un filtro scelto la ricerca costruisce il predicato (oggetti senza documento dell'hub).
                v.ViewModel.Periodo = "Oggi";
                v.ViewModel.TipoDocumento = "Fattura di acconto";
                v.ViewModel.TrovaDocumenti();
                var view = (GridView)v.GridControl.MainView;
                Func<IEnumerable<Oggetto>> righe = () => Enumerable.Range(0, view.RowCount).Select(i => (Oggetto)view.GetRow(i));
                await Prova.Attendi(() => righe().Any(o => o.IDOggetto == 32002));
                Assert.All(righe(), o => Assert.True(o.IDTipoOggetto == 339 && o.HUB_IDDocumento == null));
                view.SelectRow(righe().ToList().FindIndex(o => o.IDOggetto == 32002));
                v.ViewModel.Acquisisci();
            });
            Assert.Equal(1, Prova.Conta("SELECT COUNT(*) FROM HUB_Documento d JOIN Oggetto o ON o.HUB_IDDocumento = d.IDDocumento WHERE o.IDOggetto = 32002 AND o.IDTipoOggetto = 339 AND d.IDStatoDocumento = 1 AND d.IDTipoTrasferimento = 1 AND d.IDAzienda = 32"));
        }

        [Fact]
        public void Acquisisci_TuttiIPeriodiDopoUnaDataPersonalizzata()
        {
            Prova.Oggetto(5);
            Finestra<AcquisisciDocumentiView>("AcquisisciDocumenti", async v =>
            {
                // Scelto prima "Personalizzato" (la vista vi mette la data di oggi), "Tutti i periodi" non filtra per data.
                v.ViewModel.Personalizzato = DateTime.Now;
                v.ViewModel.Periodo = "Tutti i periodi";
                v.ViewModel.TrovaDocumenti();
                var view = (GridView)v.GridControl.MainView;
                await Prova.Attendi(() => Enumerable.Range(0, view.RowCount).Any(i => ((Oggetto)view.GetRow(i)).IDOggetto == 32005));
                v.ViewModel.Annulla();
            });
        }

        [Fact]
        public void SenzaConfigurazioneDellHub_RicercaDocumentiESalvataggioCredenziali()
        {
            Prova.Sql("DELETE FROM HUB_Configurazione WHERE IDAzienda = 32");
            try
            {
                Finestra<AcquisisciDocumentiView>("AcquisisciDocumenti", async v =>
                {
                    v.ViewModel.Periodo = "Oggi";
                    v.ViewModel.TrovaDocumenti();
                    await Prova.Attendi(() => v.ViewModel.OggettoList != null);
                    v.ViewModel.Annulla();
                });
                Finestra<ConfigurazioniView>("VerificaCredenziali", async v =>
                {
                    await Prova.Attendi(() => v.TextEditCredenzialiHubId.DataBindings.Count > 0);
                    v.TextEditCredenzialiHubId.Text = Prova.CodiceFiscale;
                    v.TextEditCredenzialiHubSecret.Text = "Brianza-2024";
                    v.ViewModel.VerificaCredenziali();
                    await Prova.Attendi(() => v.LabelMessaggio.Text == "Le credenziali risultano corrette.");
                    v.ViewModel.SalvaCredenziali();
                });
                var xml = XElement.Parse((string)TestDatabase.Execute("SELECT Configurazioni FROM HUB_Configurazione WHERE IDAzienda = 32"));
                Assert.Equal(Prova.CodiceFiscale, (string)xml.Element("Id"));
            }
            finally
            {
                Prova.Sql("DELETE FROM HUB_Configurazione WHERE IDAzienda = 32");
                Prova.Sql("INSERT INTO HUB_Configurazione (IDConfigurazione, Descrizione, IDAzienda, Predefinita, ConfermaAutomatica, AttivaDebug, FlussoStore, DocsXFiliale) VALUES (32, 'DorriNex', 32, 1, 0, 0, 0, 0)");
            }
        }

        [Fact]
        public void Sincronizza_TuttiEUnDocumento_AvvianoDorriNexAttivo()
        {
            File.Delete(Prova.Log);
            Prova.SulThreadUI(async () =>
            {
                using (var c = Prova.Contenitore())
                {
                    var tutti = await Esegui(c, "Sincronizza");
                    await Esegui(c, "SincronizzaDocumento", Documento);
                    Assert.Equal(new[] { "SincronizzaAction", "SincronizzaDocumentoAction" }, tutti.Nomi);
                }
            });
            string opzioni = " -c " + TestDatabase.ConnectionString + " -a 32 -b -u prova";
            Prova.Attendi(() => Prova.Avvii().Length >= 2).Wait();
            Assert.Equal(new[] { "DorriNexAttivo.exe\t-p all" + opzioni, "DorriNexAttivo.exe\t-p " + Documento + opzioni }, Prova.Avvii().OrderBy(r => r.Length));
        }

        [Fact]
        public void Sincronizza_Annullata_NonAvviaDorriNexAttivo()
        {
            File.Delete(Prova.Log);
            Prova.SulThreadUI(async () =>
            {
                using (var c = Prova.Contenitore())
                {
                    var tutti = await Esegui(c, "Sincronizza", token: new CancellationToken(true));
                    await Esegui(c, "SincronizzaDocumento", Documento, new CancellationToken(true));
                    Assert.Equal(new[] { true, true }, tutti.Annullate);
                }
            });
            Thread.Sleep(2000);
            Assert.Empty(Prova.Avvii());
        }

        [Fact]
        public void DatiAzienda_LetturaDalServizioERiportoNelGestionale()
        {
            Prova.Sql("DELETE FROM SitoPerAnagrafica WHERE IDAnagrafica = 32; UPDATE Anagrafica SET Anagrafica = 'Brianza' WHERE IDAnagrafica = 32");
            Finestra<AnagraficaView>("LeggiDatiAzienda", async v =>
            {
                await Prova.Attendi(() => v.ViewModel.AziendaCorrente != null);
                v.ViewModel.LeggiDati();
                await Prova.Attendi(() => v.ViewModel.AziendaHub != null && v.ViewModel.Commercialista != null);
                Assert.Equal(new[] { "04815230158-AMM", "Studio Dott.ssa Maria Rossi" }, new[] { v.TextEditHubIdAziendaHub.Text, v.ViewModel.Commercialista.RagioneSociale });
                v.ViewModel.RiportaDati();
            });
            Assert.Equal("Officine Meccaniche Brianza S.r.l.", TestDatabase.Execute("SELECT Anagrafica FROM Anagrafica WHERE IDAnagrafica = 32"));
            Assert.Equal(2, Prova.Conta("SELECT COUNT(*) FROM SitoPerAnagrafica WHERE IDAnagrafica = 32 AND HubID IN ('04815230158-AMM', '04815230158-MAG')"));
            // Riaperta, la finestra mostra gli uffici riportati con i nomi delle città (Monza, Agrate Brianza) e la sigla della provincia.
            Finestra<AnagraficaView>("LeggiDatiAzienda", async v =>
            {
                var uffici = (GridView)v.GridControlUfficiLocali.MainView;
                await Prova.Attendi(() => uffici.RowCount == 2);
                Assert.Equal("Monza|MB|Agrate Brianza|MB", string.Join("|", Enumerable.Range(0, 2).SelectMany(i => new[] { "IDComune", "Provincia" }.Select(c => uffici.GetRowCellDisplayText(i, uffici.Columns[c])))));
                v.ViewModel.Annulla();
            });
        }

        [Fact]
        public void DatiAzienda_UfficioInUnaCittaSenzaComune()
        {
            // Un ufficio riportato dall'hub in una città che non è fra i comuni non ha IDComune.
            Prova.Sql("DELETE FROM SitoPerAnagrafica WHERE IDAnagrafica = 32; INSERT INTO SitoPerAnagrafica (IDSitoPerAnagrafica, IDTipoSito, IDAnagrafica, IDComune, DataUltimaVariazione, IDUtenteUltimaVariazione, VirtualDelete, HubID) VALUES (3201, 1, 32, NULL, @d, 32, 0, '04815230158-AMM')", "@d", DateTime.Today);
            Finestra<AnagraficaView>("LeggiDatiAzienda", async v =>
            {
                var uffici = (GridView)v.GridControlUfficiLocali.MainView;
                await Prova.Attendi(() => uffici.RowCount == 1);
                Assert.Equal("", uffici.GetRowCellDisplayText(0, uffici.Columns["Provincia"]));
                v.ViewModel.Annulla();
            });
        }

        [Fact]
        public void Configurazioni_VerificaESalvataggio_TengonoIServizi()
        {
            Prova.Sql("UPDATE ConfigurazioneVendite SET FatturaPA_AllegaPDF = 0 WHERE IDAzienda = 32");
            var esiti = new List<string>();
            Finestra<ConfigurazioniView>("VerificaCredenziali", async v =>
            {
                await Prova.Attendi(() => v.TextEditCredenzialiHubId.Text == Prova.CodiceFiscale);
                foreach (var segreto in new[] { "sbagliato", "Brianza-2024" })
                {
                    v.TextEditCredenzialiHubSecret.Text = segreto;
                    v.ViewModel.VerificaCredenziali();
                    await Prova.Attendi(() => v.LabelMessaggio.Text.Trim().Length > 0);
                    esiti.Add(v.LabelMessaggio.Text);
                }
                v.ViewModel.AllegaPDF = true;
                v.ViewModel.SalvaCredenziali();
            });
            Assert.Equal(new[] { "Le credenziali non risultano corrette.", "Le credenziali risultano corrette." }, esiti);
            var xml = XElement.Parse((string)TestDatabase.Execute("SELECT Configurazioni FROM HUB_Configurazione WHERE IDAzienda = 32"));
            Assert.Equal(new[] { Prova.CodiceFiscale, "PA", Prova.Servizi + "/anagrafica/v3" }, new[] { (string)xml.Element("Id"), (string)xml.Element("FirmType"), (string)xml.Element("AnagraficaServiceUri") });
            Assert.Equal(true, TestDatabase.Execute("SELECT FatturaPA_AllegaPDF FROM ConfigurazioneVendite WHERE IDAzienda = 32"));
        }

        [Fact]
        public void MappaturaIva_TSConIlDialettoScaricato_ASW()
        {
            Prova.Sql("DELETE FROM HUB_Dialetto; DELETE FROM HUB_Mappatura WHERE NomeTabella = 'Iva' AND IDTabella = '3201'; UPDATE Iva SET IDAswIva = NULL WHERE IDIva = 3201");
            string codice = null;
            Finestra<MappaturaDatiView>("MappaturaDati", async v =>
            {
                await Prova.Attendi(() => v.ViewModel.HubMappaturaCodiciIva?.Any(m => m.IDTabella == "3201") == true);
                v.ViewModel.LeggiDialetto();
                await Prova.Attendi(() => Prova.Conta("SELECT COUNT(*) FROM HUB_Dialetto") == 1);
                codice = ((IEnumerable<CodiceIva>)v.BindingSourceDCodiceIva.DataSource).First(i => i.Natura != null).Codice;
                v.ViewModel.HubMappaturaCodiciIva.Single(m => m.IDTabella == "3201").ValoreCodice = codice;
                v.ViewModel.Salva();
            });
            Assert.Equal(codice, TestDatabase.Execute("SELECT ValoreCodice FROM HUB_Mappatura WHERE NomeTabella = 'Iva' AND IDTabella = '3201' AND NomeCampoChiave = 'IDIva'"));
            Finestra<MappaturaDatiASWView>("MappaturaDatiASW", async v =>
            {
                await Prova.Attendi(() => v.ViewModel.CodiciIva?.Any(i => i.ID == 3201) == true && v.ViewModel.AswIva?.Any(a => a.ID == 3201) == true);
                v.ViewModel.CodiciIva.Single(i => i.ID == 3201).IDAswIva = 3201;
                v.ViewModel.Salva();
            });
            Assert.Equal(3201, TestDatabase.Execute("SELECT IDAswIva FROM Iva WHERE IDIva = 3201"));
        }

        /// <summary>
        /// Scrive l'anteprima e la passa al programma predefinito: Mono qui non apre documenti
        /// (Process.Start fallisce), quindi si legge ciò che è stato scritto.
        /// </summary>
        static async Task<string> Anteprima(IContainer c, string azione, string estensione)
        {
            var inizio = DateTime.Now.AddSeconds(-1);
            try { await Esegui(c, azione, Documento); }
            catch (Exception e) when (e is System.ComponentModel.Win32Exception || e.GetType() == typeof(Exception)) { }
            return new DirectoryInfo(Path.GetTempPath()).GetFiles("*." + estensione).Where(f => f.LastWriteTime >= inizio).OrderBy(f => f.LastWriteTime).Last().FullName;
        }

        [Fact]
        public void Anteprima_FoglioDiStileEAnteprimeASW()
        {
            Prova.Oggetto(1, Documento);
            Prova.SulThreadUI(async () =>
            {
                using (var c = Prova.Contenitore())
                {
                    var xml = XDocument.Load(await Anteprima(c, "Anteprima", "xml"));
                    var trasforma = new XslCompiledTransform();
                    trasforma.Load(xml.Nodes().OfType<XProcessingInstruction>().Single(p => p.Target == "xml-stylesheet").Data.Split('"')[3]);
                    var html = new StringWriter();
                    trasforma.Transform(xml.CreateReader(), null, html);
                    Assert.Contains("Officine Meccaniche Brianza", html.ToString());
                    Assert.Contains("<td>Tornitura</td>", html.ToString());
                    Assert.Contains("Tornitura", File.ReadAllText(await Anteprima(c, "AnteprimaASW", "html")));
                    Assert.StartsWith("%PDF-", File.ReadAllText(await Anteprima(c, "AnteprimaASWPDF", "pdf")));
                }
            });
        }

        [Fact]
        public void Pianifica_CreaLAttivitaPianificataDellAzienda()
        {
            Prova.Sql("DELETE FROM AttivitaPianificate WHERE TipoAttivita = 3 AND IDAzienda = 32");
            Finestra<PianificaView>("Pianifica", v =>
            {
                v.NestedView.UtenteDominio = "prova";
                v.NestedView.PasswordDominio = "segreta";
                v.ViewModel.PianificaAttivita();
                return Task.FromResult(0);
            });
            Assert.Equal(1, Prova.Conta("SELECT COUNT(*) FROM AttivitaPianificate WHERE TipoAttivita = 3 AND IDAzienda = 32"));
        }

        [Fact]
        public void ApriModifica_ValoriNelRegistroPoiIlGestore()
        {
            Prova.Oggetto(3, new Guid("32a00000-0000-0000-0000-000000000003"));
            File.Delete(Prova.Log);
            Prova.SulThreadUI(async () =>
            {
                using (var c = Prova.Contenitore())
                {
                    var vm = c.Resolve<DocumentoPresenter>().View.ViewModel;
                    using (var db = new DorriNexDbContext(TestDatabase.ConnectionString))
                        vm.SelectedItem = db.HUB_Documento.Single(d => d.IDOggetto == 32003 && d.IDTipoOggetto == 339);
                    vm.EseguiGestione();
                    vm.EseguiGestioneDorriNexAnagrafiche();
                    await Prova.Attendi(() => Prova.Avvii().Count(r => !r.StartsWith("\t")) == 2);
                }
            });
            string log = string.Join("\n", Prova.Avvii());
            Assert.Contains("Vendite32\t\n\tBranch=Monza\n\tCaption=Fatture di acconto\n\tClient=SeltaRenVendite32\n\tIDField=32003\n\tIDFunction=3239\n", log);
            Assert.Contains("DorriNexAnagrafiche.exe\t\n", log);
            Assert.Contains("\tTableName=Anagrafica", log);
        }

        [Fact]
        public void PrimoAvvio_SenzaCredenzialiLaProceduraGuidata_ConLeCredenzialiLaFinestra()
        {
            Prova.SulThreadUI(() =>
            {
                foreach (var credenziali in new[] { false, true })
                {
                    Prova.Configurazione(credenziali);
                    using (var c = Prova.Contenitore())
                    {
                        var provisioning = c.Resolve<ThisProvisioning>();
                        provisioning.Init();
                        // Program apre la finestra principale per NotReady e Stopped, altrimenti la procedura guidata.
                        Assert.Equal(credenziali, provisioning.Status == Status.NotReady || provisioning.Status == Status.Stopped);
                    }
                }
                return Task.FromResult(0);
            });
        }
    }
}
