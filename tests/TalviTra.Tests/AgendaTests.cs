using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;
using Enterprise.Tests;
using Spring.Context.Support;
using TalviTra.Controls;
using Xunit;
using static TalviTra.Tests.Ambiente;

namespace TalviTra.Tests
{
    /// <summary>L'agenda della finestra principale, con gli appuntamenti di tt27 e di tt27b e le etichette di sistema.</summary>
    public class AgendaTests : IClassFixture<Ambiente>, IDisposable
    {
        static readonly string[] Pulizia = { "DELETE FROM Appuntamento WHERE IDAzienda = @I OR IDUtente IN (@I, @L)", "DELETE FROM OggettoSorgentePerAppuntamento WHERE IDAzienda = @I",
            "DELETE FROM ValoriOggettoPerTipo000E WHERE IDOggetto = @I", "DELETE FROM ValoriOggettoPerTipo009D WHERE IDOggetto = @I", "DELETE FROM Oggetto WHERE IDOggetto = @I", "DELETE FROM Funzione WHERE IDFunzione = 88", "DELETE FROM TipoOggetto WHERE IDTipoOggetto = 131", "DELETE FROM Gruppo WHERE IDGruppo = @I",
            "DELETE FROM DettaglioScadenza WHERE IDDettaglioScadenza = @I", "DELETE FROM TestataScadenza WHERE IDTestataScadenza = @I",
            "DELETE FROM Sezionale WHERE IDSezionale = @I", "DELETE FROM Pagamento WHERE IDPagamento = @I" };

        static readonly Guid Mio = new Guid("27000000-0000-0000-0000-000000000001"), Pubblico = new Guid("27000000-0000-0000-0000-000000000002"),
            AltruiPrivato = new Guid("27000000-0000-0000-0000-000000000003");
        static readonly DateTime Oggi = DateTime.Today;

        public AgendaTests()
        {
            Nuovo();
            Sql(Pulizia);
            Appuntamento(Mio, "Riunione di reparto", Id, true);
            Appuntamento(Pubblico, "Visita cliente Bergamo", Lecco, false);
            Appuntamento(AltruiPrivato, "Dentista", Lecco, true);
        }

        // La sezione di registro in cui il menu passa alla funzione l'oggetto da aprire.
        const string Cliente = @"Software\VB and VBA Program Settings\DMT Professional v3.9\DMT Professional v3.9VENDITE27";

        public void Dispose()
        {
            Sql(Pulizia);
            Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree(Cliente, false);
        }

        /// <summary>Un documento dell'azienda di prova, del tipo dato, in scadenza oggi.</summary>
        static void Documento(string valori, int tipo) =>
            Sql("INSERT INTO Oggetto (IDOggetto, IDTipoOggetto, DataEmissione, DataUltimaVariazione, IDAttivitaAzienda, IDAzienda, IDFunzione, IDSezionale, IDUtenteUltimaVariazione, Oggetto, Numero, VirtualDelete) VALUES (@I, " + tipo + ", GETDATE(), GETDATE(), @I, @I, @T, @I, 1, 'Documento', '27', 0)",
                "INSERT INTO ValoriOggettoPerTipo" + valori + " (IDOggetto, Doc_data, Doc_numero, Doc_data_scadenza) VALUES (@I, GETDATE(), '27', CAST(GETDATE() AS date))");

        static void Appuntamento(Guid id, string oggetto, int utente, bool privato) =>
            TestDatabase.Execute("INSERT INTO Appuntamento (IDAppuntamento, Tipo, DataInizio, DataFine, TuttoIlGiorno, Oggetto, Stato, Etichetta, Risorse, Privato, IDUtente) " +
                "VALUES (@id, 0, @inizio, @fine, 0, @oggetto, 2, 0, @risorse, @privato, @utente)", "@id", id, "@inizio", Oggi.AddHours(9), "@fine", Oggi.AddHours(10),
                "@oggetto", oggetto, "@risorse", "<ResourceIds><ResourceId Type=\"System.Int32\" Value=\"" + utente + "\" /></ResourceIds>", "@privato", privato, "@utente", utente);

