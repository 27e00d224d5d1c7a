/*
 * Shows a header and a vertical stack of clickable task links built from a list, and raises
 * TaskClicked with the item behind the clicked link. Assigning DataSource disposes the old links
 * and creates one RoundedLinkLabel for each item that implements ICustomTypeDescriptor. Each link
 * takes its text from the property named by DisplayMember and its icon from the resources, and the
 * link heights are totalled in CalculatedHeight. DisplayMember must be set before DataSource,
 * since it is only read during that assignment. Link background follows the skin of the hosting
 * MainForm, both when links are built and when the skin style changes.
 */
namespace TalviTra.Controls {
	using System;
	using System.Collections;
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;
	using DevExpress.XtraEditors;
	using Lorbemex.OBRAZO.Navigator;
	using TalviTra.Properties;

	public class VerticalTasksView : DevExpress.XtraEditors.XtraUserControl {
		private string _DisplayMember;
		private IList _DataSource;
		private LabelControl HeaderLabel;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;

		public event TaskClickedEventHandler TaskClicked;
		/// <summary>
		/// Sum of link heights plus 32 above and 32 below, recomputed on each non-null DataSource
		/// assignment; e.g. three links give 32 + 3×41 + 32 = 187.
		/// </summary>
		private int calculatedHeight;

		public VerticalTasksView() {
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
			LookAndFeel.StyleChanged += new EventHandler(LookAndFeel_StyleChanged);
		}

