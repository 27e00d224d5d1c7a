using System.Collections.Generic;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TustenaCRMUI.Controls;
using TustenaCRMUI.Model;

namespace TustenaCRMUI
{
    /// <summary>
    /// Scelta delle aziende da sincronizzare tra quelle visibili all'utente (QueryAziende); sono
    /// spuntate quelle già configurate. Con OK restituisce le aziende scelte e le configurate che
    /// non lo sono più.
    /// </summary>
    public class SelezionaAziendeForm : XtraForm
    {
        private AziendaControl aziendaControl;
        private SimpleButton simpleButtonOk;
        private SimpleButton simpleButtonAnnulla;
        private List<int> _IdAziendeConfigurate;

        public SelezionaAziendeForm()
        {
            InitializeComponent();
            using (TustenaCRMUIDBContext dbContext = new TustenaCRMUIDBContext(TCApplicationGlobals.Instance.ApplicationGlobals.GetConnectionString()))
            {
                _IdAziendeConfigurate = dbContext.ConfigurazioneAzienda.Select(a => a.IDAzienda).ToList();
                List<Azienda> aziende = dbContext.Database.SqlQuery<Azienda>(Properties.Resources.QueryAziende,
                    new SqlParameter("IDUtente", TCApplicationGlobals.Instance.ApplicationGlobals.Utente.IDUtente)).ToList();
                foreach (Azienda azienda in aziende)
                    azienda.Selezionata = _IdAziendeConfigurate.Contains(azienda.IDAzienda);
                aziendaControl.DataSource = aziende;
            }
        }

        public IList<Azienda> AziendeSelezionate
        {
            get { return aziendaControl.AziendeSelezionate; }
        }

        public IList<int> IdAziendeDeselezionate
        {
            get { return _IdAziendeConfigurate.Except(AziendeSelezionate.Select(a => a.IDAzienda)).ToList(); }
        }

        private void InitializeComponent()
        {
            this.aziendaControl = new AziendaControl();
            this.simpleButtonOk = new SimpleButton();
            this.simpleButtonAnnulla = new SimpleButton();
            this.SuspendLayout();
            this.aziendaControl.Location = new Point(12, 12);
            this.aziendaControl.Name = "aziendaControl";
            this.aziendaControl.Size = new Size(460, 300);
            this.simpleButtonOk.DialogResult = DialogResult.OK;
            this.simpleButtonOk.Location = new Point(266, 324);
            this.simpleButtonOk.Name = "simpleButtonOk";
            this.simpleButtonOk.Size = new Size(100, 23);
            this.simpleButtonOk.Text = "OK";
            this.simpleButtonAnnulla.DialogResult = DialogResult.Cancel;
            this.simpleButtonAnnulla.Location = new Point(372, 324);
            this.simpleButtonAnnulla.Name = "simpleButtonAnnulla";
            this.simpleButtonAnnulla.Size = new Size(100, 23);
            this.simpleButtonAnnulla.Text = "Annulla";
            this.AcceptButton = this.simpleButtonOk;
            this.CancelButton = this.simpleButtonAnnulla;
            this.ClientSize = new Size(484, 359);
            this.Controls.Add(this.aziendaControl);
            this.Controls.Add(this.simpleButtonOk);
            this.Controls.Add(this.simpleButtonAnnulla);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelezionaAziendeForm";
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Seleziona aziende";
            this.ResumeLayout(false);
        }
    }
}
