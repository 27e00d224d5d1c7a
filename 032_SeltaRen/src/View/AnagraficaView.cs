using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica;
using SeltaRen.ViewModel;

namespace SeltaRen.View
{
    /// <summary>
    /// Dati dell'azienda corrente nel gestionale e sull'hub: a sinistra l'anagrafica locale con i
    /// suoi uffici, a destra i dati letti dall'hub (sede legale e uffici, il primo ne dà l'HubID) e il
    /// commercialista. I pulsanti chiedono al view model la lettura, il riporto dei dati letti
    /// sull'anagrafica locale e la chiusura. Le BindingSource le riempie il presenter.
    /// </summary>
    public class AnagraficaView : XtraUserControl
    {
        private readonly GridControl _gridControlUfficiLocali = new GridControl();
        private readonly GridControl _gridControlUfficiHub = new GridControl();
        private readonly SimpleButton _simpleButtonLeggi = new SimpleButton { Text = "Leggi dati da Agyo" };
        private readonly SimpleButton _simpleButtonRiporta = new SimpleButton { Text = "Riporta i dati nel gestionale" };
        private readonly SimpleButton _simpleButtonAnnulla = new SimpleButton { Text = "Annulla" };

        public AnagraficaView()
        {
            Size = new Size(980, 640);
            BindingSourceDatiAziendaLocali.DataSource = typeof(Anagrafica);
            BindingSourceUfficiLocali.DataSource = typeof(SitoPerAnagrafica);
            BindingSourceDatiAziendaHub.DataSource = typeof(IAziendeResultItem);
            BindingSourceDatiSedeLegaleHub.DataSource = typeof(ISede);
            BindingSourceUfficiHub.DataSource = typeof(IUfficio);
            BindingSourceDatiCommercialista.DataSource = typeof(IAziendeResultItem);
            BindingSourceDatiSedeCommercialista.DataSource = typeof(ISede);

            var locale = Gruppo("Azienda nel gestionale", 8, 8, 470, 580);
            Campo(locale, 0, "Ragione sociale", BindingSourceDatiAziendaLocali, "Descrizione");
            Campo(locale, 1, "Partita IVA", BindingSourceDatiAziendaLocali, "PartitaIva");
            Campo(locale, 2, "Codice fiscale", BindingSourceDatiAziendaLocali, "CodiceFiscale");
            Campo(locale, 3, "Indirizzo", BindingSourceDatiAziendaLocali, "Indirizzo");
            Campo(locale, 4, "CAP", BindingSourceDatiAziendaLocali, "Cap");
            Campo(locale, 5, "Città", LookUpEditCittaAziendaLocale, BindingSourceComuni, "Nome");
            Campo(locale, 6, "Provincia", LookUpEditProvinciaAziendaLocale, BindingSourceProvince, "NomeProvincia");
            Campo(locale, 7, "HubID", BindingSourceDatiAziendaLocali, "HubID");
            var comuni = new RepositoryItemLookUpEdit { DataSource = BindingSourceComuni, DisplayMember = "Nome", ValueMember = "ID" };
            BindingSourceComuni.DataSourceChanged += (s, e) => comuni.DataSource = BindingSourceComuni;
            Griglia(locale, _gridControlUfficiLocali, BindingSourceUfficiLocali, 230, comuni,
                new GridColumn { FieldName = "HubID", Caption = "HubID", Visible = true },
                new GridColumn { FieldName = "Descrizione", Caption = "Ufficio", Visible = true },
                new GridColumn { FieldName = "Indirizzo", Caption = "Indirizzo", Visible = true },
                new GridColumn { FieldName = "IDComune", Caption = "Città", ColumnEdit = comuni, Visible = true },
                new GridColumn { Name = "gridColumnProvincia", FieldName = "Provincia", Caption = "Provincia", UnboundType = UnboundColumnType.Integer, ColumnEdit = new RepositoryItemLookUpEdit { DataSource = BindingSourceProvince, DisplayMember = "Sigla", ValueMember = "ID" }, Visible = true });

            var hub = Gruppo("Azienda su Agyo", 486, 8, 486, 380);
            Campo(hub, 0, "Ragione sociale", BindingSourceDatiAziendaHub, "RagioneSociale");
            Campo(hub, 1, "Partita IVA", BindingSourceDatiAziendaHub, "PartitaIva");
            Campo(hub, 2, "Codice fiscale", BindingSourceDatiAziendaHub, "CodiceFiscale");
            Campo(hub, 3, "Indirizzo", BindingSourceDatiSedeLegaleHub, "Indirizzo");
            Campo(hub, 4, "CAP e città", BindingSourceDatiSedeLegaleHub, "Cap", "Citta");
            Campo(hub, 5, "HubID", TextEditHubIdAziendaHub, null, null);
            Griglia(hub, _gridControlUfficiHub, BindingSourceUfficiHub, 200, null,
                new GridColumn { FieldName = "Id", Caption = "HubID", Visible = true },
                new GridColumn { FieldName = "Descrizione", Caption = "Ufficio", Visible = true });
            _gridControlUfficiHub.Height = 170;

            var commercialista = Gruppo("Commercialista", 486, 396, 486, 192);
            Campo(commercialista, 0, "Ragione sociale", BindingSourceDatiCommercialista, "RagioneSociale");
            Campo(commercialista, 1, "Partita IVA", BindingSourceDatiCommercialista, "PartitaIva");
            Campo(commercialista, 2, "Indirizzo", BindingSourceDatiSedeCommercialista, "Indirizzo");
            Campo(commercialista, 3, "CAP e città", BindingSourceDatiSedeCommercialista, "Cap", "Citta");

            _simpleButtonLeggi.SetBounds(8, 600, 160, 28);
            _simpleButtonRiporta.SetBounds(176, 600, 200, 28);
            _simpleButtonAnnulla.SetBounds(892, 600, 80, 28);
            Controls.AddRange(new Control[] { _simpleButtonLeggi, _simpleButtonRiporta, _simpleButtonAnnulla });
            Load += (s, e) =>
            {
                // ViewModel è assegnato dal contenitore prima che la vista si carichi.
                _simpleButtonLeggi.BindCommand(() => ViewModel.LeggiDati(), ViewModel);
                _simpleButtonRiporta.BindCommand(() => ViewModel.RiportaDati(), ViewModel);
                _simpleButtonAnnulla.BindCommand(() => ViewModel.Annulla(), ViewModel);
            };
        }

