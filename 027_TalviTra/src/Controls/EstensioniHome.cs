/*
 * Shows the current branch's custom extension functions as a page of task panels. UpdateView
 * selects the branch's root menu items, or the one item chosen in a tree, sorted by Progressivo.
 * It then resets the shared layout fields and passes the items to the recursive PopulateTreeView.
 * That method walks the menu hierarchy and keeps only groups and functions whose OID is 10000 or
 * more. Each group with extension children gets a VerticalCustomTasksView in a three-column grid,
 * with a VerticalCustomRoundLabel header whenever the top-level Progressivo changes. Panel clicks
 * are re-raised through TaskClicked.
 */
using System;

using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.Data.Filtering;
using DevExpress.XtraEditors;

using DevExpress.Xpo;

using Lorbemex.OBRAZO.Legacy;
using Lorbemex.OBRAZO.Legacy.ReadOnly;


namespace TalviTra.Controls
{
    public class EstensioniHome : DevExpress.XtraEditors.XtraUserControl, IMenuLoadableOtherCustomControl, IMenuLoadableControl
    {
        /// <summary>
        /// Height of the tallest panel in the grid row being filled; it is added to top when the
        /// row closes or a new section starts.
        /// </summary>
        private int maxHeight = 0;
        /// <summary>
        /// Running 1-based slot counter: numCol % 3 gives the column (1 = left, 2 = middle, 0 =
        /// right).
        /// </summary>
        private int numCol = 1;
        /// <summary>
        /// Y coordinate where the next header or panel row is placed; it starts at 8 on each
        /// UpdateView.
        /// </summary>
        private int top = 8;
        /// <summary>
        /// Progressivo of the top-level menu item whose subtree is being walked.
        /// </summary>
        private int iProgressivo = 0;
        /// <summary>
        /// Progressivo for which a section header was last drawn; when it differs from
        /// iProgressivo, a new header and a new grid row are started.
        /// </summary>
        private int iOldProgressivo = 0;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.LabelControl StartTaskLabel;

        public event TaskClickedEventHandler TaskClicked;

        public EstensioniHome()
        {
            InitializeComponent();
        }

        #region IMenuLoadableControl Members

        Control IMenuLoadableControl.Control
        {
            get
            {
                return this;
            }
        }

        #endregion

        public string Title
        {
            get { return GetTitle(); }
        }

        public void Clean()
        {
            SuspendLayout();
            // Walks backwards so removals do not shift the indices still to be visited; index 0,
            // where InitializeComponent placed StartTaskLabel first, is never visited.
            for (int i = Controls.Count - 1; i > 0; i--)
            {
                Control c = Controls[i];
                if (c is VerticalCustomTasksView)
                {
                    this.Controls.Remove(c);
                }
                if (c is VerticalCustomRoundLabel)
                {
                    this.Controls.Remove(c);
                }
            }
            ResumeLayout(true);
            PerformLayout();
        }

        public void UpdateView()
        {
            this.UpdateView(null);
        }