        /// <summary>La finestra principale caricata e il gruppo Agenda scelto nella barra di navigazione (agenda attiva).</summary>
        static AppuntamentiHome Agenda(out MainForm form)
        {
            TalviTraTests.Login();
            form = TalviTraTests.Principale();
            TalviTraTests.Carica(form);
            var barra = Campo<NavBarControl>(form, "navBarControl");
            // Come alla fine di MainForm_Load.
            barra.ActiveGroupChanged += (NavBarGroupEventHandler)Delegate.CreateDelegate(typeof(NavBarGroupEventHandler), form, "navBarControl_ActiveGroupChanged");
            barra.ActiveGroup = barra.Groups["navBar92add16f-171e-4690-bee5-f42a3f3a618e"];
            return (AppuntamentiHome)ContextRegistry.GetContext().GetObject("ISchedulerMainView");
        }

        static string[] Oggetti(AppuntamentiHome agenda) =>
            agenda.SchedulerControl.Storage.Appointments.Items.Select(a => a.Subject).OrderBy(s => s).ToArray();

        /// <summary>Gli oggetti degli appuntamenti che l'agenda mostra (le righe del suo elenco).</summary>
        static string[] Mostrati(AppuntamentiHome agenda) =>
            Campo<ListView>(agenda.SchedulerControl, "_elenco").Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text).OrderBy(s => s).ToArray();

        [Fact]
        public void Apri_AppuntamentiDegliUtentiComeRisorseEViste()
        {
            SulThreadUI(() =>
            {
                var agenda = Agenda(out MainForm form);
                // "Mostra stato" è una combo a una riga sotto la sua didascalia, come "Mostra stato giornaliero" accanto.
                Control stato = Campo<Control>(agenda, "imageComboBoxDayViewSettingsEdit1"), giornaliero = Campo<Control>(agenda, "imageComboBoxDayViewSettingsEdit2");
                Assert.True(stato.Visible);
                Assert.Equal(new[] { 20, 20, giornaliero.Top }, new[] { stato.Height, giornaliero.Height, stato.Top });

                Assert.Equal(new[] { "Riunione di reparto", "Visita cliente Bergamo" }, Oggetti(agenda));
                // Le risorse sono gli utenti più l'utente automatico; spuntati l'utente corrente e l'automatico.
                var risorse = Campo<ResourcesCheckedListBoxControl>(ContextRegistry.GetContext().GetObject("ISchedulerChoiceView"), "resourcesControl");
                Assert.Subset(new HashSet<string>(risorse.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Select(i => i.Description)), new HashSet<string> { "DMT Professional", "Tina Test", "tt27b" });
                Assert.Equal(new[] { "DMT Professional", "Tina Test" }, risorse.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().Where(i => i.CheckState == CheckState.Checked).Select(i => i.Description).OrderBy(d => d));
                Assert.Equal(new[] { "Riunione di reparto" }, Mostrati(agenda));
                risorse.SetItemChecked(risorse.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().ToList().FindIndex(i => i.Description == "tt27b"), true);
                Assert.Equal(new[] { "Riunione di reparto", "Visita cliente Bergamo" }, Mostrati(agenda));

                // Le viste scelte nella barra: settimana, mese, elenco.
                var barra = Campo<NavBarControl>(ContextRegistry.GetContext().GetObject("ISchedulerChoiceView"), "navBarControl");
                barra.PerformClick(barra.Groups[0].ItemLinks.Single(l => l.Item.Caption == "Mese"));
                Assert.Equal(SchedulerViewType.Month, agenda.SchedulerControl.ActiveViewType);
                Assert.EndsWith(Application.CurrentCulture.DateTimeFormat.GetMonthName(DateTime.Today.Month) + " " + DateTime.Today.Year, Campo<Control>(form, "labelControlDescription").Text);
                barra.PerformClick(barra.Groups[0].ItemLinks.Single(l => l.Item.Caption == "Elenco"));
                Assert.True(Campo<DevExpress.XtraGrid.GridControl>(agenda, "gridControl").Visible);
                Assert.EndsWith("Agenda - Elenco", Campo<Control>(form, "labelControlDescription").Text);
            });
        }

        /// <summary>Compila la maschera dell'appuntamento (oggetto, etichetta, privato) e salva.</summary>
        static Action<Form> Compila(string oggetto, int etichetta, bool privato) => f =>
        {
            Campo<Control>(f, "textEditSubject").Text = oggetto;
            var etichette = Campo<AppointmentLabelEdit>(f, "appointmentLabelEdit");
            etichette.Label = etichette.Storage.Appointments.Labels[etichetta];
            Campo<DevExpress.XtraBars.BarCheckItem>(f, "barCheckPrivate").Checked = privato;
            // Un salvataggio non riuscito lascia la maschera aperta: si chiude, l'errore resta alla prova.
            try { Campo<DevExpress.XtraBars.BarButtonItem>(f, "barButtonSaveAndClose").PerformClick(); }
            finally { if (f.Visible) f.Close(); }
        };

