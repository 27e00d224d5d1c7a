using System;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Forms;
using Autofac;
using DevExpress.XtraGrid.Views.Grid;
using Enterprise.Tests;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.Data;
using MelnoRa.Presenter;
using MelnoRa.Presenter.Documenti;
using MelnoRa.Mvpvm;
using MelnoRa.View;
using MelnoRa.ViewModel;
using Lorbemex.OBRAZO.ActivityHistory.Model;
using Xunit;
using static MelnoRa.Tests.Prova;

namespace MelnoRa.Tests
{
    /// <summary>
    /// I comandi del ribbon di MelnoRa sulla finestra principale, attraverso i presenter, le finestre
    /// e le azioni che il contenitore unisce, contro il catalogo e l'hub degli stand-in. Una sola
    /// classe: le prove girano in sequenza sull'azienda 34.
    /// </summary>
    public class LavoriTests
    {
        static string Nome() => $"IT{CodiceFiscale}_{Guid.NewGuid():N}.xml";

        /// <summary>Aggiorna la lista e vi sceglie il documento, come l'utente.</summary>
        static async Task<DocumentoViewModel> Seleziona(MainForm form, HUB_Documento d)
        {
            var vm = form.DocumentoPresenter.View.ViewModel;
            var griglia = form.DocumentoPresenter.View.Grid_View;
            await Attendi(() => vm.HUB_DocumentoList != null);
            var prima = vm.HUB_DocumentoList;
            vm.Aggiorna();
            await Attendi(() => vm.HUB_DocumentoList != prima && Enumerable.Range(0, griglia.RowCount).Any(i => (griglia.GetRow(i) as HUB_Documento)?.ID == d.ID));
            // Quello che fanno i gestori del fuoco e della selezione della griglia.
            vm.SelectedItem = vm.HUB_DocumentoList.Single(x => x.ID == d.ID);
            vm.SelectedRows = new System.Collections.ArrayList { vm.SelectedItem };
            return vm;
        }

        static Button Pulsante(Form f, string testo) => f.Controls.OfType<Panel>().SelectMany(p => p.Controls.OfType<Button>()).Single(b => b.Text == testo);

        [Fact]
        public void InviaDocumenti_IFileSceltiVannoAllHubADisposizioneDellAzienda()
        {
            var nomi = new[] { Nome(), Nome() };
            foreach (var nome in nomi)
                File.WriteAllBytes(nome, Fattura("34/1"));
            Finestra(async (c, form) =>
            {
                AllApertura<InviaDocumentiView>(async v =>
                {
                    foreach (var nome in nomi)
                        ((BindingSource)v.GridControl.DataSource).Add(new InviaDocumentiPresenter.XMLFile { FileName = nome, FilePath = nome });
                    v.ViewModel.Invia();
                });
                form.DocumentoPresenter.View.ViewModel.InviaDocumenti();

                using (var uow = c.Resolve<IDbContextFactory<DorriNexDbContext>>())
                    foreach (var nome in nomi)
                    {
                        var doc = await Cerca(await Hub(c, uow.DbContext), await Info(c), nome);
                        Assert.Equal(new[] { CodiceFiscale, CodiceFiscale, "A_DISPOSIZIONE" }, new[] { doc.Sender, doc.Recipient, doc.HubStatus.Name });
                    }
            });
        }

        /// <summary>
        /// I documenti che l'hub mette a disposizione compaiono nella finestra di acquisizione;
        /// chiusa con Annulla non si scarica nulla.
        /// </summary>
        [Fact]
        public void Acquisisci_IDocumentiADisposizioneNellaFinestra_AnnullaNonScarica()
        {
            Finestra(async (c, form) =>
            {
                Guid hubId = await SullHub(c, Nome());
                AllApertura<DocumentiADisposizioneView>(async v =>
                {
                    v.ViewModel.Verifica();
                    var grid = (GridView)v.GridControl.MainView;
                    await Attendi(() => Enumerable.Range(0, grid.RowCount).Any(i => ((IQueryResultItem)grid.GetRow(i)).HubId == hubId));
                    Assert.Equal("Nuovi documenti", v.LabelDocs.Text);
                    v.ViewModel.Annulla();
                });
                form.DocumentoPresenter.View.ViewModel.AcquisisciDocumenti();

                Assert.Null(Leggi(hubId));
            });
        }

