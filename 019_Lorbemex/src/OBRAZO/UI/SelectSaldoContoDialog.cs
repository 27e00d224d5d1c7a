/*
 * A modal dialog for choosing up to ten accounts from the ElencoPDC rows of one company, moving
 * them between a "to choose" grid on the left and a "chosen" grid on the right, plus a radio
 * choice of how accounts are shown. Session, IdAzienda, IdContoPdcList and SelectedIndexSaldoConto
 * must be set, by constructor or properties, before the form is shown, because the Load handler
 * reads them to build both grids. The Add and Remove handlers move the focused ElencoPDC object
 * between the two XPCollections, keep IdContoPdcList in step and switch the buttons on or off.
 * Double-click and Tab handling route into the same handlers. After OK the caller reads
 * IdContoPdcList and SelectedIndexSaldoConto back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.Xpo;
using Lorbemex.OBRAZO.Legacy.ReadOnly;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.Data.Filtering;

namespace Lorbemex.OBRAZO.UI
{
    public class SelectSaldoContoDialog : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// XPO session used for every XPCollection the dialog builds, including the ones created on
        /// the first Add or Remove into an unbound grid.
        /// </summary>
        private Session _session;

        /// <summary>
        /// Company id compared against the IDAzienda field in both Load filters.
        /// </summary>
        private int _idAzienda;

        /// <summary>
        /// IDContoPDC values of the accounts in the right grid; null until the first Add when the
        /// dialog starts with no list.
        /// </summary>
        private List<int> _idContoPdcList;

        /// <summary>
        /// Value of the chosen radioGroup1 item: 0 for "Codice Conto", 1 for "Descrizione Conto", 2
        /// for "Entrambe".
        /// </summary>
        private int _selectedIndexSaldoConto;

        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panelFill;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraGrid.GridControl gridControlRight;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRight;
        private DevExpress.XtraGrid.GridControl gridControlLeft;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLeft;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.SimpleButton simpleButtonRemove;
        private DevExpress.XtraEditors.SimpleButton simpleButtonAdd;
        private DevExpress.XtraEditors.SimpleButton simpleButtonCancel;
        private DevExpress.XtraEditors.SimpleButton simpleButtonOK;
        private DevExpress.XtraGrid.Columns.GridColumn colOID;
        private DevExpress.XtraGrid.Columns.GridColumn colIDContoPDC;
        private DevExpress.XtraGrid.Columns.GridColumn colContoPDC;
        private DevExpress.XtraGrid.Columns.GridColumn colCodifica;
        private DevExpress.XtraGrid.Columns.GridColumn colCodificaCompleta;
        private DevExpress.XtraGrid.Columns.GridColumn colIDTipoConto;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoriaConto;
        private DevExpress.XtraGrid.Columns.GridColumn colCondizioneContabile;
        private DevExpress.XtraGrid.Columns.GridColumn colIDTipoContoCEE;
        private DevExpress.XtraGrid.Columns.GridColumn colDecodificaRomana;
        private DevExpress.XtraGrid.Columns.GridColumn colIDElementoPDC;
        private DevExpress.XtraGrid.Columns.GridColumn colElementoPDC;
        private DevExpress.XtraGrid.Columns.GridColumn colIDPianoDeiConti;
        private DevExpress.XtraGrid.Columns.GridColumn colPianoDeiConti;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoPDC;
        private DevExpress.XtraGrid.Columns.GridColumn colIDEsercizio;
        private DevExpress.XtraGrid.Columns.GridColumn colIDTipoEsercizio;
        private DevExpress.XtraGrid.Columns.GridColumn colIDAzienda;
        private DevExpress.XtraGrid.Columns.GridColumn colEsercizio;
        private DevExpress.XtraGrid.Columns.GridColumn colDataInizio;
        private DevExpress.XtraGrid.Columns.GridColumn colDataFine;
        private DevExpress.XtraGrid.Columns.GridColumn colCodificaCompletaRamo;
        private DevExpress.XtraGrid.Columns.GridColumn colIDTipoContoRamo;
        private DevExpress.XtraGrid.Columns.GridColumn colOID1;
        private DevExpress.XtraGrid.Columns.GridColumn colIDContoPDC1;
        private DevExpress.XtraGrid.Columns.GridColumn colContoPDC1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodifica1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodificaCompleta1;
        private DevExpress.XtraGrid.Columns.GridColumn colIDTipoConto1;
        private DevExpress.XtraGrid.Columns.GridColumn colCategoriaConto1;
        private DevExpress.XtraGrid.Columns.GridColumn colCondizioneContabile1;
        private DevExpress.XtraGrid.Columns.GridColumn colIDTipoContoCEE1;
        private DevExpress.XtraGrid.Columns.GridColumn colDecodificaRomana1;
        private DevExpress.XtraGrid.Columns.GridColumn colIDElementoPDC1;
        private DevExpress.XtraGrid.Columns.GridColumn colElementoPDC1;
        private DevExpress.XtraGrid.Columns.GridColumn colIDPianoDeiConti1;
        private DevExpress.XtraGrid.Columns.GridColumn colPianoDeiConti1;
        private DevExpress.XtraGrid.Columns.GridColumn colTipoPDC1;
        private DevExpress.XtraGrid.Columns.GridColumn colIDEsercizio1;
        private DevExpress.XtraGrid.Columns.GridColumn colIDTipoEsercizio1;
        private DevExpress.XtraGrid.Columns.GridColumn colIDAzienda1;
        private DevExpress.XtraGrid.Columns.GridColumn colEsercizio1;
        private DevExpress.XtraGrid.Columns.GridColumn colDataInizio1;
        private DevExpress.XtraGrid.Columns.GridColumn colDataFine1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodificaCompletaRamo1;
        private DevExpress.XtraGrid.Columns.GridColumn colIDTipoContoRamo1;
        private DevExpress.XtraEditors.RadioGroup radioGroup1;
        private DevExpress.XtraEditors.GroupControl groupControl3;

        /// <summary>
        /// Preset into radioGroup1 on Load; rewritten only by OK, so Cancel leaves the value it
        /// started with.
        /// </summary>
        public int SelectedIndexSaldoConto
        {
            get { return _selectedIndexSaldoConto; }
            set { _selectedIndexSaldoConto = value; }
        }

        /// <summary>
        /// Changed by each Add and Remove while the dialog is open, so after Cancel it still holds
        /// those changes, though the caller's own list, copied in the constructor, is untouched.
        /// </summary>
        public List<int> IdContoPdcList
        {
            get { return _idContoPdcList; }
            set { _idContoPdcList = value; }
        }
        #region Properties
        public Session Session
        {
            get { return _session; }
            set { _session = value; }
        }

        public int IdAzienda
        {
            get { return _idAzienda; }
            set { _idAzienda = value; }
        }
        #endregion

        #region SelectSaldoContoDialog
        /// <summary>
        /// Leaves Session null and the list null, so the properties have to be filled before the
        /// form loads.
        /// </summary>
        public SelectSaldoContoDialog()
        {
            InitializeComponent();
            InitIcon();
        }

        /// <summary>
        /// The dialog works on a copy of the list passed in, so the caller's list is left as it was;
        /// the caller reads IdContoPdcList after OK. It can be null, in which case it is created on
        /// the first add.
        /// </summary>
        public SelectSaldoContoDialog(Session session, int idAzienda, 
            List<int> idContoPdc, int selectedIndexSaldoConto)
        {
            InitializeComponent();
            _session = session;
            _idAzienda = idAzienda;
            _idContoPdcList = idContoPdc == null ? null : new List<int>(idContoPdc);
            _selectedIndexSaldoConto = selectedIndexSaldoConto;
            this.InitIcon();
        }
        #endregion

        private void simpleButtonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Runs when the form is first shown and binds both grids from the current Session,
        /// IdAzienda and IdContoPdcList.
        /// </summary>
        private void SelectSaldoContoDialog_Load(object sender, EventArgs e)
        {
            // Both filters share the same three conditions: IDTipoEsercizio equal to 1, TipoPDC
            // equal to 1 and the dialog's company.
            GroupOperator filter = new GroupOperator();
            filter.OperatorType = GroupOperatorType.And;
            filter.Operands.Add(new BinaryOperator("IDTipoEsercizio", 1));
            filter.Operands.Add(new BinaryOperator("TipoPDC", 1));
            filter.Operands.Add(new BinaryOperator("IDAzienda", this.IdAzienda));
            
            // Excluding the already chosen IDs keeps an account from appearing in both grids at
            // once.
            if (this.IdContoPdcList != null 
                && this.IdContoPdcList.Count > 0)
            {
                filter.Operands.Add(new NotOperator(new InOperator
                                ("IDContoPDC", this.IdContoPdcList)));
            }

            XPCollection<ElencoPDC> elencoPDCCollection
                = new XPCollection<ElencoPDC>(Session, filter);
            // Load fetches the rows now, so the DataRowCount checks further down count real rows.
            elencoPDCCollection.Load();
            this.gridControlLeft.DataSource = elencoPDCCollection;
            
            // With no preselected IDs the right grid stays unbound, and the first Add creates its
            // collection.
            if (this.IdContoPdcList != null 
                && this.IdContoPdcList.Count > 0)
            {
                GroupOperator filter2 = new GroupOperator();
                filter2.OperatorType = GroupOperatorType.And;
                filter2.Operands.Add(new BinaryOperator("IDTipoEsercizio", 1));
                filter2.Operands.Add(new BinaryOperator("TipoPDC", 1));
                filter2.Operands.Add(new BinaryOperator("IDAzienda", this.IdAzienda));
                filter2.Operands.Add(new InOperator("IDContoPDC", this.IdContoPdcList));

                elencoPDCCollection = new XPCollection<ElencoPDC>(Session, filter2);
                elencoPDCCollection.Load();
                this.gridControlRight.DataSource = elencoPDCCollection;
            }

            this.radioGroup1.EditValue = this.SelectedIndexSaldoConto;

            // Example: with 10 preselected accounts the right grid has 10 rows, so Add starts
            // disabled; it is also disabled when nothing is left to pick.
            if (this.gridViewLeft.DataRowCount == 0 || this.gridViewRight.DataRowCount >= 10)
            {
                this.simpleButtonAdd.Enabled = false;
            }

            // An unbound right grid reports 0 rows, so Remove starts disabled too.
            if (this.gridViewRight.DataRowCount <= 0)
            {
                this.simpleButtonRemove.Enabled = false;
            }
        }

        /// <summary>
        /// Moves the focused left row to the right grid; the ten-account cap is not checked here
        /// but kept by disabling this button and by the guard in the left double-click handler.
        /// </summary>
        private void simpleButtonAdd_Click(object sender, EventArgs e)
        {
            // Negative handles, such as the auto-filter row both views show, are not data rows and
            // are skipped.
            if (this.gridViewLeft.FocusedRowHandle >= 0)
            {
                // The right grid gets a collection on the same Session the first time it is
                // needed; its own filter is a fixed OID comparison.
                if (this.gridControlRight.DataSource == null)
                {
                    this.gridControlRight.DataSource
                        = new XPCollection<ElencoPDC>(Session,
                            new BinaryOperator("OID",
                            "11111111-1111-1111-1111-111111111111"));
                }

                // The object is read before DeleteRow, because after the deletion the focused
                // handle points at a different row.
                ElencoPDC elencoPDC
                    = (ElencoPDC)this.gridViewLeft.GetRow(this.gridViewLeft.FocusedRowHandle);
                ((XPCollection<ElencoPDC>)this.gridViewRight.DataSource).Add(elencoPDC);
                this.gridViewLeft.DeleteRow(this.gridViewLeft.FocusedRowHandle);

                if (!this.simpleButtonRemove.Enabled)
                {
                    this.simpleButtonRemove.Enabled = true;
                }

                // Example: 9 accounts on the right, one more added makes 10 and Add turns off
                // until something is removed.
                if (this.gridViewLeft.DataRowCount == 0
                    || this.gridViewRight.DataRowCount >= 10)
                {
                    this.simpleButtonAdd.Enabled = false;
                }

                this.gridViewLeft.RefreshData();
                this.gridViewRight.RefreshData();

                if (this.IdContoPdcList == null)
                {
                    this.IdContoPdcList = new List<int>();
                }

                // IdContoPdcList mirrors the rows in the right grid, and the caller reads it after
                // the dialog closes.
                this.IdContoPdcList.Add(elencoPDC.IDContoPDC);
            }
        }

        /// <summary>
        /// Mirror of the Add handler: moves the focused right row back to the left grid and drops
        /// its ID from IdContoPdcList.
        /// </summary>
        private void simpleButtonRemove_Click(object sender, EventArgs e)
        {
            if (this.gridViewRight.FocusedRowHandle >= 0)
            {
                if (this.gridControlLeft.DataSource == null)
                {
                    this.gridControlLeft.DataSource
                        = new XPCollection<ElencoPDC>(Session,
                            new BinaryOperator("OID",
                            "11111111-1111-1111-1111-111111111111"));
                }

                ElencoPDC elencoPDC
                    = (ElencoPDC)this.gridViewRight.GetRow(this.gridViewRight.FocusedRowHandle);
                ((XPCollection<ElencoPDC>)this.gridViewLeft.DataSource).Add(elencoPDC);
                this.gridViewRight.DeleteRow(this.gridViewRight.FocusedRowHandle);

                if (!this.simpleButtonAdd.Enabled)
                {
                    this.simpleButtonAdd.Enabled = true;
                }

                // Add is turned back on unconditionally above, since removing a row always leaves
                // the right grid below ten.
                if (this.gridViewRight.DataRowCount == 0)
                {
                    this.simpleButtonRemove.Enabled = false;
                }

                this.gridViewLeft.RefreshData();
                this.gridViewRight.RefreshData();
                // List.Remove drops only the first matching ID, which matches the one row just
                // taken out of the grid.
                this.IdContoPdcList.Remove(elencoPDC.IDContoPDC);
            }
        }

        /// <summary>
        /// The button's DialogResult is OK, so closing here returns OK to ShowDialog; only this
        /// path stores the radio choice.
        /// </summary>
        private void simpleButtonOK_Click(object sender, EventArgs e)
        {
            // EditValue holds one of the item values 0, 1 or 2, so the Int16 conversion always
            // fits.
            this.SelectedIndexSaldoConto 
                = Convert.ToInt16(this.radioGroup1.EditValue);
            this.Close();
        }

        /// <summary>
        /// Double-clicking a data row acts as Add, but only while fewer than 10 accounts are
        /// chosen, since the Add handler itself does not check the cap.
        /// </summary>
        private void gridControlLeft_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info;
            // Control.MousePosition is in screen coordinates; CalcHitInfo needs grid client
            // coordinates.
            Point pt = (sender as GridControl).PointToClient(Control.MousePosition);
            info = this.gridViewLeft.CalcHitInfo(pt);

            if (info.InRow && info.RowHandle >= 0
                && (this.gridViewRight.DataRowCount < 10))
            {
                simpleButtonAdd_Click(null, null);
            }
        }

        /// <summary>
        /// Double-clicking a data row on the right acts as Remove; clicks on headers or the filter
        /// row fail the InRow or handle test.
        /// </summary>
        private void gridControlRight_DoubleClick(object sender, EventArgs e)
        {
            DevExpress.XtraGrid.Views.Grid.ViewInfo.GridHitInfo info;
            Point pt = (sender as GridControl).PointToClient(Control.MousePosition);
            info = this.gridViewRight.CalcHitInfo(pt);

            if (info.InRow && info.RowHandle >= 0)
            {
                simpleButtonRemove_Click(null, null);
            }
        }

        /// <summary>
        /// Both grids share the same Tab handling so focus can leave a grid from its edge cells.
        /// </summary>
        private void gridControlLeft_ProcessGridKey(object sender,
            KeyEventArgs e)
        {
            NextControlFromGridControl(sender, e);
        }

        private void gridControlRight_ProcessGridKey(object sender, 
            KeyEventArgs e)
        {
            NextControlFromGridControl(sender, e);
        }

        /// <summary>
        /// Called after InitializeComponent in both constructors, so this icon replaces the one the
        /// designer code loads from the form's resources.
        /// </summary>
        public void InitIcon()
        {
            this.Icon = Properties.Resources.IDI_DMT;
        }

        /// <summary>
        /// Tab on the last visible column of the last row moves focus to the next control,
        /// Shift+Tab on the first column of the first row moves it back; any other Tab is left to
        /// the grid to move between cells.
        /// </summary>
        private void NextControlFromGridControl(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Tab)
            {
                GridControl grdCtrl = sender as GridControl;
                DevExpress.XtraGrid.Views.Grid.GridView view
                        = grdCtrl.FocusedView
                        as DevExpress.XtraGrid.Views.Grid.GridView;

                if ((e.Modifiers == Keys.None
                    && (view.IsLastRow
                        && view.FocusedColumn.VisibleIndex
                        == view.VisibleColumns.Count - 1))
                    || (e.Modifiers == Keys.Shift
                        && (view.IsFirstRow
                        && view.FocusedColumn.VisibleIndex == 0)))
                {
                    // Any open cell editor is closed before focus leaves, so its value is not left
                    // pending in the grid.
                    if (view.IsEditing)
                    {
                        view.CloseEditor();
                    }

                    // Forward is true only for plain Tab; the search wraps and descends into
                    // nested containers, and does not limit itself to tab stops.
                    this.SelectNextControl(grdCtrl,
                        e.Modifiers == Keys.None,
                        false, true, true);
                    // Marking the key handled stops the grid from also acting on the same Tab.
                    e.Handled = true;
                }
            }
        }

        /// <summary>
        /// Disposes the components container when one was created; the designer code here never
        /// assigns it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: both grids get the same 23 columns with only code, description and
        /// branch visible, both sort ascending by code text, cells are not editable, and OK and
        /// Cancel are also the form's Accept and Cancel buttons.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SelectSaldoContoDialog));
            this.label1 = new System.Windows.Forms.Label();
            this.panelFill = new System.Windows.Forms.Panel();
            this.groupControl3 = new DevExpress.XtraEditors.GroupControl();
            this.radioGroup1 = new DevExpress.XtraEditors.RadioGroup();
            this.simpleButtonCancel = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonOK = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonRemove = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButtonAdd = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlRight = new DevExpress.XtraGrid.GridControl();
            this.gridViewRight = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodificaCompleta1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContoPDC1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colElementoPDC1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOID1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDContoPDC1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodifica1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDTipoConto1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategoriaConto1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCondizioneContabile1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDTipoContoCEE1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDecodificaRomana1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDElementoPDC1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDPianoDeiConti1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPianoDeiConti1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoPDC1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDEsercizio1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDTipoEsercizio1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDAzienda1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEsercizio1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataInizio1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataFine1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodificaCompletaRamo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDTipoContoRamo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.gridControlLeft = new DevExpress.XtraGrid.GridControl();
            this.gridViewLeft = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCodificaCompleta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContoPDC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colElementoPDC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDContoPDC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodifica = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDTipoConto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCategoriaConto = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCondizioneContabile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDTipoContoCEE = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDecodificaRomana = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDElementoPDC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDPianoDeiConti = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPianoDeiConti = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTipoPDC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDEsercizio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDTipoEsercizio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDAzienda = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEsercizio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataInizio = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataFine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodificaCompletaRamo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIDTipoContoRamo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelFill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).BeginInit();
            this.groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLeft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLeft)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 9);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(541, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Indicare fino ad un massimo di 10 conti da inserire nella visualizzazione e scegliere le informazioni da visualizzare";
            // 
            // panelFill
            // 
            this.panelFill.Controls.Add(this.groupControl3);
            this.panelFill.Controls.Add(this.label1);
            this.panelFill.Controls.Add(this.simpleButtonCancel);
            this.panelFill.Controls.Add(this.simpleButtonOK);
            this.panelFill.Controls.Add(this.simpleButtonRemove);
            this.panelFill.Controls.Add(this.simpleButtonAdd);
            this.panelFill.Controls.Add(this.groupControl2);
            this.panelFill.Controls.Add(this.groupControl1);
            this.panelFill.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelFill.Location = new System.Drawing.Point(0, 0);
            this.panelFill.Name = "panelFill";
            this.panelFill.Size = new System.Drawing.Size(852, 420);
            this.panelFill.TabIndex = 1;
            // 
            // groupControl3
            // 
            this.groupControl3.Controls.Add(this.radioGroup1);
            this.groupControl3.Location = new System.Drawing.Point(12, 325);
            this.groupControl3.Name = "groupControl3";
            this.groupControl3.Size = new System.Drawing.Size(263, 89);
            this.groupControl3.TabIndex = 4;
            this.groupControl3.TabStop = true;
            this.groupControl3.Text = "Opzioni visualizza Codice Conto/Descrizione Conto";
            // 
            // radioGroup1
            // 
            this.radioGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioGroup1.EditValue = 0;
            this.radioGroup1.Location = new System.Drawing.Point(2, 20);
            this.radioGroup1.Name = "radioGroup1";
            this.radioGroup1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.radioGroup1.Properties.Appearance.Options.UseBackColor = true;
            this.radioGroup1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.radioGroup1.Properties.Columns = 1;
            this.radioGroup1.Properties.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(0, "Codice Conto"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Descrizione Conto"),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "Entrambe")});
            this.radioGroup1.Size = new System.Drawing.Size(259, 67);
            this.radioGroup1.TabIndex = 0;
            // 
            // simpleButtonCancel
            // 
            this.simpleButtonCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.simpleButtonCancel.Location = new System.Drawing.Point(764, 385);
            this.simpleButtonCancel.Name = "simpleButtonCancel";
            this.simpleButtonCancel.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonCancel.TabIndex = 6;
            this.simpleButtonCancel.Text = "Annulla";
            this.simpleButtonCancel.Click += new System.EventHandler(this.simpleButtonCancel_Click);
            // 
            // simpleButtonOK
            // 
            this.simpleButtonOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.simpleButtonOK.Location = new System.Drawing.Point(681, 385);
            this.simpleButtonOK.Name = "simpleButtonOK";
            this.simpleButtonOK.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonOK.TabIndex = 5;
            this.simpleButtonOK.Text = "OK";
            this.simpleButtonOK.Click += new System.EventHandler(this.simpleButtonOK_Click);
            // 
            // simpleButtonRemove
            // 
            this.simpleButtonRemove.Location = new System.Drawing.Point(388, 194);
            this.simpleButtonRemove.Name = "simpleButtonRemove";
            this.simpleButtonRemove.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonRemove.TabIndex = 2;
            this.simpleButtonRemove.Text = "< Rimuovi";
            this.simpleButtonRemove.Click += new System.EventHandler(this.simpleButtonRemove_Click);
            // 
            // simpleButtonAdd
            // 
            this.simpleButtonAdd.Location = new System.Drawing.Point(388, 164);
            this.simpleButtonAdd.Name = "simpleButtonAdd";
            this.simpleButtonAdd.Size = new System.Drawing.Size(75, 23);
            this.simpleButtonAdd.TabIndex = 1;
            this.simpleButtonAdd.Text = "Aggiungi >";
            this.simpleButtonAdd.Click += new System.EventHandler(this.simpleButtonAdd_Click);
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.gridControlRight);
            this.groupControl2.Location = new System.Drawing.Point(469, 31);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(370, 290);
            this.groupControl2.TabIndex = 3;
            this.groupControl2.TabStop = true;
            this.groupControl2.Text = "Conti selezionati";
            // 
            // gridControlRight
            // 
            this.gridControlRight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlRight.EmbeddedNavigator.Name = "";
            this.gridControlRight.Location = new System.Drawing.Point(2, 20);
            this.gridControlRight.MainView = this.gridViewRight;
            this.gridControlRight.Name = "gridControlRight";
            this.gridControlRight.Size = new System.Drawing.Size(366, 268);
            this.gridControlRight.TabIndex = 6;
            this.gridControlRight.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRight});
            this.gridControlRight.DoubleClick += new System.EventHandler(this.gridControlRight_DoubleClick);
            this.gridControlRight.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControlRight_ProcessGridKey);
            // 
            // gridViewRight
            // 
            this.gridViewRight.Appearance.HideSelectionRow.BackColor = System.Drawing.SystemColors.Highlight;
            this.gridViewRight.Appearance.HideSelectionRow.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridViewRight.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewRight.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewRight.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodificaCompleta1,
            this.colContoPDC1,
            this.colElementoPDC1,
            this.colOID1,
            this.colIDContoPDC1,
            this.colCodifica1,
            this.colIDTipoConto1,
            this.colCategoriaConto1,
            this.colCondizioneContabile1,
            this.colIDTipoContoCEE1,
            this.colDecodificaRomana1,
            this.colIDElementoPDC1,
            this.colIDPianoDeiConti1,
            this.colPianoDeiConti1,
            this.colTipoPDC1,
            this.colIDEsercizio1,
            this.colIDTipoEsercizio1,
            this.colIDAzienda1,
            this.colEsercizio1,
            this.colDataInizio1,
            this.colDataFine1,
            this.colCodificaCompletaRamo1,
            this.colIDTipoContoRamo1});
            this.gridViewRight.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewRight.GridControl = this.gridControlRight;
            this.gridViewRight.Name = "gridViewRight";
            this.gridViewRight.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewRight.OptionsBehavior.Editable = false;
            this.gridViewRight.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewRight.OptionsCustomization.AllowSort = false;
            this.gridViewRight.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewRight.OptionsMenu.EnableColumnMenu = false;
            this.gridViewRight.OptionsMenu.EnableFooterMenu = false;
            this.gridViewRight.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewRight.OptionsNavigation.AutoFocusNewRow = true;
            this.gridViewRight.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewRight.OptionsView.ColumnAutoWidth = false;
            this.gridViewRight.OptionsView.ShowAutoFilterRow = true;
            this.gridViewRight.OptionsView.ShowDetailButtons = false;
            this.gridViewRight.OptionsView.ShowGroupPanel = false;
            this.gridViewRight.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCodificaCompleta1, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colCodificaCompleta1
            // 
            this.colCodificaCompleta1.Caption = "Codice conto";
            this.colCodificaCompleta1.FieldName = "CodificaCompleta";
            this.colCodificaCompleta1.Name = "colCodificaCompleta1";
            this.colCodificaCompleta1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCodificaCompleta1.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colCodificaCompleta1.Visible = true;
            this.colCodificaCompleta1.VisibleIndex = 0;
            this.colCodificaCompleta1.Width = 100;
            // 
            // colContoPDC1
            // 
            this.colContoPDC1.Caption = "Descrizione conto";
            this.colContoPDC1.FieldName = "ContoPDC";
            this.colContoPDC1.Name = "colContoPDC1";
            this.colContoPDC1.Visible = true;
            this.colContoPDC1.VisibleIndex = 1;
            this.colContoPDC1.Width = 120;
            // 
            // colElementoPDC1
            // 
            this.colElementoPDC1.Caption = "Ramo di appartenenza";
            this.colElementoPDC1.FieldName = "ElementoPDC";
            this.colElementoPDC1.Name = "colElementoPDC1";
            this.colElementoPDC1.Visible = true;
            this.colElementoPDC1.VisibleIndex = 2;
            this.colElementoPDC1.Width = 140;
            // 
            // colOID1
            // 
            this.colOID1.Caption = "OID";
            this.colOID1.FieldName = "OID";
            this.colOID1.Name = "colOID1";
            // 
            // colIDContoPDC1
            // 
            this.colIDContoPDC1.Caption = "IDContoPDC";
            this.colIDContoPDC1.FieldName = "IDContoPDC";
            this.colIDContoPDC1.Name = "colIDContoPDC1";
            // 
            // colCodifica1
            // 
            this.colCodifica1.Caption = "Codifica";
            this.colCodifica1.FieldName = "Codifica";
            this.colCodifica1.Name = "colCodifica1";
            // 
            // colIDTipoConto1
            // 
            this.colIDTipoConto1.Caption = "IDTipoConto";
            this.colIDTipoConto1.FieldName = "IDTipoConto";
            this.colIDTipoConto1.Name = "colIDTipoConto1";
            // 
            // colCategoriaConto1
            // 
            this.colCategoriaConto1.Caption = "CategoriaConto";
            this.colCategoriaConto1.FieldName = "CategoriaConto";
            this.colCategoriaConto1.Name = "colCategoriaConto1";
            // 
            // colCondizioneContabile1
            // 
            this.colCondizioneContabile1.Caption = "CondizioneContabile";
            this.colCondizioneContabile1.FieldName = "CondizioneContabile";
            this.colCondizioneContabile1.Name = "colCondizioneContabile1";
            // 
            // colIDTipoContoCEE1
            // 
            this.colIDTipoContoCEE1.Caption = "IDTipoContoCEE";
            this.colIDTipoContoCEE1.FieldName = "IDTipoContoCEE";
            this.colIDTipoContoCEE1.Name = "colIDTipoContoCEE1";
            // 
            // colDecodificaRomana1
            // 
            this.colDecodificaRomana1.Caption = "DecodificaRomana";
            this.colDecodificaRomana1.FieldName = "DecodificaRomana";
            this.colDecodificaRomana1.Name = "colDecodificaRomana1";
            // 
            // colIDElementoPDC1
            // 
            this.colIDElementoPDC1.Caption = "IDElementoPDC";
            this.colIDElementoPDC1.FieldName = "IDElementoPDC";
            this.colIDElementoPDC1.Name = "colIDElementoPDC1";
            // 
            // colIDPianoDeiConti1
            // 
            this.colIDPianoDeiConti1.Caption = "IDPianoDeiConti";
            this.colIDPianoDeiConti1.FieldName = "IDPianoDeiConti";
            this.colIDPianoDeiConti1.Name = "colIDPianoDeiConti1";
            // 
            // colPianoDeiConti1
            // 
            this.colPianoDeiConti1.Caption = "PianoDeiConti";
            this.colPianoDeiConti1.FieldName = "PianoDeiConti";
            this.colPianoDeiConti1.Name = "colPianoDeiConti1";
            // 
            // colTipoPDC1
            // 
            this.colTipoPDC1.Caption = "TipoPDC";
            this.colTipoPDC1.FieldName = "TipoPDC";
            this.colTipoPDC1.Name = "colTipoPDC1";
            // 
            // colIDEsercizio1
            // 
            this.colIDEsercizio1.Caption = "IDEsercizio";
            this.colIDEsercizio1.FieldName = "IDEsercizio";
            this.colIDEsercizio1.Name = "colIDEsercizio1";
            // 
            // colIDTipoEsercizio1
            // 
            this.colIDTipoEsercizio1.Caption = "IDTipoEsercizio";
            this.colIDTipoEsercizio1.FieldName = "IDTipoEsercizio";
            this.colIDTipoEsercizio1.Name = "colIDTipoEsercizio1";
            // 
            // colIDAzienda1
            // 
            this.colIDAzienda1.Caption = "IDAzienda";
            this.colIDAzienda1.FieldName = "IDAzienda";
            this.colIDAzienda1.Name = "colIDAzienda1";
            // 
            // colEsercizio1
            // 
            this.colEsercizio1.Caption = "Esercizio";
            this.colEsercizio1.FieldName = "Esercizio";
            this.colEsercizio1.Name = "colEsercizio1";
            // 
            // colDataInizio1
            // 
            this.colDataInizio1.Caption = "DataInizio";
            this.colDataInizio1.FieldName = "DataInizio";
            this.colDataInizio1.Name = "colDataInizio1";
            // 
            // colDataFine1
            // 
            this.colDataFine1.Caption = "DataFine";
            this.colDataFine1.FieldName = "DataFine";
            this.colDataFine1.Name = "colDataFine1";
            // 
            // colCodificaCompletaRamo1
            // 
            this.colCodificaCompletaRamo1.Caption = "CodificaCompletaRamo";
            this.colCodificaCompletaRamo1.FieldName = "CodificaCompletaRamo";
            this.colCodificaCompletaRamo1.Name = "colCodificaCompletaRamo1";
            // 
            // colIDTipoContoRamo1
            // 
            this.colIDTipoContoRamo1.Caption = "IDTipoContoRamo";
            this.colIDTipoContoRamo1.FieldName = "IDTipoContoRamo";
            this.colIDTipoContoRamo1.Name = "colIDTipoContoRamo1";
            // 
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.gridControlLeft);
            this.groupControl1.Location = new System.Drawing.Point(12, 31);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(370, 290);
            this.groupControl1.TabIndex = 0;
            this.groupControl1.TabStop = true;
            this.groupControl1.Text = "Conti da selezionare";
            // 
            // gridControlLeft
            // 
            this.gridControlLeft.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControlLeft.EmbeddedNavigator.Name = "";
            gridLevelNode1.RelationName = "Level1";
            this.gridControlLeft.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.gridControlLeft.Location = new System.Drawing.Point(2, 20);
            this.gridControlLeft.MainView = this.gridViewLeft;
            this.gridControlLeft.Name = "gridControlLeft";
            this.gridControlLeft.Size = new System.Drawing.Size(366, 268);
            this.gridControlLeft.TabIndex = 3;
            this.gridControlLeft.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLeft});
            this.gridControlLeft.DoubleClick += new System.EventHandler(this.gridControlLeft_DoubleClick);
            this.gridControlLeft.ProcessGridKey += new System.Windows.Forms.KeyEventHandler(this.gridControlLeft_ProcessGridKey);
            // 
            // gridViewLeft
            // 
            this.gridViewLeft.Appearance.HideSelectionRow.BackColor = System.Drawing.SystemColors.Highlight;
            this.gridViewLeft.Appearance.HideSelectionRow.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.gridViewLeft.Appearance.HideSelectionRow.Options.UseBackColor = true;
            this.gridViewLeft.Appearance.HideSelectionRow.Options.UseForeColor = true;
            this.gridViewLeft.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCodificaCompleta,
            this.colContoPDC,
            this.colElementoPDC,
            this.colOID,
            this.colIDContoPDC,
            this.colCodifica,
            this.colIDTipoConto,
            this.colCategoriaConto,
            this.colCondizioneContabile,
            this.colIDTipoContoCEE,
            this.colDecodificaRomana,
            this.colIDElementoPDC,
            this.colIDPianoDeiConti,
            this.colPianoDeiConti,
            this.colTipoPDC,
            this.colIDEsercizio,
            this.colIDTipoEsercizio,
            this.colIDAzienda,
            this.colEsercizio,
            this.colDataInizio,
            this.colDataFine,
            this.colCodificaCompletaRamo,
            this.colIDTipoContoRamo});
            this.gridViewLeft.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.None;
            this.gridViewLeft.GridControl = this.gridControlLeft;
            this.gridViewLeft.Name = "gridViewLeft";
            this.gridViewLeft.OptionsBehavior.AutoPopulateColumns = false;
            this.gridViewLeft.OptionsBehavior.Editable = false;
            this.gridViewLeft.OptionsCustomization.AllowColumnMoving = false;
            this.gridViewLeft.OptionsCustomization.AllowSort = false;
            this.gridViewLeft.OptionsDetail.EnableMasterViewMode = false;
            this.gridViewLeft.OptionsMenu.EnableColumnMenu = false;
            this.gridViewLeft.OptionsMenu.EnableFooterMenu = false;
            this.gridViewLeft.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridViewLeft.OptionsNavigation.AutoFocusNewRow = true;
            this.gridViewLeft.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridViewLeft.OptionsView.ColumnAutoWidth = false;
            this.gridViewLeft.OptionsView.ShowAutoFilterRow = true;
            this.gridViewLeft.OptionsView.ShowDetailButtons = false;
            this.gridViewLeft.OptionsView.ShowGroupPanel = false;
            this.gridViewLeft.SortInfo.AddRange(new DevExpress.XtraGrid.Columns.GridColumnSortInfo[] {
            new DevExpress.XtraGrid.Columns.GridColumnSortInfo(this.colCodificaCompleta, DevExpress.Data.ColumnSortOrder.Ascending)});
            // 
            // colCodificaCompleta
            // 
            this.colCodificaCompleta.Caption = "Codice Conto";
            this.colCodificaCompleta.FieldName = "CodificaCompleta";
            this.colCodificaCompleta.Name = "colCodificaCompleta";
            this.colCodificaCompleta.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colCodificaCompleta.SortMode = DevExpress.XtraGrid.ColumnSortMode.DisplayText;
            this.colCodificaCompleta.Visible = true;
            this.colCodificaCompleta.VisibleIndex = 0;
            this.colCodificaCompleta.Width = 100;
            // 
            // colContoPDC
            // 
            this.colContoPDC.Caption = "Descrizione conto";
            this.colContoPDC.FieldName = "ContoPDC";
            this.colContoPDC.Name = "colContoPDC";
            this.colContoPDC.Visible = true;
            this.colContoPDC.VisibleIndex = 1;
            this.colContoPDC.Width = 120;
            // 
            // colElementoPDC
            // 
            this.colElementoPDC.Caption = "Ramo di appartenenza";
            this.colElementoPDC.FieldName = "ElementoPDC";
            this.colElementoPDC.Name = "colElementoPDC";
            this.colElementoPDC.Visible = true;
            this.colElementoPDC.VisibleIndex = 2;
            this.colElementoPDC.Width = 140;
            // 
            // colOID
            // 
            this.colOID.Caption = "OID";
            this.colOID.FieldName = "OID";
            this.colOID.Name = "colOID";
            // 
            // colIDContoPDC
            // 
            this.colIDContoPDC.Caption = "IDContoPDC";
            this.colIDContoPDC.FieldName = "IDContoPDC";
            this.colIDContoPDC.Name = "colIDContoPDC";
            // 
            // colCodifica
            // 
            this.colCodifica.Caption = "Codifica";
            this.colCodifica.FieldName = "Codifica";
            this.colCodifica.Name = "colCodifica";
            // 
            // colIDTipoConto
            // 
            this.colIDTipoConto.Caption = "IDTipoConto";
            this.colIDTipoConto.FieldName = "IDTipoConto";
            this.colIDTipoConto.Name = "colIDTipoConto";
            // 
            // colCategoriaConto
            // 
            this.colCategoriaConto.Caption = "CategoriaConto";
            this.colCategoriaConto.FieldName = "CategoriaConto";
            this.colCategoriaConto.Name = "colCategoriaConto";
            // 
            // colCondizioneContabile
            // 
            this.colCondizioneContabile.Caption = "CondizioneContabile";
            this.colCondizioneContabile.FieldName = "CondizioneContabile";
            this.colCondizioneContabile.Name = "colCondizioneContabile";
            // 
            // colIDTipoContoCEE
            // 
            this.colIDTipoContoCEE.Caption = "IDTipoContoCEE";
            this.colIDTipoContoCEE.FieldName = "IDTipoContoCEE";
            this.colIDTipoContoCEE.Name = "colIDTipoContoCEE";
            // 
            // colDecodificaRomana
            // 
            this.colDecodificaRomana.Caption = "DecodificaRomana";
            this.colDecodificaRomana.FieldName = "DecodificaRomana";
            this.colDecodificaRomana.Name = "colDecodificaRomana";
            // 
            // colIDElementoPDC
            // 
            this.colIDElementoPDC.Caption = "IDElementoPDC";
            this.colIDElementoPDC.FieldName = "IDElementoPDC";
            this.colIDElementoPDC.Name = "colIDElementoPDC";
            // 
            // colIDPianoDeiConti
            // 
            this.colIDPianoDeiConti.Caption = "IDPianoDeiConti";
            this.colIDPianoDeiConti.FieldName = "IDPianoDeiConti";
            this.colIDPianoDeiConti.Name = "colIDPianoDeiConti";
            // 
            // colPianoDeiConti
            // 
            this.colPianoDeiConti.Caption = "PianoDeiConti";
            this.colPianoDeiConti.FieldName = "PianoDeiConti";
            this.colPianoDeiConti.Name = "colPianoDeiConti";
            // 
            // colTipoPDC
            // 
            this.colTipoPDC.Caption = "TipoPDC";
            this.colTipoPDC.FieldName = "TipoPDC";
            this.colTipoPDC.Name = "colTipoPDC";
            // 
            // colIDEsercizio
            // 
            this.colIDEsercizio.Caption = "IDEsercizio";
            this.colIDEsercizio.FieldName = "IDEsercizio";
            this.colIDEsercizio.Name = "colIDEsercizio";
            // 
            // colIDTipoEsercizio
            // 
            this.colIDTipoEsercizio.Caption = "IDTipoEsercizio";
            this.colIDTipoEsercizio.FieldName = "IDTipoEsercizio";
            this.colIDTipoEsercizio.Name = "colIDTipoEsercizio";
            // 
            // colIDAzienda
            // 
            this.colIDAzienda.Caption = "IDAzienda";
            this.colIDAzienda.FieldName = "IDAzienda";
            this.colIDAzienda.Name = "colIDAzienda";
            // 
            // colEsercizio
            // 
            this.colEsercizio.Caption = "Esercizio";
            this.colEsercizio.FieldName = "Esercizio";
            this.colEsercizio.Name = "colEsercizio";
            // 
            // colDataInizio
            // 
            this.colDataInizio.Caption = "DataInizio";
            this.colDataInizio.FieldName = "DataInizio";
            this.colDataInizio.Name = "colDataInizio";
            // 
            // colDataFine
            // 
            this.colDataFine.Caption = "DataFine";
            this.colDataFine.FieldName = "DataFine";
            this.colDataFine.Name = "colDataFine";
            // 
            // colCodificaCompletaRamo
            // 
            this.colCodificaCompletaRamo.Caption = "CodificaCompletaRamo";
            this.colCodificaCompletaRamo.FieldName = "CodificaCompletaRamo";
            this.colCodificaCompletaRamo.Name = "colCodificaCompletaRamo";
            // 
            // colIDTipoContoRamo
            // 
            this.colIDTipoContoRamo.Caption = "IDTipoContoRamo";
            this.colIDTipoContoRamo.FieldName = "IDTipoContoRamo";
            this.colIDTipoContoRamo.Name = "colIDTipoContoRamo";
            // 
            // SelectSaldoContoDialog
            // 
            this.AcceptButton = this.simpleButtonOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.simpleButtonCancel;
            this.ClientSize = new System.Drawing.Size(852, 420);
            this.Controls.Add(this.panelFill);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SelectSaldoContoDialog";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Aggiungi/Rimuovi Conti";
            this.Load += new System.EventHandler(this.SelectSaldoContoDialog_Load);
            this.panelFill.ResumeLayout(false);
            this.panelFill.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl3)).EndInit();
            this.groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.radioGroup1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLeft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLeft)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