        static object Db(string campo, Guid id) => TestDatabase.Execute("SELECT " + campo + " FROM Appuntamento WHERE IDAppuntamento = @id", "@id", id);

        [Fact]
        public void Modifica_EInserimento_ScrittiNelDatabase()
        {
            Guid nuovo = Guid.Empty;
            SulThreadUI(() =>
            {
                var agenda = Agenda(out MainForm form);
                // Il doppio clic su una riga apre quell'appuntamento, una volta sola (il ListView di Mono dà MouseUp con due clic, poi DoubleClick).
                var elenco = Campo<ListView>(agenda.SchedulerControl, "_elenco");
                int maschere = 0;
                Rispondi(DialogResult.OK, f => { maschere++; Compila("Riunione di reparto spostata", 3, true)(f); });
                var riga = elenco.Items.Cast<ListViewItem>().Single(i => i.SubItems[2].Text == "Riunione di reparto");
                riga.Selected = true;
                Chiama(elenco, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 2, riga.Bounds.X + 5, riga.Bounds.Y + 5, 0));
                Chiama(elenco, "OnDoubleClick", EventArgs.Empty);
                Assert.Equal(1, maschere);

                // Il doppio clic sulla parte libera dell'agenda (solo MouseUp con due clic, niente DoubleClick) apre la maschera di un nuovo appuntamento.
                // La maschera mostra la risorsa dell'utente, non il testo del designer. Tolto "Privato", il pulsante delle risorse apre
                // l'elenco delle risorse dell'agenda con spuntata la sua: DMT Professional è rifiutata, tt27b si aggiunge.
                string risorse = null;
                var scelte = new List<string>();
                List<string> messaggi = null;
                messaggi = Rispondi(DialogResult.OK, f =>
                {
                    var editor = Campo<AppointmentResourcesEdit>(f, "appointmentResourcesEdit");
                    risorse = editor.Text;
                    Campo<DevExpress.XtraBars.BarCheckItem>(f, "barCheckPrivate").Checked = false;
                    foreach (var spunte in new[] { new[] { "tt27b", "DMT Professional" }, new[] { "tt27b" } })
                    {
                        editor.ShowPopup();
                        var voci = editor.ResourcesCheckedListBoxControl.Items.Cast<DevExpress.XtraEditors.Controls.CheckedListBoxItem>().ToList();
                        scelte.Add(string.Join(", ", voci.Where(i => i.CheckState == CheckState.Checked).Select(i => i.Description)));
                        foreach (string nome in spunte) editor.ResourcesCheckedListBoxControl.SetItemChecked(voci.FindIndex(i => i.Description == nome), true);
                        ((ToolStripDropDown)editor.Properties.PopupControl.Parent).Close();
                        Attendi(() => messaggi.Count > 0, 1000);
                        scelte.Add(editor.Text);
                    }
                    Compila("Telefonare al commercialista", 5, false)(f);
                });
                Chiama(elenco, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 2, 10, elenco.ClientSize.Height - 5, 0));
                Assert.Equal("Tina Test", risorse);
                Assert.Equal(new[] { "Tina Test", "Tina Test", "Tina Test", "Tina Test, tt27b" }, scelte);
                Assert.Equal("Non è possibile utilizzare la risorsa DMT Professional.", Assert.Single(messaggi));
                // Le spunte della scelta non toccano le risorse mostrate dall'agenda: l'appuntamento pubblico di tt27b resta nascosto.
                Assert.Equal(new[] { "Riunione di reparto spostata", "Telefonare al commercialista" }, Mostrati(agenda));
                nuovo = ((SchedulerDataSet.AppuntamentoRow)((System.Data.DataRowView)agenda.SchedulerControl.Storage.Appointments.Items.Single(a => a.Subject == "Telefonare al commercialista").GetRow(null)).Row).IDAppuntamento;
            });

            Assert.Equal("Riunione di reparto spostata", Db("Oggetto", Mio));
            Assert.Equal(3, Db("Etichetta", Mio));
            Assert.Equal(Id, Db("IDUtente", nuovo));
            Assert.Equal(false, Db("Privato", nuovo));
            Assert.Equal(DBNull.Value, Db("IDAzienda", nuovo));
            Assert.Equal(5, Db("Etichetta", nuovo));
            Assert.Equal("<ResourceIds><ResourceId Type=\"System.Int32\" Value=\"2701\" /><ResourceId Type=\"System.Int32\" Value=\"2702\" /></ResourceIds>", Db("Risorse", nuovo));
        }

        [Fact]
        public void AppuntamentiAutomatici_DalleScadenze_SolaLetturaEApreLaFunzioneCollegata()
        {
            // Una rata di un cliente in scadenza oggi, che la vista degli oggetti per appuntamento elenca; la funzione 88 (incassi e pagamenti).
            Sql("INSERT INTO Pagamento (IDPagamento, Pagamento) VALUES (@I, 'Rimessa diretta')",
                "INSERT INTO Sezionale (IDSezionale, Sezionale, DataUltimaVariazione, FatturaElettronica, IDFiliale, IDUtenteUltimaVariazione, VirtualDelete) VALUES (@I, 'Vendite', GETDATE(), 0, @I, 1, 0)",
                "INSERT INTO TestataScadenza (IDTestataScadenza, IDAzienda, IDFiliale, IDSezionale, IDAnagrafica_CF, IDTipoAnagrafica_CF, IDPagamento, ScadenzaAttivaPassiva, DataDocumento, NumeroDocumento) VALUES (@I, @I, @I, @I, @I, 2, @I, 0, GETDATE(), '27/A')",
                "INSERT INTO DettaglioScadenza (IDDettaglioScadenza, IDTestataScadenza, DataScadenza, ImportoScadenza) VALUES (@I, @I, GETDATE(), 1250)",
                "INSERT INTO Funzione (IDFunzione, IDTipoOggetto, Funzione, DataUltimaVariazione, IDUtenteUltimaVariazione, VirtualDelete) VALUES (88, @T, 'Incassi e pagamenti', GETDATE(), 1, 0)",
                "INSERT INTO TipoOggetto (IDTipoOggetto, AbilitaMenuPopup, Entita, IDGestore, Oggetto, PersonalizzazioneInput, PersonalizzazioneOutput, PersonalizzazioneRegistroIva) VALUES (131, 0, 'Scadenza', @T, 'Scadenze', 0, 0, 0)",
                "INSERT INTO Gruppo (IDGruppo, Gruppo) VALUES (@I, 'Amministrazione')",
                "INSERT INTO AbilitaPerTipoOggettoPerGruppo (IDGruppo, IDFiliale, IDAzione, IDTipoOggetto) VALUES (@I, @I, 1, 131)");
            List<string> messaggi = null;
            int righe = 0;
            SulThreadUI(() =>
            {
                var agenda = Agenda(out MainForm form);
                var automatico = agenda.SchedulerControl.Storage.Appointments.Items.Single(a => a.Subject.StartsWith("Scadenze clienti del "));
                Assert.Equal("Scadenze clienti del " + Oggi.ToShortDateString() + " generate automaticamente dal programma.", automatico.Subject);
                Assert.Equal(-1, automatico.CustomFields["Owner"]);

                // Non si modifica né si cancella: appartiene all'utente automatico.
                messaggi = Rispondi(DialogResult.OK);
                agenda.SchedulerControl.Storage.Appointments.Remove(automatico);
                Assert.Contains(automatico, agenda.SchedulerControl.Storage.Appointments.Items);

                // Si apre nella maschera degli appuntamenti automatici, con la rata; "Apri elemento" avvia la funzione 88 sulla scadenza.
                Rispondi(DialogResult.OK, f =>
                {
                    righe = ((System.Data.DataTable)Campo<DevExpress.XtraGrid.GridControl>(f, "gridControlScadenzaCliente").DataSource).Rows.Count;
                    Campo<DevExpress.XtraBars.BarButtonItem>(f, "barButtonItemApriElemento").PerformClick();
                    f.Close();
                });
                agenda.EditAppointment(automatico);
            });

            Assert.Equal("L'appuntamento non può essere modificato.", Assert.Single(messaggi));
            Assert.Equal(1, righe);
            var avvio = Avvio("VENDITE27");
            Assert.Contains("\tIDFunction=88", avvio);
            using (var chiave = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(Cliente))
                Assert.Equal(new object[] { "2701", "2" }, new[] { chiave.GetValue("IDField"), chiave.GetValue("Modality") });
            Assert.Equal(1, Convert.ToInt32(TestDatabase.Execute("SELECT COUNT(*) FROM Appuntamento WHERE IDUtente = -1 AND IDAzienda = @I", "@I", Id)));
        }

        [Fact]
        public void Filtro_PrivatiOPubblici_RicaricaSubito()
        {
            SulThreadUI(() =>
            {
                var agenda = Agenda(out MainForm form);
                var filtro = Campo<DevExpress.XtraEditors.RadioGroup>(agenda, "radioGroupFilter");
                filtro.SelectedIndex = 0;
                Assert.Equal(new[] { "Riunione di reparto" }, Oggetti(agenda));
                filtro.SelectedIndex = 1;
                Assert.Equal(new[] { "Visita cliente Bergamo" }, Oggetti(agenda));
            });
        }

        [Fact]
        public void Ricarica_NuoviAppuntamentiEAutomaticiDalLavoroInBackground()
        {
            SulThreadUI(() =>
            {
                var agenda = Agenda(out MainForm form);
                Appuntamento(new Guid("27000000-0000-0000-0000-000000000004"), "Fiera di Rimini", Lecco, false);
                Documento("000E", 14);
                Campo<DevExpress.XtraEditors.SimpleButton>(agenda, "simpleButtonReload").PerformClick();
                Assert.Equal(new[] { "Fiera di Rimini", "Offerte in scadenza del " + Oggi.ToShortDateString() + " generate automaticamente dal programma.", "Riunione di reparto", "Visita cliente Bergamo" }, Oggetti(agenda));
            });
        }

        [Fact]
        public void OpzioniDiStampa_SalvateERilette()
        {
            string file = System.IO.Path.Combine(Cartella, "stampa-agenda.xml");
            System.IO.File.Delete(file);
            SulThreadUI(() =>
            {
                var agenda = Agenda(out MainForm form);
                var stile = agenda.SchedulerControl.ActivePrintStyle;
                var menu = (DevExpress.Utils.Menu.DXPopupMenu)Campo<DevExpress.XtraEditors.DropDownButton>(agenda, "dropDownButtonPrint").DropDownControl;
                Action<string> voce = testo => menu.Items.Cast<DevExpress.Utils.Menu.DXMenuItem>().Single(i => i.Caption == testo).GenerateClickEvent();
                stile.AppointmentFont = new System.Drawing.Font(stile.AppointmentFont.FontFamily, 11);
                Rispondi(DialogResult.OK, NomeFile(file));
                voce("Salva configurazione...");
                stile.AppointmentFont = new System.Drawing.Font(stile.AppointmentFont.FontFamily, 7);
                Rispondi(DialogResult.OK, NomeFile(file));
                voce("Apri configurazione...");
                Assert.Equal(11, stile.AppointmentFont.Size);
                Assert.Equal(10, stile.HeadingsFont.Size);
            });
            Assert.True(System.IO.File.Exists(file));
        }

        /// <summary>Scrive il nome del file nella finestra di scelta del file e la conferma.</summary>
        static Action<Form> NomeFile(string file) => f =>
        {
            Tutti(f).OfType<ComboBox>().Single(c => c.GetType() == typeof(ComboBox) && !c.Text.Contains("*")).Text = file;
            Tutti(f).OfType<Button>().Single(b => b.Text == "Save" || b.Text == "Open").PerformClick();
            // Sotto Mono la finestra appena aperta può perdere il clic: se è ancora aperta, si riprova.
            var riprova = new Timer { Interval = 1000 };
            riprova.Tick += (s, e) => { riprova.Dispose(); if (!f.IsDisposed && f.Visible) NomeFile(file)(f); };
            riprova.Start();
        };

        static IEnumerable<Control> Tutti(Control c) => c.Controls.Cast<Control>().SelectMany(x => new[] { x }.Concat(Tutti(x)));

        [Fact]
        public void Modifica_SalvataDopoIlLavoroInBackground_SecondoSalvataggioScritto()
        {
            SulThreadUI(() =>
            {
                var agenda = Agenda(out MainForm form);
                foreach (string oggetto in new[] { "Riunione spostata", "Riunione annullata" })
                {
                    Rispondi(DialogResult.OK, Compila(oggetto, 3, true));
                    agenda.EditAppointment(agenda.SchedulerControl.Storage.Appointments.Items.Single(a => a.Subject.StartsWith("Riunione")));
                    // Il giro del timer tra un salvataggio e l'altro (appuntamenti automatici dalla sessione).
                    Chiama(agenda, "backgroundWorker_DoWork", null, null);
                }
            });
            Assert.Equal("Riunione annullata", Db("Oggetto", Mio));
        }

        [Fact]
        public void Modifica_AppuntamentoNotturno_OraDiFineSpostataESalvata()
        {
            DateTime inizio = Oggi.AddHours(22), fine = Oggi.AddDays(1).AddHours(6);
            TestDatabase.Execute("UPDATE Appuntamento SET DataInizio = @inizio, DataFine = @fine WHERE IDAppuntamento = @id", "@inizio", inizio, "@fine", fine, "@id", Mio);
            SulThreadUI(() =>
            {
                var agenda = Agenda(out MainForm form);
                Rispondi(DialogResult.OK, f =>
                {
                    Campo<DevExpress.XtraEditors.TimeEdit>(f, "timeEditEndTime").Time = fine.AddHours(1);
                    Compila("Riunione di reparto", 0, true)(f);
                });
                agenda.EditAppointment(agenda.SchedulerControl.Storage.Appointments.Items.Single(a => a.Subject == "Riunione di reparto"));
            });
            Assert.Equal(inizio, Db("DataInizio", Mio));
            Assert.Equal(fine.AddHours(1), Db("DataFine", Mio));
        }

        [Fact]
        public void Ricorrenza_OgniGiornoTreVolte_SerieSalvataERicorrenzeMostrate()
        {
            Guid serie = Guid.Empty;
            SulThreadUI(() =>
            {
                var agenda = Agenda(out MainForm form);
                Rispondi(DialogResult.OK, f =>
                {
                    if (f is AppointmentRecurrenceForm)
                    {
                        Campo<NumericUpDown>(f, "spinVolte").Value = 3;
                        ((Button)f.AcceptButton).PerformClick();
                    }
                    else
                    {
                        Campo<DevExpress.XtraBars.BarCheckItem>(f, "barCheckRecurrence").PerformClick();
                        f.BeginInvoke(Compila("Giro visite clienti", 0, true), f);
                    }
                });
                Chiama(Campo<ListView>(agenda.SchedulerControl, "_elenco"), "OnDoubleClick", EventArgs.Empty);
                agenda.ChangeView(SchedulerViewType.Timeline);
                Assert.Equal(3, Mostrati(agenda).Count(o => o == "Giro visite clienti"));
                serie = ((SchedulerDataSet.AppuntamentoRow)((System.Data.DataRowView)agenda.SchedulerControl.Storage.Appointments.Items.Single(a => a.Subject == "Giro visite clienti").GetRow(null)).Row).IDAppuntamento;
            });

            Assert.Equal((int)AppointmentType.Pattern, Db("Tipo", serie));
            Assert.Contains("OccurrenceCount=\"3\"", (string)Db("InfoRicorrenza", serie));
        }

        [Fact]
        public void AppuntamentiAutomatici_OggettiNonPiuInScadenza_AppuntamentoTolto()
        {
            Documento("009D", 157);
            SulThreadUI(() =>
            {
                var agenda = Agenda(out MainForm form);
                Assert.Contains(agenda.SchedulerControl.Storage.Appointments.Items, a => a.Subject.StartsWith("Ordini in consegna del "));
                // Il documento non è più da consegnare: la vista degli oggetti da eliminare ne elenca l'oggetto sorgente.
                Sql("UPDATE ValoriOggettoPerTipo009D SET Doc_data_scadenza = NULL WHERE IDOggetto = @I");
                Campo<DevExpress.XtraEditors.SimpleButton>(agenda, "simpleButtonReload").PerformClick();
                Assert.DoesNotContain(agenda.SchedulerControl.Storage.Appointments.Items, a => a.Subject.StartsWith("Ordini in consegna del "));
            });
            Assert.Equal(0, Convert.ToInt32(TestDatabase.Execute("SELECT COUNT(*) FROM OggettoSorgentePerAppuntamento WHERE IDAzienda = @I", "@I", Id)));
        }
    }
}