        /// <summary>
        /// With a node whose Tag is not a Funzione, the Tag is taken as a VoceMenu OID and only
        /// that item's subtree is laid out; otherwise every root item of the current Filiale is
        /// used.
        /// </summary>
        public void UpdateView(TreeNode selectedNode)
        {

            Cursor formdefcursor = null;
            // The current cursor is saved so it can be put back after the wait cursor shown during
            // the queries and layout.
            formdefcursor = Cursor;

            this.Cursor = Cursors.WaitCursor;

           
            SuspendLayout();

            GroupOperator go = new GroupOperator();
            go.OperatorType = GroupOperatorType.And;
            go.Operands.Add(new BinaryOperator("Filiale", DMTApplicationGlobals.Instance.Filiale));
            if (selectedNode != null && selectedNode.Tag != null && !(selectedNode.Tag is Funzione))
                go.Operands.Add(new BinaryOperator("OID", Convert.ToInt32(selectedNode.Tag)));
            else
                go.Operands.Add(new NullOperator("VoceMenuPadre"));

            XPCollection<VoceMenu> VociMenu = new XPCollection<VoceMenu>(DMTApplicationGlobals.Instance.GetSession(), go);
            // Only this root query is sorted; the recursive child collections keep their own
            // order.
            VociMenu.Sorting.Add(new SortProperty("Progressivo", DevExpress.Xpo.DB.SortingDirection.Ascending));

            TreeNode rootNode = new TreeNode("root");

            // Layout state is shared across the whole recursive walk, so it must be reset before
            // each rebuild or new panels would continue below the old ones.
            top = 8;
            numCol = 1;
            maxHeight = 0;
            iProgressivo = 0;
            iOldProgressivo = 0;

            PopulateTreeView(rootNode, VociMenu, selectedNode);


            // Visibility follows the tree nodes produced, not the panels placed, so a group with
            // children hides the label even when it has no extensions.
            if (rootNode.Nodes.Count > 0)
            {
                StartTaskLabel.Visible = false;
            }
            else
            {
                StartTaskLabel.Visible = true;

                ConfigurazioneMenu config = null;
                try
                {
                    // Falls back to the designer text when configuration record 1 cannot be loaded
                    // or has a blank TitoloEstensioni.
                    config = DMTApplicationGlobals.Instance.GetSession().GetObjectByKey<ConfigurazioneMenu>(1);
                }
                catch { }

                if (config != null && config.TitoloEstensioni != null && config.TitoloEstensioni.Trim().Length > 0)
                {
                    StartTaskLabel.Text = config.TitoloEstensioni;
                }
            }


            ResumeLayout(true);
            PerformLayout();

            if (formdefcursor != null)
                this.Cursor = formdefcursor;



          
        }

        private void EstensioniHome_Load(object sender, EventArgs e)
        {
            if (DesignMode)
            {
                return;
            }
            UpdateView();
        }

