using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziHub;
using MelnoRa.ViewModel;

namespace MelnoRa.View
{
    /// <summary>
    /// Documenti che l'hub ha messo a disposizione dell'azienda (o già confermati, accettati,
    /// rifiutati), una pagina alla volta; quelli selezionati si acquisiscono.
    /// </summary>
    public class DocumentiADisposizioneView : XtraUserControl
    {
        private readonly GridControl _gridControl;
        private readonly SimpleButton _buttonNuovi = new SimpleButton { Text = "Nuovi documenti", Dock = DockStyle.Left, Width = 130 };
        private readonly SimpleButton _buttonConfermati = new SimpleButton { Text = "Confermati", Dock = DockStyle.Left, Width = 100 };
        private readonly SimpleButton _buttonAccettati = new SimpleButton { Text = "Accettati", Dock = DockStyle.Left, Width = 100 };
        private readonly SimpleButton _buttonRifiutati = new SimpleButton { Text = "Rifiutati", Dock = DockStyle.Left, Width = 100 };
        private readonly SimpleButton _buttonAcquisisci = new SimpleButton { Text = "Acquisisci", Dock = DockStyle.Right, Width = 100 };
        private readonly SimpleButton _buttonAnnulla = new SimpleButton { Text = "Annulla", Dock = DockStyle.Right, Width = 100 };

        public readonly PagingControl pagingCtrl = new PagingControl { Dock = DockStyle.Bottom };

        public DocumentiADisposizioneView()
        {
            var view = new GridView();
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = false;
            view.OptionsSelection.MultiSelect = true;
            view.Columns.AddRange(new[]
            {
                new GridColumn { FieldName = "FileName", Caption = "File", Width = 220, Visible = true },
                new GridColumn { FieldName = "SenderName", Caption = "Mittente", Width = 220, Visible = true },
                new GridColumn { FieldName = "Sender", Caption = "Codice mittente", Width = 120, Visible = true },
                new GridColumn { FieldName = "FileDate", Caption = "Data", Width = 110, Visible = true },
                new GridColumn { FieldName = "FlowType", Caption = "Flusso", Width = 80, Visible = true },
                new GridColumn { FieldName = "HubId", Caption = "ID Hub", Width = 240, Visible = true }
            });
            _gridControl = new GridControl { Name = "_gridControlDocumentiADisposizione", Dock = DockStyle.Fill, DataSource = new BindingSource { DataSource = typeof(IQueryResultItem) }, MainView = view };

            var testata = new Panel { Dock = DockStyle.Top, Height = 52 };
            var filtri = new Panel { Dock = DockStyle.Bottom, Height = 28 };
            filtri.Controls.AddRange(new Control[] { _buttonRifiutati, _buttonAccettati, _buttonConfermati, _buttonNuovi });
            testata.Controls.Add(LabelDocs);
            testata.Controls.Add(UfficioPrincipaleItem);
            testata.Controls.Add(filtri);
            var pulsanti = new Panel { Dock = DockStyle.Bottom, Height = 32, Padding = new Padding(4) };
            pulsanti.Controls.AddRange(new Control[] { _buttonAcquisisci, _buttonAnnulla });

            Controls.Add(_gridControl);
            Controls.Add(testata);
            Controls.Add(pagingCtrl);
            Controls.Add(pulsanti);
            Size = new System.Drawing.Size(980, 520);
            Load += DocumentiADisposizioneView_Load;
        }

        [Browsable(false)]
        public GridControl GridControl
        {
            get { return _gridControl; }
        }

        /// <summary>
        /// L'azienda per cui si cercano i documenti (ragione sociale e partita IVA).
        /// </summary>
        public LabelControl UfficioPrincipaleItem { get; } = new LabelControl { Dock = DockStyle.Top, Height = 20 };

        /// <summary>
        /// Quali documenti mostra la griglia; il presenter lo legge per ricaricare la pagina scelta.
        /// </summary>
        public LabelControl LabelDocs { get; } = new LabelControl { Text = "Nuovi documenti", Dock = DockStyle.Top, Height = 20 };

        public DocumentiADisposizioneViewModel ViewModel { get; set; }

        /// <summary>
        /// Accettati e rifiutati riguardano solo le aziende PA.
        /// </summary>
        private async void DocumentiADisposizioneView_Load(object sender, EventArgs e)
        {
            _buttonAcquisisci.BindCommand(() => ViewModel.Acquisisci(), ViewModel);
            _buttonAnnulla.BindCommand(() => ViewModel.Annulla(), ViewModel);
            _buttonNuovi.BindCommand(() => ViewModel.Verifica(), ViewModel);
            _buttonConfermati.BindCommand(() => ViewModel.Confermati(), ViewModel);
            _buttonAccettati.BindCommand(() => ViewModel.Accettati(), ViewModel);
            _buttonRifiutati.BindCommand(() => ViewModel.Rifiutati(), ViewModel);
            pagingCtrl.PageChanged += (s, a) => ViewModel.Naviga();

            await ViewModel.SetConfigAzienda();
            _buttonAccettati.Enabled = ViewModel.IsPA;
            _buttonRifiutati.Enabled = ViewModel.IsPA;
        }
    }
}
