using System.Drawing;
using System.Windows.Forms;
using Appccelerate.EventBroker;
using Appccelerate.EventBroker.Handlers;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DorriNexAnagrafiche.Event;
using Lorbemex.OBRAZO.DorriNex.UI.Service;

namespace DorriNexAnagrafiche.View
{
    /// <summary>
    /// Scelta dell'archivio (0 clienti, 1 fornitori, 2 entrambi) e dell'elaborazione (0 associa e
    /// verifica, 1 associa nuovi, 2 verifica); il pulsante avvia l'elaborazione tramite il view
    /// model. Registrata nel broker al caricamento, mostra i messaggi di fine elaborazione.
    /// </summary>
    public class ElaborazioneView : MainBaseView
    {
        private readonly RadioGroup radioGroupArchivio = new RadioGroup();
        private readonly RadioGroup radioGroupElaborazione = new RadioGroup();
        private readonly SimpleButton simpleButtonElabora = new SimpleButton();

        public ElaborazioneView()
        {
            var groupArchivio = new GroupControl { Text = "Archivio", Location = new Point(12, 12), Size = new Size(300, 110) };
            radioGroupArchivio.Properties.Columns = 1;
            radioGroupArchivio.Properties.Items.AddRange(new[] {
                new RadioGroupItem(0, "Clienti"), new RadioGroupItem(1, "Fornitori"), new RadioGroupItem(2, "Clienti e fornitori") });
            radioGroupArchivio.SetBounds(10, 28, 280, 75);
            groupArchivio.Controls.Add(radioGroupArchivio);

            var groupElaborazione = new GroupControl { Text = "Elaborazione", Location = new Point(324, 12), Size = new Size(600, 110) };
            radioGroupElaborazione.Properties.Columns = 1;
            radioGroupElaborazione.Properties.Items.AddRange(new[] {
                new RadioGroupItem(0, "Associa e verifica: tutte le anagrafiche vengono cercate nell'anagrafica dell'hub"),
                new RadioGroupItem(1, "Associa nuovi: solo le anagrafiche non ancora associate all'hub"),
                new RadioGroupItem(2, "Verifica: solo le anagrafiche già associate all'hub") });
            radioGroupElaborazione.SetBounds(10, 28, 580, 75);
            groupElaborazione.Controls.Add(radioGroupElaborazione);

            simpleButtonElabora.Text = "Elabora anagrafiche";
            simpleButtonElabora.SetBounds(12, 134, 160, 28);
            simpleButtonElabora.Click += (s, e) => ViewModel?.ElaboraNagrafiche();

            Controls.Add(groupArchivio);
            Controls.Add(groupElaborazione);
            Controls.Add(simpleButtonElabora);
            TipoArchivio = 0;
            TipoElaborazione = 0;
            Load += (s, e) => Eventbroker.Register(this);
        }

        public IEventBroker Eventbroker { get; set; }

        public IMessageBoxService MessageBoxService { get; set; }

        public ViewModel.ElaborazioneViewModel ViewModel { get; set; }

        [EventSubscription("topic://MainView/ShowDialog", typeof(OnPublisher))]
        public void OnShowDialogBox(object sender, ShowMessageBoxEventArgs e)
        {
            MessageBoxService.ShowMessage(e.Owner, e.MessageType, e.Caption, e.Message);
        }

        public int TipoArchivio
        {
            get { return radioGroupArchivio.SelectedIndex; }
            set { radioGroupArchivio.SelectedIndex = value; }
        }

        public int TipoElaborazione
        {
            get { return radioGroupElaborazione.SelectedIndex; }
            set { radioGroupElaborazione.SelectedIndex = value; }
        }
    }
}
