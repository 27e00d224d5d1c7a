using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using MelnoRa.Presenter;
using MelnoRa.ViewModel;

namespace MelnoRa.View
{
    /// <summary>
    /// File XML dei documenti di acquisto scelti con Sfoglia, che Invia manda tutti all'hub.
    /// </summary>
    public class InviaDocumentiView : XtraUserControl
    {
        private readonly GridControl _gridControl;
        private readonly SimpleButton _buttonSfoglia = new SimpleButton { Text = "Sfoglia...", Dock = DockStyle.Left, Width = 100 };
        private readonly SimpleButton _buttonInvia = new SimpleButton { Text = "Invia", Dock = DockStyle.Right, Width = 100 };
        private readonly SimpleButton _buttonAnnulla = new SimpleButton { Text = "Annulla", Dock = DockStyle.Right, Width = 100 };

        public InviaDocumentiView()
        {
            var view = new GridView();
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsSelection.MultiSelect = true;
            view.Columns.AddRange(new[]
            {
                new GridColumn { FieldName = "FileName", Caption = "File", Width = 260, Visible = true },
                new GridColumn { FieldName = "FilePath", Caption = "Percorso", Width = 560, Visible = true }
            });
            _gridControl = new GridControl { Name = "_gridControlInviaDocumenti", Dock = DockStyle.Fill, DataSource = new BindingSource { DataSource = typeof(InviaDocumentiPresenter.XMLFile) }, MainView = view };

            var pulsanti = new Panel { Dock = DockStyle.Bottom, Height = 32, Padding = new Padding(4) };
            pulsanti.Controls.AddRange(new Control[] { _buttonSfoglia, _buttonInvia, _buttonAnnulla });
            Controls.Add(_gridControl);
            Controls.Add(UfficioPrincipaleItem);
            Controls.Add(pulsanti);
            Size = new System.Drawing.Size(880, 420);
            Load += InviaDocumentiView_Load;
        }

        [Browsable(false)]
        public GridControl GridControl
        {
            get { return _gridControl; }
        }

        /// <summary>
        /// L'azienda che invia (ragione sociale e partita IVA).
        /// </summary>
        public LabelControl UfficioPrincipaleItem { get; } = new LabelControl { Dock = DockStyle.Top, Height = 22 };

        public InviaDocumentiViewModel ViewModel { get; set; }

        private void InviaDocumentiView_Load(object sender, EventArgs e)
        {
            _buttonSfoglia.BindCommand(() => ViewModel.Sfoglia(), ViewModel);
            _buttonInvia.BindCommand(() => ViewModel.Invia(), ViewModel);
            _buttonAnnulla.BindCommand(() => ViewModel.Annulla(), ViewModel);
        }
    }
}