        /// <summary>
        /// Scelto un documento nella finestra, Acquisisci lo scarica e, con la conferma automatica
        /// della configurazione, lo conferma all'hub; la lista dei ricevuti lo mostra.
        /// </summary>
        [Fact]
        public void Acquisisci_IlDocumentoSceltoScaricatoEConfermato()
        {
            TestDatabase.Execute("UPDATE HUB_Configurazione SET ConfermaAutomatica = 1 WHERE IDAzienda = 34");
            try
            {
                Finestra(async (c, form) =>
                {
                    Guid hubId = await SullHub(c, Nome());
                    AllApertura<DocumentiADisposizioneView>(async v =>
                    {
                        v.ViewModel.Verifica();
                        var grid = (GridView)v.GridControl.MainView;
                        await Attendi(() => Enumerable.Range(0, grid.RowCount).Any(i => ((IQueryResultItem)grid.GetRow(i)).HubId == hubId));
                        grid.ClearSelection();
                        grid.SelectRow(Enumerable.Range(0, grid.RowCount).Single(i => ((IQueryResultItem)grid.GetRow(i)).HubId == hubId));
                        v.ViewModel.Acquisisci();
                    });
                    form.DocumentoPresenter.View.ViewModel.AcquisisciDocumenti();

                    Assert.Equal(10, Leggi(hubId).IDStatoDocumento);
                    var vm = form.DocumentoPresenter.View.ViewModel;
                    await Attendi(() => vm.HUB_DocumentoList.Any(d => d.HubID == hubId));
                });
            }
            finally { TestDatabase.Execute("UPDATE HUB_Configurazione SET ConfermaAutomatica = 0 WHERE IDAzienda = 34"); }
        }

        /// <summary>
        /// Le credenziali salvate si verificano; il salvataggio tiene credenziali e servizi e
        /// scrive la conferma automatica.
        /// </summary>
        [Fact]
        public void Configurazioni_VerificaESalvataggioDellaConfermaAutomatica()
        {
            var prima = (string)TestDatabase.Execute("SELECT Configurazioni FROM HUB_Configurazione WHERE IDAzienda = 34");
            TestDatabase.Execute("UPDATE HUB_Configurazione SET AttivaDebug = 1 WHERE IDAzienda = 34");
            try
            {
                Finestra(async (c, form) =>
                {
                    AllApertura<ConfigurazioniView>(async v =>
                    {
                        await Attendi(() => v.TextEditCredenzialiHubId.Text == CodiceFiscale);
                        // "Data attivazione", in un elemento più alto, è un editor a una riga come il nome utente.
                        var data = v.Controls.Find("dateEditCredenzialiHubStartFrom", true).Single();
                        Assert.True(data.Visible);
                        Assert.Equal(v.TextEditCredenzialiHubId.Height, data.Height);
                        v.ViewModel.VerificaCredenziali();
                        await Attendi(() => v.LabelMessaggio.Text == "Le credenziali risultano corrette.");
                        v.ViewModel.ConfermaAutomatica = true;
                        v.ViewModel.SalvaCredenziali();
                    });
                    form.DocumentoPresenter.View.ViewModel.VerificaCredenziali();
                });
                Assert.Equal(true, TestDatabase.Execute("SELECT ConfermaAutomatica FROM HUB_Configurazione WHERE IDAzienda = 34"));
                // Il debug, che la finestra non mostra, resta com'era.
                Assert.Equal(true, TestDatabase.Execute("SELECT AttivaDebug FROM HUB_Configurazione WHERE IDAzienda = 34"));
                var xml = System.Xml.Linq.XElement.Parse((string)TestDatabase.Execute("SELECT Configurazioni FROM HUB_Configurazione WHERE IDAzienda = 34"));
                Assert.Equal(new[] { CodiceFiscale, "PA", Servizi + "/anagrafica/v3" }, new[] { (string)xml.Element("Id"), (string)xml.Element("FirmType"), (string)xml.Element("AnagraficaServiceUri") });
            }
            finally { TestDatabase.Execute("UPDATE HUB_Configurazione SET ConfermaAutomatica = 0, AttivaDebug = 0, Configurazioni = @x WHERE IDAzienda = 34", "@x", prima); }
        }

