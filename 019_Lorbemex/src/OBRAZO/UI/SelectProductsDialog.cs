/*
 * Lets the user move articles between an available grid and a selected grid, capped at
 * MAXPRODUCTS, and returns the choice through ArticoliSelezionati. The caller sets Session,
 * IDAzienda and any preselected ArticoliSelezionati before showing the form. Load queries
 * non-cancelled articles of that company and splits them by OID between the two grids. The add and
 * remove buttons, also reached by double-click, move the focused row from one XPCollection to the
 * other and re-check which button is enabled. On close, the selected grid's rows are copied back
 * into ArticoliSelezionati without looking at DialogResult.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.Xpo;
using DevExpress.Data.Filtering;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using System.Collections;
using Lorbemex.OBRAZO.Legacy.ReadOnly;
using DevExpress.XtraEditors;

namespace Lorbemex.OBRAZO.UI {
	public partial class SelectProductsDialog : XtraForm {
		/// <summary>
		/// Limit on selected rows: add is disabled when the selected view reaches it, and
		/// double-clicks in the available grid are ignored at or above it.
		/// </summary>
		private const int MAXPRODUCTS = 10;
		/// <summary>
		/// Serves as both input and output: read by Load to split the grids, then cleared (or
		/// created) and refilled in FormClosed, but only if the selected grid has a data source.
		/// </summary>
		private ElencoArticoliCollection _articoliSelezionati;
		private int _idFiliale;
		private DevExpress.Xpo.Session session;
		private int _idAzienda;

		public SelectProductsDialog() {
			InitializeComponent();
		}

		public ElencoArticoliCollection ArticoliSelezionati {
			get { return _articoliSelezionati; }
			set { _articoliSelezionati = value; }
		}

		/// <summary>
		/// Uses SelectedIndex, not EditValue: indexes 0, 1 and 2 match the items whose values are
		/// 1, 2 and -1.
		/// </summary>
		public int RadioGroupGiacenzaDisponibilitàIndexSelected {
			get { return radioGroupColumSelected.SelectedIndex; }
			set { radioGroupColumSelected.SelectedIndex = value; }
		}

		public int RadioGroupDescrizioneIndexSelected {
			get { return radioGroupColDescrizione.SelectedIndex; }
			set { radioGroupColDescrizione.SelectedIndex = value; }
		}

		public decimal NumberOfDecimal {
			get { return spinEditNDecimali.Value; }
			set { spinEditNDecimali.Value = value; }
		}

		public int IDFiliale {
			get { return _idFiliale; }
			set { _idFiliale = value; }
		}

		public DevExpress.Xpo.Session Session {
			get { return session; }
			set { session = value; }
		}

		public int IDAzienda {
			get { return _idAzienda; }
			set { _idAzienda = value; }
		}

		private void SelectProductsDialog_Load(object sender, EventArgs e) {
			Icon = Lorbemex.OBRAZO.UI.Properties.Resources.IDI_DMT;

			#region creo il filtro
			// Base criteria shared by both grids: non-cancelled articles of IDAzienda.
			GroupOperator criterio = new GroupOperator() { OperatorType = GroupOperatorType.And };
			criterio.Operands.Add(new BinaryOperator("Annullato", false));
			criterio.Operands.Add(new BinaryOperator("IDAzienda", this.IDAzienda));
			#endregion //creo il filtro

			XPCollection collA;
			if (this.ArticoliSelezionati != null && this.ArticoliSelezionati.Count > 0) {
				ArrayList oidArticoli = new ArrayList();
				foreach (InformationAboutProducts articolo in this.ArticoliSelezionati) {
					oidArticoli.Add(articolo.OID);
				}
				// v copies the base operands before criterio gets its NOT IN. If the order were
				// swapped, v would hold both IN and NOT IN on the same OIDs and match nothing.
				GroupOperator v = new GroupOperator();
				v.Operands.AddRange(criterio.Operands);
				v.Operands.Add(new InOperator("OID", oidArticoli));

				collA = new XPCollection(this.session, typeof(IERepArticolo), v);
				// The NOT IN keeps the available grid disjoint from the selected one.
				criterio.Operands.Add(new NotOperator(new InOperator("OID", oidArticoli)));
				removeButton.Enabled = true;
			} else {
				// With nothing preselected, the selected grid has no collection until the first
				// add creates one.
				collA = null;
			}

			this.gridControlSelected.DataSource = collA;
			XPCollection collD = new XPCollection(this.session, typeof(IERepArticolo), criterio);

			// Loads before reading Count. Example: with 10 preselected, DataRowCount is 10, so add
			// stays disabled.
			collD.Load();
			if (collD.Count > 0 && this.viewSelected.DataRowCount < MAXPRODUCTS) {
				this.addButton.Enabled = true;
			}
			this.gridControlAvaiable.DataSource = collD;
		}

		private void addButton_Click(object sender, EventArgs e) {
			if (this.viewAvaiable.FocusedRowHandle >= 0) {
				IERepArticolo articolo = (IERepArticolo)this.viewAvaiable.GetRow(this.viewAvaiable.FocusedRowHandle);
				if (this.viewSelected.DataSource == null) {
					// The first add needs a collection to exist, so one is built filtered to this
					// article's OID.
					this.gridControlSelected.DataSource = new XPCollection(this.session, typeof(IERepArticolo), new BinaryOperator("OID", articolo.OID));
				} else {
					((XPCollection)this.viewSelected.DataSource).Add(articolo);
				}
				this.viewSelected.RefreshData();
				this.viewAvaiable.DeleteRow(this.viewAvaiable.FocusedRowHandle);
				this.viewAvaiable.RefreshData();

				if (!removeButton.Enabled) {
					removeButton.Enabled = true;
				}

				// Example: 9 selected plus this one makes 10, which disables add; an emptied
				// available grid disables it too.
				if (this.viewAvaiable.DataRowCount == 0 || this.viewSelected.DataRowCount == MAXPRODUCTS) {
					this.addButton.Enabled = false;
				}
			}
		}

		private void removeButton_Click(object sender, EventArgs e) {
			if (this.viewSelected.FocusedRowHandle >= 0) {
				IERepArticolo articolo = (IERepArticolo)this.viewSelected.GetRow(this.viewSelected.FocusedRowHandle);
				((XPCollection)this.viewAvaiable.DataSource).Add(articolo);
				this.viewSelected.DeleteRow(this.viewSelected.FocusedRowHandle);
				this.viewSelected.RefreshData();
				this.viewAvaiable.RefreshData();
				// After a removal the count is at most 9 when the limit was kept, which re-enables
				// add.
				if (this.viewSelected.DataRowCount < MAXPRODUCTS) {
					addButton.Enabled = true;
				} else {
					addButton.Enabled = false;
				}
				if (this.viewSelected.DataRowCount == 0) {
					removeButton.Enabled = false;
				}
			}
		}

		private void SelectProductsDialog_FormClosed(object sender, FormClosedEventArgs e) {
			if (this.gridControlSelected.DataSource != null) {
				if (this.ArticoliSelezionati == null) {
					this.ArticoliSelezionati = new ElencoArticoliCollection();
				} else {
					this.ArticoliSelezionati.Clear();
				}
				foreach (IERepArticolo a in (XPCollection)this.gridControlSelected.DataSource) {
					this.ArticoliSelezionati.Add(new InformationAboutProducts(a));
				}
			}
		}

		/// <summary>
		/// Translates the special filter-list captions into Italian. The loop returns at the first
		/// FilterItem with any other text, leaving later items as they are.
		/// </summary>
		private void view_ShowFilterPopupListBox(object sender, FilterPopupListBoxEventArgs e) {
			foreach (object obj in e.ComboBox.Items) {
				if (obj is FilterItem) {
					FilterItem item = (FilterItem)obj;
					switch (item.Text) {
					case "(All)":
						item.Text = "(Tutti)";
						break;
					case "(Custom)":
						item.Text = "(Personalizza filtro)";
						break;
					case "(Blanks)":
						item.Text = "(Vuoti)";
						break;
					case "(Non blanks)":
						item.Text = "(Non vuoti)";
						break;
					default:
						return;
					}
				}
			}
		}

		private void gridControlAvaiable_DoubleClick(object sender, EventArgs e) {
			GridHitInfo hitInfo = viewAvaiable.CalcHitInfo((sender as Control).PointToClient(MousePosition));
			if (viewSelected.RowCount >= MAXPRODUCTS)
				return;
			if (hitInfo.InRow && hitInfo.RowHandle >= 0) {
				// Null arguments are harmless because addButton_Click ignores them and works on
				// the focused row.
				addButton_Click(null, null);
			} 
		}

		private void gridControlSelected_DoubleClick(object sender, EventArgs e) {
			GridHitInfo hitInfo = viewSelected.CalcHitInfo((sender as Control).PointToClient(MousePosition));
			if (hitInfo.InRow && hitInfo.RowHandle >= 0) {
				removeButton_Click(null, null);
			}
		}

		private void gridControlAvaiable_ProcessGridKey(object sender, KeyEventArgs e) {
			NextControlFromGridControl(sender, e);
		}

		private void gridControlSelected_ProcessGridKey(object sender, KeyEventArgs e) {
			NextControlFromGridControl(sender, e);
		}

		/// <summary>
		/// On Tab in the last cell of the last row, or Shift+Tab in the first cell of the first
		/// row, focus leaves the grid for the next or previous control. Any open editor is closed
		/// first, and e.Handled stops the grid from also handling the key.
		/// </summary>
		private void NextControlFromGridControl(object sender, KeyEventArgs e) {
			if (e.KeyCode == Keys.Tab) {
				GridControl gridControl = sender as GridControl;
				GridView View = gridControl.FocusedView as GridView;

				if ((e.Modifiers == Keys.None && View.IsLastRow &&
					 View.FocusedColumn.VisibleIndex == View.VisibleColumns.Count - 1) ||
					(e.Modifiers == Keys.Shift && View.IsFirstRow && View.FocusedColumn.VisibleIndex == 0)) {
					if (View.IsEditing)
						View.CloseEditor();
					SelectNextControl(gridControl, e.Modifiers == Keys.None, false, true, true);
					e.Handled = true;
				}
			}
		}
	}
}
