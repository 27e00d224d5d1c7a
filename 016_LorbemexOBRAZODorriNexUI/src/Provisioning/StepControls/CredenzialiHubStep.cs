using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using Appccelerate.EventBroker;
using DevExpress.XtraEditors;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.Jobs;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using Lorbemex.OBRAZO.Gestori.Provisioning.UI;

namespace Lorbemex.OBRAZO.DorriNex.UI.Provisioning.StepControls
{
    /// <summary>
    /// Pagina delle credenziali tecniche dell'hub e delle opzioni dell'azienda. FillDatiAzienda la
    /// riempie con l'azienda e la configurazione correnti; Avanti si abilita quando ID e secret sono
    /// entrambi indicati.
    /// </summary>
    public class CredenzialiHubStep : StepBaseControl
    {
        private readonly LabelControl labelControlAzienda = new LabelControl { Location = new Point(20, 20) };
        private readonly TextEdit textEditAziendaHubId = new TextEdit();
        private readonly TextEdit textEditId = new TextEdit();
        private readonly TextEdit textEditSecret = new TextEdit();
        private readonly DateEdit dateEditStartFrom = new DateEdit();
        private readonly ComboBoxEdit comboBoxEditFirmType = new ComboBoxEdit();
        private readonly CheckEdit checkEditCCT = new CheckEdit { Text = "Conservazione sostitutiva (CCT)" };
        private readonly CheckEdit checkEditDocsXFiliale = new CheckEdit { Text = "Documenti per filiale" };
        private readonly CheckEdit checkEditAllegaPDF = new CheckEdit { Text = "Allega il PDF alle fatture" };
        private readonly CheckEdit checkEditConfermaAutomatica = new CheckEdit { Text = "Conferma automatica dei documenti ricevuti" };

        public CredenzialiHubStep()
        {
            comboBoxEditFirmType.Properties.Items.AddRange(new object[] { "PR", "PA" });
            textEditSecret.Properties.UseSystemPasswordChar = true;
            Controls.Add(labelControlAzienda);
            int y = 50;
            foreach (var riga in new Tuple<string, Control>[] {
                Tuple.Create("Identificativo azienda sull'hub", (Control)textEditAziendaHubId), Tuple.Create("ID", (Control)textEditId),
                Tuple.Create("Secret", (Control)textEditSecret), Tuple.Create("Documenti a partire dal", (Control)dateEditStartFrom),
                Tuple.Create("Tipo azienda", (Control)comboBoxEditFirmType) })
            {
                Controls.Add(new LabelControl { Text = riga.Item1, Location = new Point(20, y + 3) });
                riga.Item2.SetBounds(220, y, 250, 20);
                Controls.Add(riga.Item2);
                y += 28;
            }
            foreach (var check in new[] { checkEditCCT, checkEditDocsXFiliale, checkEditAllegaPDF, checkEditConfermaAutomatica })
            {
                check.SetBounds(220, y, 350, 20);
                Controls.Add(check);
                y += 24;
            }
            textEditId.EditValueChanged += (s, e) => AggiornaAvanti();
            textEditSecret.EditValueChanged += (s, e) => AggiornaAvanti();
        }

        public int FirmId { get; set; }
        public IDbContextFactory<DorriNexDbContext> dbContextFactory { get; set; }
        public AsyncLazy<ITSHubConfiguration> configuration { get; set; }
        public ServiceFactory serviceFactory { get; set; }
        public Func<IAziendaWebService, IAziendaDownloader> AziendaDownloaderFactory { get; set; }
        public Func<string, IAziendaWebService> AziendaWebServiceFactory { get; set; }
        public IEventBroker EventBroker { get; set; }
        public Func<IAziendaDownloader, DorriNexDbContext, ISincronizzaAziendaJob> SincronizzaJobFactory { get; set; }
        public AsyncLazy<IAuthenticationInfoProvider> AuthenticationInfo { get; set; }

        public string AziendaHubId { get { return textEditAziendaHubId.Text; } set { textEditAziendaHubId.Text = value; } }
        public string CredenzialiHubId { get { return textEditId.Text; } set { textEditId.Text = value; } }
        public string CredenzialiHubSecret { get { return textEditSecret.Text; } set { textEditSecret.Text = value; } }
        public DateTime CredenzialiHubStartFrom { get { return dateEditStartFrom.DateTime; } set { dateEditStartFrom.DateTime = value; } }
        public string CredenzialiHubFirmType { get { return comboBoxEditFirmType.EditValue as string; } set { comboBoxEditFirmType.EditValue = value; } }
        public bool CredenzialiHubCCT { get { return checkEditCCT.Checked; } set { checkEditCCT.Checked = value; } }
        public bool DocsXFiliale { get { return checkEditDocsXFiliale.Checked; } set { checkEditDocsXFiliale.Checked = value; } }
        public bool AllegaPDF { get { return checkEditAllegaPDF.Checked; } set { checkEditAllegaPDF.Checked = value; } }
        public bool ConfermaAutomatica { get { return checkEditConfermaAutomatica.Checked; } set { checkEditConfermaAutomatica.Checked = value; } }

        /// <summary>
        /// Mostra l'azienda corrente e propone i valori già configurati; come identificativo
        /// sull'hub propone l'HubID, altrimenti il codice fiscale o la partita IVA.
        /// </summary>
        public void FillDatiAzienda()
        {
            var azienda = dbContextFactory.DbContext.Azienda.Where(a => a.ID == FirmId).SingleOrDefault();
            var anagrafica = azienda == null ? null : dbContextFactory.DbContext.Anagrafica.Where(a => a.ID == azienda.IDAnagrafica).SingleOrDefault();
            if (anagrafica != null)
            {
                labelControlAzienda.Text = string.Format("Azienda: {0} (P. IVA {1})", anagrafica.Descrizione, anagrafica.PartitaIva);
                AziendaHubId = anagrafica.HubID ?? anagrafica.CodiceFiscale ?? anagrafica.PartitaIva;
            }

            var config = configuration.Value.Result;
            CredenzialiHubId = config.ID;
            CredenzialiHubSecret = config.Secret;
            CredenzialiHubStartFrom = config.StartFrom == DateTime.MinValue ? DateTime.Today : config.StartFrom;
            CredenzialiHubCCT = config.CCT != 0;
            CredenzialiHubFirmType = config.FirmType ?? "PR";
            DocsXFiliale = config.DocsXFiliale;
            AllegaPDF = config.AllegaPDF;
            ConfermaAutomatica = config.ConfermaAutomatica;
            AggiornaAvanti();
        }

        private void AggiornaAvanti()
        {
            NextEnabled = !string.IsNullOrEmpty(CredenzialiHubId) && !string.IsNullOrEmpty(CredenzialiHubSecret);
        }
    }
}