        /// <summary>Il documento confermato è ricevuto e compare fra i confermati della finestra di acquisizione.</summary>
        [Fact]
        public void Conferma_IlDocumentoRicevuto_PoiFraIConfermatiDiAcquisisci()
        {
            Finestra(async (c, form) =>
            {
                var d = await Ricevuto(c, Nome());
                var vm = await Seleziona(form, d);
                vm.ConfermaDocumento();

                await Attendi(() => Leggi(d.HubID.Value).IDStatoDocumento == 10);
                AllApertura<DocumentiADisposizioneView>(async v =>
                {
                    v.ViewModel.Confermati();
                    var grid = (GridView)v.GridControl.MainView;
                    await Attendi(() => v.LabelDocs.Text == "Documenti confermati" && Enumerable.Range(0, grid.RowCount).Any(i => ((IQueryResultItem)grid.GetRow(i)).HubId == d.HubID));
                    v.ViewModel.Annulla();
                });
                vm.AcquisisciDocumenti();
            });
        }

        /// <summary>Il documento accettato compare fra gli accettati della finestra di acquisizione, anche ricaricando la pagina.</summary>
        [Fact]
        public void Accetta_IlDocumentoFraGliAccettatiDiAcquisisci_AncheCambiandoPagina()
        {
            Finestra(async (c, form) =>
            {
                var d = await Ricevuto(c, Nome());
                var vm = await Seleziona(form, d);
                vm.AccettaDocumento();

                await Attendi(() => Leggi(d.HubID.Value).IDStatoDocumento == 18);
                AllApertura<DocumentiADisposizioneView>(async v =>
                {
                    v.ViewModel.Accettati();
                    var grid = (GridView)v.GridControl.MainView;
                    var righe = (BindingSource)v.GridControl.DataSource;
                    await Attendi(() => v.LabelDocs.Text == "Documenti accettati" && Enumerable.Range(0, grid.RowCount).Any(i => ((IQueryResultItem)grid.GetRow(i)).HubId == d.HubID));
                    var pagina = righe.DataSource;
                    v.ViewModel.Naviga();
                    await Attendi(() => righe.DataSource != pagina);
                    Assert.Contains(Enumerable.Range(0, grid.RowCount), i => ((IQueryResultItem)grid.GetRow(i)).HubId == d.HubID);
                    v.ViewModel.Annulla();
                });
                vm.AcquisisciDocumenti();
            });
        }

        /// <summary>Conferma (tutti): i documenti a disposizione registrati per l'azienda.</summary>
        [Fact]
        public void ConfermaTutti_IDocumentiADisposizioneDellAzienda()
        {
            Finestra(async (c, form) =>
            {
                var d = await Ricevuto(c, Nome());
                TestDatabase.Execute("INSERT INTO Oggetto (IDOggetto, IDTipoOggetto, DataEmissione, DataUltimaVariazione, IDAttivitaAzienda, IDAzienda, IDSezionale, IDUtenteUltimaVariazione, Numero, VirtualDelete) VALUES (34001, 350, @d, @d, 34, 34, 34, 34, '34/1', 0)", "@d", DateTime.Today);
                TestDatabase.Execute("UPDATE DocExchange SET IDOggetto = 34001, IDTipoOggetto = 350 WHERE IDDocExchange = (SELECT IDDocExchange FROM HUB_Documento WHERE IDDocumento = @id)", "@id", d.ID);
                form.DocumentoPresenter.View.ViewModel.ConfermaDocumenti();

                await Attendi(() => Leggi(d.HubID.Value).IDStatoDocumento == 10);
            });
        }