        private void PopulateTreeView(TreeNode parentNode, XPCollection<VoceMenu> vociMenu, TreeNode selNode)
        {
            int iTotalNodi;

            // A failed load of the collection is retried once; a second failure is treated as an
            // empty collection.
            try
            {
                iTotalNodi = vociMenu.Count;
            }
            catch (DevExpress.Xpo.Exceptions.CannotLoadObjectsException exCLO)
            {
                exCLO.ToString();
                try
                {
                    iTotalNodi = vociMenu.Count;
                }
                catch (DevExpress.Xpo.Exceptions.CannotLoadObjectsException exCLO2)
                {
                    exCLO2.ToString();
                    iTotalNodi = 0;
                }
            }

            for (int i = 0; i < iTotalNodi; i++)
            {
                VoceMenu vocemenu = (VoceMenu)vociMenu[i];

                // Items with a Funzione below 10000 are skipped entirely, along with their
                // subtrees; only pure groups and extension functions are kept.
                if (vocemenu.Funzione == null || vocemenu.Funzione.OID >= 10000)
                {

                    // Top-level items set the section key, so every group below them shares one
                    // header.
                    if (vocemenu.VoceMenuPadre == null)
                    {
                        iProgressivo = vocemenu.Progressivo;
                    }

                    TreeNode newNode = new TreeNode(vocemenu.Menu);

                    XPCollection<VoceMenu> subVociMenu;

                    GroupOperator go = new GroupOperator();
                    go = new GroupOperator();
                    go.OperatorType = GroupOperatorType.And;
                    go.Operands.Add(new BinaryOperator("Filiale", DMTApplicationGlobals.Instance.Filiale));
                    go.Operands.Add(new BinaryOperator("VoceMenuPadre", vocemenu));
                    subVociMenu = new XPCollection<VoceMenu>(DMTApplicationGlobals.Instance.GetSession(), go);

                    // Recurses first so newNode.Nodes tells whether the group has any usable
                    // children before a panel is built for it.
                    PopulateTreeView(newNode, subVociMenu, null);

                    if (vocemenu.Funzione == null)
                    {
                        if (newNode.Nodes.Count > 0)
                        {
                            VerticalCustomTasksView vtv = new VerticalCustomTasksView();
                            VerticalCustomRoundLabel vtvl = new VerticalCustomRoundLabel();

                            go = new GroupOperator();
                            go.OperatorType = GroupOperatorType.And;
                            go.Operands.Add(new BinaryOperator("Filiale", DMTApplicationGlobals.Instance.Filiale));
                            go.Operands.Add(new BinaryOperator("VoceMenuPadre", vocemenu));
                            // The panel lists only the group's direct extension children, whose
                            // Funzione OID lies between 10000 and 999999.
                            go.Operands.Add(new BetweenOperator("Funzione.OID", 10000, 999999));


                            XPCollection<VoceMenu> subVociMenuEstensioni = new XPCollection<VoceMenu>(DMTApplicationGlobals.Instance.GetSession(), go);

                            if (subVociMenuEstensioni.Count > 0)
                            {
                                if (iOldProgressivo != iProgressivo)
                                {
                                    iOldProgressivo = iProgressivo;

                                    // Starting a section closes the partly filled row: top moves
                                    // below its tallest panel.
                                    top += maxHeight;
                                    // Moves numCol to the next row start (a value with numCol % 3
                                    // == 1). For example, 2 becomes 1 + (0 + 1) * 3 = 4 and 3
                                    // becomes 1 + 1 * 3 = 4, while 4 stays 4 because that row is
                                    // still empty.
                                    if (numCol % 3 > 1)
                                    {
                                        numCol = 1 + (int)(((int)numCol / 3) + 1) * 3;
                                    }
                                    else
                                    {
                                        numCol = 1 + (int)((int)numCol / 3) * 3;
                                    }

                                    vtvl.Name = "VerticalCustomTasksLabel" + newNode.Text;
                                    // The header shows the grandparent's text when there is one,
                                    // otherwise the parent's, and for a root group its own text.
                                    if (vocemenu.VoceMenuPadre != null)
                                    {
                                        if (vocemenu.VoceMenuPadre.VoceMenuPadre != null)
                                        {
                                            vtvl.TopLabel = vocemenu.VoceMenuPadre.VoceMenuPadre.Menu.ToString();
                                        }
                                        else
                                        {
                                            vtvl.TopLabel = vocemenu.VoceMenuPadre.Menu.ToString();
                                        }
                                    }
                                    else
                                    {
                                        vtvl.TopLabel = vocemenu.Menu.ToString();
                                    }

                                    this.Controls.Add(vtvl);

                                    vtvl.Appearance.BackColor = System.Drawing.Color.Transparent;
                                    vtvl.Appearance.Options.UseBackColor = true;

                                    vtvl.Location = new System.Drawing.Point(4, top);
                                    vtvl.Height = 43;
                                    vtvl.Width = 1000;
                                    // The 43-pixel header takes up vertical space before the
                                    // panels of its section.
                                    top += vtvl.Height;
                                }

                                vtv.Name = "verticalCustomTasksView" + newNode.Text;
                                vtv.TopLabel = newNode.Text;

                                this.Controls.Add(vtv);

                                vtv.Appearance.BackColor = System.Drawing.Color.Transparent;
                                vtv.Appearance.Options.UseBackColor = true;
                                vtv.AutoSize = true;

                                // Columns are fixed 300 pixels apart: x = 64, 364 and 664 for
                                // slots 1, 2 and 0 modulo 3.
                                if (numCol % 3 == 1)
                                {
                                    vtv.Location = new System.Drawing.Point(64, top);
                                }
                                else if (numCol % 3 == 2)
                                {
                                    vtv.Location = new System.Drawing.Point(364, top);
                                }
                                else
                                {
                                    vtv.Location = new System.Drawing.Point(664, top);
                                }

                                vtv.DisplayMember = "Menu";
                                vtv.DataSource = subVociMenuEstensioni;

                                // The height is taken from the bound data after DataSource is set,
                                // so this line must follow the binding.
                                vtv.Height = vtv.CalculatedHeight;

                                if (maxHeight < vtv.Height)
                                {
                                    maxHeight = vtv.Height;
                                }

                                // After the right-hand column the row is complete, so top advances
                                // by the row's tallest panel and the running maximum starts again.
                                if ((numCol % 3) == 0)
                                {
                                    top += maxHeight;
                                    maxHeight = 0;
                                }

                                numCol++;

                                // Each panel's clicks are forwarded, so a consumer only needs to
                                // handle this control's TaskClicked.
                                vtv.TaskClicked += new TaskClickedEventHandler(verticalTasksView_TaskClick);
                            }

                            // The group node is kept whenever it has children, even if none of
                            // them is an extension and no panel was placed.
                            parentNode.Nodes.Add(newNode);
                        }
                    }
                    else
                    {
                        newNode.ImageKey = "IDI_ESTENSIONI";
                        newNode.SelectedImageKey = "IDI_ESTENSIONI";
                        // Leaf extension nodes carry their Funzione in Tag, which
                        // UpdateView(TreeNode) uses to tell them apart from group nodes.
                        newNode.Tag = vocemenu.Funzione;
                        parentNode.Nodes.Add(newNode);
                    }
                }
            }
        }