		public int CalculatedHeight {
			get {
				return calculatedHeight;
			}
		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing ) {
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.HeaderLabel = new DevExpress.XtraEditors.LabelControl();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.SuspendLayout();
			// 
			// HeaderLabel
			// 
			this.HeaderLabel.Appearance.Font = new System.Drawing.Font("Arial", 14.25F, System.Drawing.FontStyle.Bold);
			this.HeaderLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(44)))), ((int)(((byte)(150)))));
			this.HeaderLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.HeaderLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.HeaderLabel.Location = new System.Drawing.Point(0, 15);
			this.HeaderLabel.Name = "HeaderLabel";
			this.HeaderLabel.Size = new System.Drawing.Size(53, 22);
			this.HeaderLabel.TabIndex = 27;
			this.HeaderLabel.Text = "Testo";
			// 
			// panelControl1
			// 
			this.panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.panelControl1.Appearance.ForeColor = System.Drawing.Color.Transparent;
			this.panelControl1.Appearance.Options.UseBackColor = true;
			this.panelControl1.Appearance.Options.UseForeColor = true;
			this.panelControl1.AutoSize = true;
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Location = new System.Drawing.Point(4, 47);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(292, 51);
			this.panelControl1.TabIndex = 28;
			// 
			// VerticalTasksView
			// 
			this.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.Appearance.Options.UseBackColor = true;
			this.AutoSize = true;
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.HeaderLabel);
			this.Name = "VerticalTasksView";
			this.Size = new System.Drawing.Size(300, 128);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion


		public string TopLabel {
			get {
				return HeaderLabel.Text;
			}
			set {
				HeaderLabel.Text = value;
			}
		}

		public string DisplayMember {
			get {
				return _DisplayMember;
			}
			set {
				_DisplayMember = value;
			}
		}

		public IList DataSource {
			get {
				return _DataSource;
			}
			set {
				// Runs on every assignment, null included, so each set narrows the panel by 2%;
				// e.g. 292 becomes 292×98/100 = 286.
				panelControl1.Width = (panelControl1.Width * 98) / 100;
				if (value == null) {
					return;
				}
				_DataSource = value;

				SuspendLayout();
				// Disposing a child removes it from panelControl1.Controls, so index 0 names the
				// next old link until none remain.
				while (panelControl1.Controls.Count > 0) {
					panelControl1.Controls[0].Dispose();
				}
				calculatedHeight = 32;
				foreach (object o in _DataSource) {
					ICustomTypeDescriptor typeDescriptor = o as ICustomTypeDescriptor;
					if (typeDescriptor != null) {
						// Items without ICustomTypeDescriptor are skipped; the rest are also cast
						// to Task to find their icon resource, which is scaled to 20×20.
						PropertyDescriptor property = typeDescriptor.GetProperties()[DisplayMember];
						Icon i = (Icon)Resources.ResourceManager.GetObject(((Task)o).ImageResourceName);
						Bitmap bmp = ResizeBitmap(i.ToBitmap(),20,20);

						RoundedLinkLabel l = new RoundedLinkLabel();
						l.Font = new Font("Arial", 10);
						l.Size = new Size(0, 32);
						l.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
						l.GradientHighColor = Color.FromArgb(182, 207, 239);
						l.GradientLowColor = Color.FromArgb(125, 166, 255);
						// With one of these three skin names, compared in lower case, the link
						// takes the form's back colour; otherwise it takes the colour of the
						// parent's parent.
						if((ParentForm as MainForm).LookAndFeel.ActiveSkinName.ToLower() == "office 2010 blue" || (ParentForm as MainForm).LookAndFeel.ActiveSkinName.ToLower() == "money twins" || (ParentForm as MainForm).LookAndFeel.ActiveSkinName.ToLower() == "blue"){
							l.BackColor = ParentForm.BackColor;
						} else {
							l.BackColor = Parent.Parent.BackColor;
						}

						// Base height 32 scaled by 130% with integer division gives 41 pixels.
						l.Height = l.Height * 130 / 100;
						calculatedHeight += l.Height;
						l.ShadowSize = new Size(3, 3);
						l.ShadowColor = Color.Transparent;
						l.Dock = DockStyle.Top;
						l.Padding = new Padding(35, 0, 0, 0);
						l.Image = bmp;
						l.ImageAlign = ContentAlignment.MiddleLeft;
						l.Text = (string)property.GetValue(o);
						l.TextAlign = ContentAlignment.MiddleLeft;
						l.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
						l.Click += new EventHandler(Label_Click);
						// Tag keeps the item so Label_Click can pass it to TaskClicked.
						l.Tag = o;

						panelControl1.Controls.Add(l);
					}
				}

				calculatedHeight += 32;
				ResumeLayout();
			}
		}

		/// <summary>
		/// Repeats the colour choice made in DataSource so existing links follow a skin change.
		/// </summary>
		void LookAndFeel_StyleChanged(object sender, EventArgs e) {
			foreach (Control c in panelControl1.Controls) {
				if (c is RoundedLinkLabel) {
					if((ParentForm as MainForm).LookAndFeel.ActiveSkinName.ToLower() == "office 2010 blue" || (ParentForm as MainForm).LookAndFeel.ActiveSkinName.ToLower() == "money twins" || (ParentForm as MainForm).LookAndFeel.ActiveSkinName.ToLower() == "blue") {
						((RoundedLinkLabel)c).BackColor = ParentForm.BackColor;
					} else {
						((RoundedLinkLabel)c).BackColor = Parent.Parent.BackColor;
					}
				}
			}
		}

		/// <summary>
		/// Raises TaskClicked only when a handler is attached, passing the Task kept in the clicked
		/// link's Tag.
		/// </summary>
		private void Label_Click(object sender, EventArgs e) {
			if (TaskClicked != null) {
				TaskClicked(this, new TaskClickedEventArgs((Task)((Label)sender).Tag));
			}
		}

		/// <summary>
		/// Draws b scaled onto a new bitmap of the requested size and returns that new bitmap.
		/// </summary>
		private Bitmap ResizeBitmap(Bitmap b, int nWidth, int nHeight) {
			Bitmap result = new Bitmap(nWidth, nHeight);
			using (System.Drawing.Graphics g = System.Drawing.Graphics.FromImage((System.Drawing.Image)result))
				g.DrawImage(b, 0, 0, nWidth, nHeight);
			return result;
		}
	}
}