        [Theory]
        [InlineData(true, 18)]
        [InlineData(false, 13)]
        public void AccettaRifiuta_ConLaMotivazioneScritta(bool accetta, int stato)
        {
            Finestra(async (c, form) =>
            {
                var d = await Ricevuto(c, Nome());
                var vm = await Seleziona(form, d);
                if (accetta)
                    vm.AccettaDocumento();
                else
                {
                    AllApertura<RifiutoForm>(f => { f.MotivazioneRifiuto = "Prezzi non concordati"; Pulsante(f, "Rifiuta").PerformClick(); return Task.CompletedTask; });
                    vm.RifiutaDocumento();
                }

                await Attendi(() => Leggi(d.HubID.Value).IDStatoDocumento == stato);
                Assert.Equal(accetta ? null : "Prezzi non concordati", Leggi(d.HubID.Value).MotivazioneRifiuto);
            });
        }

        /// <summary>Chiuso il motivo del rifiuto con Annulla, all'hub non va nulla.</summary>
        [Fact]
        public void Rifiuta_AnnullatoIlMotivo_IlDocumentoRestaADisposizione()
        {
            Finestra(async (c, form) =>
            {
                string nome = Nome();
                var d = await Ricevuto(c, nome);
                var vm = await Seleziona(form, d);
                bool chiusa = false;
                AllApertura<RifiutoForm>(f => { f.MotivazioneRifiuto = "Scritto e poi lasciato"; Pulsante(f, "Annulla").PerformClick(); chiusa = true; return Task.CompletedTask; });
                vm.RifiutaDocumento();

                await Attendi(() => chiusa);
                using (var uow = c.Resolve<IDbContextFactory<DorriNexDbContext>>())
                    Assert.Equal("A_DISPOSIZIONE", (await Cerca(await Hub(c, uow.DbContext), await Info(c), nome)).HubStatus.Name);
                Assert.Equal(9, Leggi(d.HubID.Value).IDStatoDocumento);
            });
        }

        [Fact]
        public void Condividi_ConIlCommercialistaDellAzienda()
        {
            Finestra(async (c, form) =>
            {
                var d = await Ricevuto(c, Nome());
                var vm = await Seleziona(form, d);
                vm.CondividiDocumento();

                await Attendi(() => Leggi(d.HubID.Value).Condiviso == true);
            });
        }

        [Fact]
        public void ArchiviaCCT_ConIDatiDiRegistrazione()
        {
            Finestra(async (c, form) =>
            {
                var d = await Ricevuto(c, Nome());
                TestDatabase.Execute("INSERT INTO FlussoPassivoCCT (IDDocumento, IDAzienda, HubID, PeriodoImposta, NumeroRegistrazione, DataRegistrazione) VALUES (@id, 34, @h, 2024, 34, @d)",
                    "@id", d.ID, "@h", d.HubID, "@d", DateTime.Today);
                var vm = await Seleziona(form, d);
                vm.ArchiviaCCTDocumento();

                await Attendi(() => Leggi(d.HubID.Value).ArchiviatoCCT == 1);
            });
        }

        /// <summary>
        /// Cliccato uno dei due documenti nuovi (il secondo della lista), Refresh griglia rilegge la lista ed evidenzia
        /// la prima riga: senza un nuovo clic Import. manualm. va alla riga evidenziata, non a quella della lista di prima.
        /// </summary>
        [Fact]
        public void Importato_IlDocumentoSegnatoImportatoManualmente()
        {
            Finestra(async (c, form) =>
            {
                var d = await Ricevuto(c, Nome());
                var altro = await Ricevuto(c, Nome());
                var vm = await Seleziona(form, altro);
                var griglia = form.DocumentoPresenter.View.Grid_View;
                var cliccato = (HUB_Documento)griglia.GetRow(1);
                Assert.Contains(cliccato.ID, new[] { d.ID, altro.ID });
                griglia.FocusedRowHandle = 1;
                Assert.Equal(new[] { cliccato.ID }, vm.SelectedRows.Cast<HUB_Documento>().Select(x => x.ID));
                var prima = vm.HUB_DocumentoList;
                vm.Aggiorna();
                await Attendi(() => vm.HUB_DocumentoList != prima);
                var evidenziato = (HUB_Documento)griglia.GetFocusedRow();
                Assert.NotEqual(cliccato.ID, evidenziato.ID);
                vm.ImportatoDocumento();

                await Attendi(() => Leggi(evidenziato.HubID.Value).IDStatoDocumento == 25);
                Assert.Equal(9, Leggi(cliccato.HubID.Value).IDStatoDocumento);
            });
        }