        /// <summary>
        /// Re-raises the panel's click with this control as sender, passing the same Funzione in a
        /// new argument object.
        /// </summary>
        private void verticalTasksView_TaskClick(System.Object sender, TaskClickedEventArgs e)
        {
            if (TaskClicked != null)
            {
                TaskClicked(this, new TaskClickedEventArgs(e.Funzione));
            }
        }

        private string GetTitle()
        {
            // A negative Filiale OID means no branch is selected; otherwise the title is "company
            // description [branch description]".
            if (DMTApplicationGlobals.Instance.Filiale.OID < 0)
            {
                return String.Format("{0} - Nessuna filale selezionata", Application.ProductName);
            }
            else
            {
                return String.Format("{0} [{1}]", DMTApplicationGlobals.Instance.Filiale.Attivita.Azienda.Descrizione,
                    DMTApplicationGlobals.Instance.Filiale.Descrizione);
            }
        }

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// StartTaskLabel is the only control added here, so it sits at index 0 of Controls, ahead
		/// of every panel added at run time.
		/// </summary>
		private void InitializeComponent() {
			this.StartTaskLabel = new DevExpress.XtraEditors.LabelControl();
			this.SuspendLayout();
			// 
			// StartTaskLabel
			// 
			this.StartTaskLabel.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
			this.StartTaskLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(44)))), ((int)(((byte)(150)))));
			this.StartTaskLabel.Location = new System.Drawing.Point(3, 3);
			this.StartTaskLabel.Name = "StartTaskLabel";
			this.StartTaskLabel.Size = new System.Drawing.Size(316, 22);
			this.StartTaskLabel.TabIndex = 14;
			this.StartTaskLabel.Text = "Avvia una funzione personalizzata";
			// 
			// EstensioniHome
			// 
			this.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.Appearance.Options.UseBackColor = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoScroll = true;
			this.Controls.Add(this.StartTaskLabel);
			this.Name = "EstensioniHome";
			this.Size = new System.Drawing.Size(720, 627);
			this.Load += new System.EventHandler(this.EstensioniHome_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#region IMenuLoadableControl Members

		/// <summary>
		/// These explicit interface members forward directly to the base control.
		/// </summary>
		string IMenuLoadableControl.Name {
			get { return base.Name; }
		}

		Size IMenuLoadableControl.Size {
			get {
				return base.Size;
			}
			set {
				base.Size = value;
			}
		}

		bool IMenuLoadableControl.Visible {
			get {
				return base.Visible;
			}
			set {
				base.Visible = value;
			}
		}

		void IMenuLoadableControl.SuspendLayout() {
			base.SuspendLayout();
		}

		void IMenuLoadableControl.ResumeLayout(bool performLayout) {
			base.ResumeLayout(performLayout);
		}

		#endregion
	}
}
