namespace TalviTra.Controls
{
    using System;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using Lorbemex.Rss.Client;

    /// <summary>
    /// Le griglie delle notizie dei cinque canali, una visibile alla volta: la notizia con il fuoco
    /// è mostrata nella pagina web della home dei blog; il doppio clic apre il collegamento.
    /// </summary>
    public class BlogsHomeGrids : XtraUserControl
    {
        public BlogsHomeGrids()
        {
            GridControlNovita = CreaGriglia("gridControlNovita");
            GridControlFiscoContabilita = CreaGriglia("gridControlFiscoContabilita");
            GridControlNewsRadioCor = CreaGriglia("gridControlNewsRadioCor");
            GridControlNormeTributi = CreaGriglia("gridControlNormeTributi");
            GridControlPMI = CreaGriglia("gridControlPMI");
        }

        public BlogsHome BlogsHome { get; set; }

        public GridControl GridControlNovita { get; private set; }
        public GridControl GridControlFiscoContabilita { get; private set; }
        public GridControl GridControlNewsRadioCor { get; private set; }
        public GridControl GridControlNormeTributi { get; private set; }
        public GridControl GridControlPMI { get; private set; }

        /// <summary>Solo la griglia delle Novità resta visibile.</summary>
        public void InitGrids()
        {
            HideGridControls();
            GridControlNovita.Show();
        }

        public void HideGridControls()
        {
            foreach (GridControl griglia in new[] { GridControlNovita, GridControlFiscoContabilita, GridControlNewsRadioCor, GridControlNormeTributi, GridControlPMI })
                griglia.Hide();
        }

        private GridControl CreaGriglia(string nome)
        {
            GridView vista = new GridView();
            vista.OptionsBehavior.Editable = false;
            vista.Columns.Add(new GridColumn { Caption = "Titolo", FieldName = "Title", Visible = true, VisibleIndex = 0 });
            vista.Columns.Add(new GridColumn { Caption = "Pubblicato", FieldName = "PubDate", Visible = true, VisibleIndex = 1 });
            vista.FocusedRowChanged += delegate(object sender, FocusedRowChangedEventArgs e)
            {
                if (BlogsHome != null)
                    BlogsHome.ShowWebBrowser(vista.GetFocusedRow() as Item);
            };
            vista.DoubleClick += delegate(object sender, EventArgs e)
            {
                Item item = vista.GetFocusedRow() as Item;
                if (item != null && Uri.IsWellFormedUriString(item.Link, UriKind.Absolute))
                    System.Diagnostics.Process.Start(item.Link);
            };
            GridControl griglia = new GridControl();
            griglia.Name = nome;
            griglia.MainView = vista;
            griglia.Dock = DockStyle.Fill;
            this.Controls.Add(griglia);
            return griglia;
        }
    }
}