        /// <summary>Il documento in errore torna ricevuto.</summary>
        [Fact]
        public void AzzeraStato_IlDocumentoInErroreTornaRicevuto()
        {
            Finestra(async (c, form) =>
            {
                var d = await Ricevuto(c, Nome());
                TestDatabase.Execute("UPDATE HUB_Documento SET IDStatoDocumento = 16 WHERE IDDocumento = @id", "@id", d.ID);
                (await Seleziona(form, d)).AzzeraStatoDocumento();

                await Attendi(() => Leggi(d.HubID.Value).IDStatoDocumento == 10);
            });
        }

        /// <summary>L'eliminazione scrive solo la cronologia: il documento resta com'è.</summary>
        [Fact]
        public void Elimina_AnnotaLEliminazioneNellaCronologia()
        {
            Finestra(async (c, form) =>
            {
                var d = await Ricevuto(c, Nome());
                int ultima = Convert.ToInt32(TestDatabase.Execute("SELECT MAX(ID) FROM AttivitaPianificataHistory"));
                (await Seleziona(form, d)).EliminaDocumento();

                await Attendi(() => Convert.ToInt32(TestDatabase.Execute("SELECT COUNT(*) FROM AttivitaPianificataHistory WHERE ID > @u AND Dettaglio = 'Documento eliminato.'", "@u", ultima)) == 1);
                Assert.Equal(9, Leggi(d.HubID.Value).IDStatoDocumento);
            });
        }

        /// <summary>
        /// Scrive l'anteprima e la passa al programma predefinito (qui Process.Start fallisce e
        /// l'errore finisce fra i messaggi): si legge il file scritto.
        /// </summary>
        static async Task<string> Anteprima(Action comando, string estensione)
        {
            var inizio = DateTime.Now.AddSeconds(-1);
            FileInfo scritto() => new DirectoryInfo(Path.GetTempPath()).GetFiles("*." + estensione).Where(f => f.LastWriteTime >= inizio).OrderBy(f => f.LastWriteTime).LastOrDefault();
            comando();
            await Attendi(() => scritto()?.Length > 0);
            await Task.Delay(200);
            return File.ReadAllText(scritto().FullName);
        }

        /// <summary>Le anteprime del documento ricevuto: XML con foglio di stile, HTML e PDF di ASW.</summary>
        [Fact]
        public void Anteprima_DelDocumentoRicevuto()
        {
            Finestra(async (c, form) =>
            {
                string nome = Nome();
                var vm = await Seleziona(form, await Ricevuto(c, nome));

                Assert.Contains("<Numero>" + nome + "</Numero>", await Anteprima(vm.Anteprima, "xml"));
                Assert.Contains("Fonderia Valtrompia", await Anteprima(vm.AnteprimaASW, "html"));
                Assert.StartsWith("%PDF-", await Anteprima(vm.AnteprimaASWPDF, "pdf"));
            });
        }

        /// <summary>Il documento senza file di scambio non ha anteprima: il comando finisce senza errori.</summary>
        [Fact]
        public void Anteprima_DelDocumentoSenzaFileDiScambio()
        {
            Finestra(async (c, form) =>
            {
                var d = await Ricevuto(c, Nome());
                TestDatabase.Execute("UPDATE HUB_Documento SET IDDocExchange = NULL WHERE IDDocumento = @id", "@id", d.ID);
                using (var scope = c.BeginLifetimeScope())
                    await scope.ResolveNamed<Lorbemex.OBRAZO.DorriNex.UI.Service.IActionService<Guid>>("Anteprima").ExecuteAsync(d.ID, default);
            });
        }

        [Fact]
        public void Cronologia_DelDocumentoSelezionato()
        {
            Finestra(async (c, form) =>
            {
                var d = await Ricevuto(c, Nome());
                var vm = await Seleziona(form, d);

                var righe = (BindingSource)form.CronologiaDocumentoPresenter.View.Grid.DataSource;
                await Attendi(() => righe.Count > 0 && righe.Cast<AttivitaPianificataHistory>().All(r => r.IDDocumento == d.ID));
                Assert.Contains(righe.Cast<AttivitaPianificataHistory>(), r => r.Dettaglio == "Scaricato.");
            });
        }
    }
}
