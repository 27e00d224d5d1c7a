/*
 * Lists accounting registrations in a master-detail grid, filtered by what the current user may
 * see, an optional search field and a chosen period. Each reload builds an XPO criteria tree in
 * BuildCriteria and passes it to DoWork. OnDoWork reads it back from e.Argument, queries
 * ElencoRegistrazioneContabileMaster rows through a private Session, and OnRunWorkerCompleted
 * binds the result to the grid. Toolbar edits, the Trova and Tutti buttons and the period combo
 * all trigger such a reload. Double-clicking a row opens it through VbLegacy. On the parent form's
 * closing, the grid layout and the period choice are saved through the Spring-provided settings
 * manager.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraBars;
using Lorbemex.OBRAZO.Legacy;

using Lorbemex.OBRAZO.UI;
using Lorbemex.OBRAZO.Legacy.ReadOnly;
using Lorbemex.OBRAZO.VisualBasic;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace TalviTra.Controls
{
    public partial class FindRegistrazioneContabile : AsyncListControl, IMenuLoadableFindControl, IMenuLoadableControl
    {
        /// <summary>
        /// Spring application context, used only to fetch the "UserSettingsManager" object when the
        /// grid layout is loaded, reset or saved.
        /// </summary>
        private Spring.Context.IApplicationContext ctx = Spring.Context.Support.ContextRegistry.GetContext();
        /// <summary>
        /// Created lazily by the first OnDoWork that has criteria and reused by every later query,
        /// so its connection settings are applied only once.
        /// </summary>
        private DevExpress.Xpo.Session backgroundWorkerSession;

        public FindRegistrazioneContabile()
        {
            InitializeComponent();
            // Must come after InitializeComponent, which creates the combo. It restores the period
            // stored by ParentForm_FormClosing in SelectedIndexRegPNC, in place of the designer
            // default of 1.
            barEditItemPeriodCombo.EditValue = Properties.Settings.Default.SelectedIndexRegPNC;

            this.itemConto = new DevExpress.XtraEditors.Controls.ImageComboBoxItem( "Conto", "ContoPDC", 0 );
            this.itemSegno = new DevExpress.XtraEditors.Controls.ImageComboBoxItem( "Segno", "Segno", 0 );
            this.itemImporto = new DevExpress.XtraEditors.Controls.ImageComboBoxItem( "Importo", "Importo", 0 );
        }

        public override void DoWork( object argument )
        {
            // When this flag is set no query starts, so the grid keeps whatever it showed before.
            if ( accessDenied )
            {
                return;
            }

            base.DoWork( argument );
            // Puts focus on the first row right after the base call; OnRunWorkerCompleted does the
            // same once data arrives.
            this.gridViewMain.FocusedRowHandle = 0;
        }

        public override void Refresh()
        {
            base.Refresh();
            // Reloads without a field filter for the current branch's company OID, so only the
            // permission and period filters apply.
            DoWork( BuildCriteria( AsyncListControlSearchType.None, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID ) );
            // Calling the handler directly re-selects the search editor (date or text) for the
            // current "Dove" field and empties the search box.
            barSearchOver_EditValueChanged( barSearchOver, new EventArgs() );
        }

        #region Build Criteria

        protected override GroupOperator BuildCriteria( AsyncListControlSearchType selectedSearchType, int idAzienda )
        {
            // Later filters are appended as operands to the group returned by the base class, so
            // they combine with its conditions.
            GroupOperator criteria = base.BuildCriteria( selectedSearchType, idAzienda );
            List<int> idTipiOggetto = DMTApplicationGlobals.Instance.Utente.GetAbilitaTipiOggettiUtenteGruppo( DMTApplicationGlobals.Instance.Utente );
            GroupOperator filialiTipoOggettoCriteria = new GroupOperator();
            // OR group: a row passes if it matches any one permitted object-type branch below.
            filialiTipoOggettoCriteria.OperatorType = GroupOperatorType.Or;

            if ( idTipiOggetto.Contains( ( int )TipoOggetto.Documento ) )
            {
                CriteriaOperator idFilialiDocumento;
                DMTApplicationGlobals.Instance.Utente.GetFilialiPermessi( ( int )TipoOggetto.Documento, out idFilialiDocumento );

                if ( idFilialiDocumento != null )
                {
                    // Type 1 is the general type: its branches hold for rows of every object type.
                    filialiTipoOggettoCriteria.Operands.Add( idFilialiDocumento );
                }
            }

            if ( idTipiOggetto.Contains( ( int )TipoOggetto.RegistrazioneContabile ) )
            {
                CriteriaOperator idFilialiRegistrazioniContabili;
                DMTApplicationGlobals.Instance.Utente.GetFilialiPermessi( ( int )TipoOggetto.RegistrazioneContabile, out idFilialiRegistrazioniContabili );

                if ( idFilialiRegistrazioniContabili != null )
                {
                    // The registration branch filter only holds together with IDTipoOggetto equal
                    // to that type. For example, a user with branch rights only for registrations
                    // sees only rows whose branch passes that filter and whose IDTipoOggetto is
                    // that type.
                    filialiTipoOggettoCriteria.Operands.Add( new GroupOperator( GroupOperatorType.And, idFilialiRegistrazioniContabili, new BinaryOperator( "IDTipoOggetto", ( int )TipoOggetto.RegistrazioneContabile ) ) );
                }
            }

            if ( idTipiOggetto.Contains( ( int )TipoOggetto.MovimentoC ) )
            {
                CriteriaOperator idFilialiMovimentoC;
                DMTApplicationGlobals.Instance.Utente.GetFilialiPermessi( ( int )TipoOggetto.MovimentoC, out idFilialiMovimentoC );

                if ( idFilialiMovimentoC != null )
                {
                    filialiTipoOggettoCriteria.Operands.Add( new GroupOperator( GroupOperatorType.And, idFilialiMovimentoC, new BinaryOperator( "IDTipoOggetto", ( int )TipoOggetto.MovimentoC ) ) );
                }
            }

            // If the user holds none of the three object types, or none yields branch criteria,
            // the group is empty.
            if ( filialiTipoOggettoCriteria.Operands.Count > 0 )
            {
                criteria.Operands.Add( filialiTipoOggettoCriteria );
            }
            else
            {
                // A null result reaches OnDoWork, which sets a null Result, so the grid ends up
                // with no data source instead of listing unfiltered rows.
                return null;
            }

            // Search
            if ( selectedSearchType == AsyncListControlSearchType.Field )
            {
                criteria = GetSearchFieldCriteria( criteria );
            }

            // The period filter is added last, and it also applies on top of a field search.
            criteria = GetPeriodCriteria( criteria );

            return criteria;
        }

        #endregion Build criteria

        #region Do Work

        protected override void BeforeStartWorker()
        {
            // Clears the grid before a new query starts, so rows from an earlier query are not
            // shown while it runs.
            this.gridControlRegistrazioniContabili.DataSource = null;
        }

        protected override void OnDoWork( DoWorkEventArgs e )
        {
            base.OnDoWork( e );
            // The argument is the criteria built by BuildCriteria; a null here means the user has
            // no permitted branches.
            CriteriaOperator criteria = ( CriteriaOperator )e.Argument;

            if ( criteria == null )
            {
                e.Result = null;
                return;
            }

            if ( backgroundWorkerSession == null )
            {
                backgroundWorkerSession = new DevExpress.Xpo.Session();
                backgroundWorkerSession.ConnectionString = DMTApplicationGlobals.Instance.ConnectionString;
                // AutoCreateOption.None keeps XPO from creating or altering database tables
                // through this session.
                backgroundWorkerSession.AutoCreateOption = DevExpress.Xpo.DB.AutoCreateOption.None;
            }

            SortingCollection sorting = new DevExpress.Xpo.SortingCollection();
            // The newest registration date comes first, and within one date the higher
            // registration number comes first.
            sorting.Add( new DevExpress.Xpo.SortProperty( "DataRegistrazione", DevExpress.Xpo.DB.SortingDirection.Descending ) );
            sorting.Add( new DevExpress.Xpo.SortProperty( "NumeroRegistrazione", DevExpress.Xpo.DB.SortingDirection.Descending ) );

            // Int32.MaxValue as the top count means no row limit. In XPO's GetObjects overload the
            // last two arguments exclude deleted objects and force values to be reloaded from the
            // database rather than taken from the session cache.
            ICollection collection = backgroundWorkerSession.GetObjects(
                backgroundWorkerSession.GetClassInfo<ElencoRegistrazioneContabileMaster>(),
                criteria,
                sorting,
                Int32.MaxValue,
                false,
                true );

            // The loaded objects are wrapped in an XPCollection bound to the same session so the
            // grid can bind to them.
            XPCollection<ElencoRegistrazioneContabileMaster> result = new XPCollection<ElencoRegistrazioneContabileMaster>( backgroundWorkerSession, collection );

            e.Result = result;
        }

        /// <summary>
        /// Appends to the given group an AND of the user's branch criteria for idTipoOggetto and
        /// "IDTipoOggetto = idTipoOggetto". Nothing is added when the user has no branch criteria
        /// for that type.
        /// </summary>
        private static void CreateFilialeTipoOggettoCriteria( GroupOperator filialeTipoOggettoCriteria, int idTipoOggetto )
        {
            GroupOperator subCriteria = new GroupOperator();
            subCriteria.OperatorType = GroupOperatorType.And;

            CriteriaOperator idFilialiDocumento;
            DMTApplicationGlobals.Instance.Utente.GetFilialiPermessi( idTipoOggetto, out idFilialiDocumento );

            if ( idFilialiDocumento != null )
            {
                subCriteria.Operands.Add( idFilialiDocumento );
                subCriteria.Operands.Add( new BinaryOperator( "IDTipoOggetto", idTipoOggetto ) );
                filialeTipoOggettoCriteria.Operands.Add( subCriteria );
            }
        }

        protected override void OnRunWorkerCompleted( RunWorkerCompletedEventArgs e )
        {
            base.OnRunWorkerCompleted( e );

            // Sorting and redrawing are suspended while the data source is swapped, so the grid
            // re-sorts and repaints once.
            this.gridViewMain.BeginUpdate();
            this.gridViewMain.BeginSort();
            this.gridControlRegistrazioniContabili.DataSource = e.Result;
            this.gridViewMain.EndSort();
            this.gridViewMain.EndUpdate();
            this.gridViewMain.FocusedRowHandle = 0;
        }

        #endregion Do Work

        #region Criteria

        private GroupOperator GetPeriodCriteria( GroupOperator criteria )
        {
            // The value comes from the period combo items, 0 to 7. Value 0 ("Tutti i periodi") or
            // any other value adds no date filter.
            switch ( Convert.ToInt32( barEditItemPeriodCombo.EditValue ) )
            {
                case 1: // Anno corrente
                    criteria.Operands.Add( new BetweenOperator( "DataRegistrazione", new DateTime( DateTime.Now.Year, 1, 1 ), new DateTime( DateTime.Now.Year, 12, 31 ) ) );
                    break;

                case 2:  // Mese corrente
                    // Runs from day 1 to the month's last day as given by DaysInMonth; a leap-year
                    // February gives days 1 to 29.
                    criteria.Operands.Add( new BetweenOperator( "DataRegistrazione", new DateTime( DateTime.Now.Year, DateTime.Now.Month, 1 ), new DateTime( DateTime.Now.Year, DateTime.Now.Month, DateTime.DaysInMonth( DateTime.Now.Year, DateTime.Now.Month ) ) ) );
                    break;

                case 3:  // Anno precedente
                    criteria.Operands.Add( new BetweenOperator( "DataRegistrazione", new DateTime( DateTime.Now.Year - 1, 1, 1 ), new DateTime( DateTime.Now.Year - 1, 12, 31 ) ) );
                    break;

                case 4:  // Ultimi 2 anni
                    // Covers two calendar years, 1 January of last year through 31 December of
                    // this year, not a rolling 730 days.
                    criteria.Operands.Add( new BetweenOperator( "DataRegistrazione", new DateTime( DateTime.Now.Year - 1, 1, 1 ), new DateTime( DateTime.Now.Year, 12, 31 ) ) );
                    break;

                case 5:  // 30 Ultimi giorni
                    TimeSpan last30Days = new TimeSpan( 30, 0, 0, 0 );
                    // Runs from today's midnight minus 30 days through today's midnight.
                    // DateTime.Today carries no time of day.
                    criteria.Operands.Add( new BetweenOperator( "DataRegistrazione", DateTime.Today.Subtract( last30Days ), DateTime.Today ) );
                    break;

                case 6:  // 90 Ultimi giorni
                    TimeSpan last90Days = new TimeSpan( 90, 0, 0, 0 );
                    criteria.Operands.Add( new BetweenOperator( "DataRegistrazione", DateTime.Today.Subtract( last90Days ), DateTime.Today ) );
                    break;

                case 7:  // 180 Ultimi giorni
                    TimeSpan last180Days = new TimeSpan( 180, 0, 0, 0 );
                    criteria.Operands.Add( new BetweenOperator( "DataRegistrazione", DateTime.Today.Subtract( last180Days ), DateTime.Today ) );
                    break;
            }

            return criteria;
        }

        private GroupOperator GetSearchFieldCriteria( GroupOperator criteria )
        {
            // The combo value is the property name to match, such as "Causale" or
            // "DataRegistrazione".
            String searchField = barSearchOver.EditValue.ToString();
            object searchValue;

            if ( barEditTextSearch.EditValue is System.DateTime )
            {
                searchValue = barEditTextSearch.EditValue;
            }
            else
            {
                // Text is turned into a LIKE prefix pattern with '*' as wildcard; for example
                // "12*A" becomes "12%A%".
                searchValue = barEditTextSearch.EditValue.ToString().Replace( '*', '%' ) + "%";
            }

            criteria.Operands.Add( new BinaryOperator( searchField, searchValue, BinaryOperatorType.Like ) );

            return criteria;
        }

        #endregion Criteria

        #region Events

        /// <summary>
        /// Gives the grid's built-in filter entries Italian captions. The method returns at the
        /// first FilterItem whose text is none of the four below, so later items keep their
        /// captions.
        /// </summary>
        private void viewRegistrazioniContabili_ShowFilterPopupListBox( object sender, FilterPopupListBoxEventArgs e )
        {
            foreach ( object item in e.ComboBox.Items )
            {
                if ( item is DevExpress.XtraGrid.Views.Grid.FilterItem )
                {
                    DevExpress.XtraGrid.Views.Grid.FilterItem filterItem = ( DevExpress.XtraGrid.Views.Grid.FilterItem )item;

                    switch ( filterItem.Text )
                    {
                        case "(All)":
                            filterItem.Text = "(Tutti)";
                            break;

                        case "(Custom)":
                            filterItem.Text = "(Personalizza filtro)";
                            break;

                        case "(Blanks)":
                            filterItem.Text = "(Vuoti)";
                            break;

                        case "(Non blanks)":
                            filterItem.Text = "(Non vuoti)";
                            break;

                        default:
                            return;
                    }
                }
            }
        }

        private void barSearchOver_EditValueChanged( object sender, EventArgs e )
        {
            BarEditItem barEditItem = ( BarEditItem )sender;
            RepositoryItemComboBox selectedList = ( RepositoryItemComboBox )barEditItem.Edit;

            // Items 1 and 3 of the "Dove" list hold the two date fields, so changing those item
            // positions changes which fields get a date picker.
            if ( barEditItem.EditValue.ToString() == ( ( ComboBoxItem )selectedList.Items[ 1 ] ).Value.ToString() // Data Registrazione
                || barEditItem.EditValue.ToString() == ( ( ComboBoxItem )selectedList.Items[ 3 ] ).Value.ToString() ) // Data Documento
            {
                this.barEditTextSearch.Edit = this.repositoryItemDateEdit1;
            }
            else
            {
                this.barEditTextSearch.Edit = this.repositoryItemTextSearch;
            }

            // Empties the search box so a value typed for the previous editor kind, text or date,
            // is not carried into the new one.
            this.barEditTextSearch.EditValue = null;
        }



        private void barButtonFindAll_ItemClick( object sender, ItemClickEventArgs e )
        {
            // Clears the search text, then reloads with only the permission and period filters.
            this.barEditTextSearch.EditValue = string.Empty;
            DoWork( BuildCriteria( AsyncListControlSearchType.None, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID ) );
        }                
        

        private void gridControlRegistrazioniContabili_DoubleClick( object sender, EventArgs e )
        {

            // The mouse position is converted into the grid's own coordinates so the hit test
            // finds the row under the cursor.
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo hi = this.gridViewMain.CalcHitInfo( ( ( Control )sender ).
             PointToClient( Control.MousePosition ) );
            // Group rows and the auto-filter row have negative handles, so only data rows open a
            // registration.
            if ( hi.InRow && hi.RowHandle >= 0 )
            {
                ElencoRegistrazioneContabileMaster registrazioneContabileMaster = ( ElencoRegistrazioneContabileMaster )
             this.gridViewMain.GetRow( hi.RowHandle );

                // The row's Funzione and IDRegistrazione choose what the legacy layer opens,
                // together with the current connection, user and branch.
                VbLegacy.ExecuteFunction( DMTApplicationGlobals.Instance.ConnectionString,
                                       this,
                                       DMTApplicationGlobals.Instance.Utente,
                                       DMTApplicationGlobals.Instance.Filiale,
                                       registrazioneContabileMaster.Funzione,
                                       registrazioneContabileMaster.IDRegistrazione, TipoAnagrafica.Cliente );
            }
        }

        #endregion Events

        private void barButtonSetFilter_ItemClick( object sender, ItemClickEventArgs e )
        {
            SearchRegistrazioneContabile();
        }
        private void barEditTextSearch_EditValueChanged(object sender, EventArgs e)
        {
            SearchRegistrazioneContabile();
        }

        private void SearchRegistrazioneContabile()
        {
            // A cleared box (null) is treated as empty text so it reloads without a field filter.
            if (barEditTextSearch.EditValue == null)
            {
                barEditTextSearch.EditValue = string.Empty;
            }

            // Other value types cannot be turned into a search, so no reload happens.
            if (!(barEditTextSearch.EditValue is string) && !(barEditTextSearch.EditValue is System.DateTime))
            {
                // se non è stringa o data non ha senso neanche mettersi a cercare qualcosa....
                return;
            }

            if (barEditTextSearch.EditValue.ToString() == string.Empty)
            {
                DoWork(BuildCriteria(AsyncListControlSearchType.None, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
                return;
            }
            DoWork(BuildCriteria(AsyncListControlSearchType.Field, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID));
        }

        /// <summary>
        /// Changing the period reloads without the field filter, ignoring any text in the search
        /// box.
        /// </summary>
        private void barEditItem2_EditValueChanged( object sender, EventArgs e )
        {
            DoWork( BuildCriteria( AsyncListControlSearchType.None, DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.OID ) );
        }

        private void FindRegistrazioneContabile_Leave( object sender, EventArgs e )
        {
            // Closes the column customization window if it is open when focus leaves this control.
            if ( this.gridViewMain.CustomizationForm != null )
            {
                this.gridViewMain.CustomizationForm.Close();
            }
        }

        /// <summary>
        /// The parent form must be a MainForm, or the cast throws. The grid layout saved under
        /// "DxGridControlFindRegistrazioneContabile" is applied to gridViewMain.
        /// </summary>
        private void FindRegistrazioneContabile_Load( object sender, EventArgs e )
        {
            // set the "ParentForm.FormClosing" event     
            this.ParentForm.FormClosing += new FormClosingEventHandler(ParentForm_FormClosing);
            // set the "ReloadUserSettingsEvent" event
            ((MainForm)ParentForm).ReloadUserSettingsEvent += new EventHandler(ParentForm_ReloadUserSettings);
            // grid control restore last layout settings
            ((TalviTra.UserSettings.UserSettingsManager)ctx.GetObject("UserSettingsManager")).GetSetting("DxGridControlFindRegistrazioneContabile", typeof(TalviTra.UserSettings.DxGridControlViewSetting)).GetValue(gridViewMain);
        }

        /// <summary>
        /// Stores null under the grid layout key when the main form reloads user settings.
        /// </summary>
        private void ParentForm_ReloadUserSettings(object sender, EventArgs e)
        {
            ((TalviTra.UserSettings.UserSettingsManager)ctx.GetObject("UserSettingsManager")).SetSetting("DxGridControlFindRegistrazioneContabile", null, typeof(TalviTra.UserSettings.DxGridControlViewSetting));
        }

         private void ParentForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // grid control save current user settings
             ((TalviTra.UserSettings.UserSettingsManager)ctx.GetObject("UserSettingsManager")).SetSetting("DxGridControlFindRegistrazioneContabile", gridViewMain, typeof(TalviTra.UserSettings.DxGridControlViewSetting));
             // The unboxing cast needs EditValue to hold an int, as every period combo item value
             // does. The constructor reads this value back on the next start.
             Properties.Settings.Default.SelectedIndexRegPNC = (int)barEditItemPeriodCombo.EditValue;
             // effettive save
             ((TalviTra.UserSettings.UserSettingsManager)ctx.GetObject("UserSettingsManager")).ApplicationSettings.Save(); 
        }

        /// <summary>
        /// Without a parent, a new GroupControl is returned so a caption font is still available.
        /// Otherwise the grandparent must be a GroupControl, or the cast throws.
        /// </summary>
        private GroupControl GetGroupControl()
        {
            if (this.Parent == null)
            {
                return new GroupControl();
            }
            return (GroupControl)this.Parent.Parent;
        }

        private void barButtonItemPrint_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Prints the grid as currently shown, titled with the enclosing group's caption font
            // and an icon, and opens a preview rather than printing directly.
            TalviTra.GridPrinting.GridPrintingSystem printingSystem = new TalviTra.GridPrinting.GridPrintingSystem();
            printingSystem.Title = "Registrazioni di Primanota";
            printingSystem.Grid = this.gridControlRegistrazioniContabili;
            printingSystem.TitleFont = this.GetGroupControl().AppearanceCaption.Font;
            printingSystem.TitleIcon = global::TalviTra.Properties.Resources.IDI_REGISTRAZIONE_PRIMANOTA.ToBitmap();
            // Stampa Anteprima
            printingSystem.PrintPreview(this);
        }

        #region IMenuLoadableControl Members

        /// <summary>
        /// Each explicit interface member forwards to this control's own property or method.
        /// </summary>
        Control IMenuLoadableControl.Control
        {
            get
            {
                return this;
            }
        }

        string IMenuLoadableControl.Name
        {
            get
            {
                return this.Name;
            }
        }

        Size IMenuLoadableControl.Size
        {
            get
            {
                return this.Size;
            }
            set
            {
                this.Size = value;
            }
        }

        bool IMenuLoadableControl.Visible
        {
            get
            {
                return this.Visible;
            }
            set
            {
                this.Visible = value;
            }
        }

        void IMenuLoadableControl.SuspendLayout()
        {
            this.SuspendLayout();
        }

        void IMenuLoadableControl.ResumeLayout( bool performLayout )
        {
            this.ResumeLayout( performLayout );
        }

        #endregion IMenuLoadableControl Members

        #region IMenuLoadableFindControl Members

        public string Title
        {
            get
            {
                return GetTitle();
            }
        }

        private string GetTitle()
        {
            // A negative branch OID means no branch is selected, so the title shows the product
            // name with a notice.
            if ( DMTApplicationGlobals.Instance.Filiale.OID < 0 )
            {
                return string.Format( "{0} - Nessuna filale selezionata", Application.ProductName );
            }
            else
            {
                // Otherwise the title is the company description followed by the branch
                // description in square brackets.
                return string.Format( "{0} [{1}]", DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.Descrizione, DMTApplicationGlobals.Instance.Filiale.Descrizione );
            }
        }

        #endregion
    }
}