        public AnagraficaViewModel ViewModel { get; set; }

        [Browsable(false)] public GridControl GridControlUfficiLocali { get { return _gridControlUfficiLocali; } }
        [Browsable(false)] public GridControl GridControlUfficiHub { get { return _gridControlUfficiHub; } }
        [Browsable(false)] public LookUpEdit LookUpEditCittaAziendaLocale { get; } = new LookUpEdit();
        [Browsable(false)] public LookUpEdit LookUpEditProvinciaAziendaLocale { get; } = new LookUpEdit();
        [Browsable(false)] public TextEdit TextEditHubIdAziendaHub { get; } = new TextEdit();
        [Browsable(false)] public BindingSource BindingSourceDatiAziendaLocali { get; } = new BindingSource();
        [Browsable(false)] public BindingSource BindingSourceUfficiLocali { get; } = new BindingSource();
        [Browsable(false)] public BindingSource BindingSourceComuni { get; } = new BindingSource();
        [Browsable(false)] public BindingSource BindingSourceProvince { get; } = new BindingSource();
        [Browsable(false)] public BindingSource BindingSourceNazioni { get; } = new BindingSource();
        [Browsable(false)] public BindingSource BindingSourceDatiAziendaHub { get; } = new BindingSource();
        [Browsable(false)] public BindingSource BindingSourceDatiSedeLegaleHub { get; } = new BindingSource();
        [Browsable(false)] public BindingSource BindingSourceUfficiHub { get; } = new BindingSource();
        [Browsable(false)] public BindingSource BindingSourceDatiCommercialista { get; } = new BindingSource();
        [Browsable(false)] public BindingSource BindingSourceDatiSedeCommercialista { get; } = new BindingSource();

        private GroupControl Gruppo(string titolo, int x, int y, int larghezza, int altezza)
        {
            var gruppo = new GroupControl { Text = titolo, Bounds = new Rectangle(x, y, larghezza, altezza) };
            Controls.Add(gruppo);
            return gruppo;
        }

        /// <summary>
        /// Una riga di etichetta e campo in sola lettura legato alla proprietà (o, con due proprietà, ai
        /// due campi affiancati) della sorgente.
        /// </summary>
        private static void Campo(GroupControl gruppo, int riga, string etichetta, BindingSource sorgente, params string[] proprieta)
        {
            for (int i = 0; i < proprieta.Length; i++)
            {
                var campo = new TextEdit { ReadOnly = true };
                campo.DataBindings.Add("EditValue", sorgente, proprieta[i], true, DataSourceUpdateMode.Never);
                Campo(gruppo, riga, i == 0 ? etichetta : null, campo, null, null, i, proprieta.Length);
            }
        }

        /// <summary>
        /// Con una sorgente, il campo è un elenco delle sue righe (ID, mostrando la proprietà data); la
        /// sorgente riassegnata dal presenter aggiorna l'elenco.
        /// </summary>
        private static void Campo(GroupControl gruppo, int riga, string etichetta, BaseEdit campo, BindingSource elenco, string mostra, int parte = 0, int parti = 1)
        {
            var lookUp = campo as LookUpEdit;
            if (lookUp != null)
            {
                lookUp.Properties.ValueMember = "ID";
                lookUp.Properties.DisplayMember = mostra;
                lookUp.Properties.DataSource = elenco;
                elenco.DataSourceChanged += (s, e) => lookUp.Properties.DataSource = elenco;
            }
            int larghezza = (gruppo.Width - 130) / parti;
            campo.SetBounds(120 + parte * larghezza, 28 + riga * 26, larghezza - 6, 22);
            if (etichetta != null)
                gruppo.Controls.Add(new LabelControl { Text = etichetta, Location = new Point(8, 31 + riga * 26) });
            gruppo.Controls.Add(campo);
        }

        private static void Griglia(GroupControl gruppo, GridControl grid, BindingSource sorgente, int y, RepositoryItem repository, params GridColumn[] colonne)
        {
            var view = new GridView();
            view.OptionsBehavior.Editable = false;
            view.OptionsView.ShowGroupPanel = false;
            view.Columns.AddRange(colonne);
            grid.MainView = view;
            grid.DataSource = sorgente;
            if (repository != null)
                grid.RepositoryItems.Add(repository);
            grid.SetBounds(8, y, gruppo.Width - 16, gruppo.Height - y - 8);
            gruppo.Controls.Add(grid);
        }
    }
}
