/*
 * Shows a header caption above a stack of rounded link labels, one for each item of a list
 * assigned to DataSource. Each item becomes a link with a resized icon, the item's Menu text and a
 * gradient background, and the item is stored in the link's Tag. Clicking a link raises
 * TaskClicked carrying that item's Funzione. The setter also totals a height in CalculatedHeight,
 * and the StyleChanged handler reapplies the same skin-based background choice to links already
 * built. Because the setter reads ParentForm and Parent.Parent, the control must already sit
 * inside an XtraForm when DataSource is assigned.
 */
#region using directives

using System;
using System.ComponentModel;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Drawing;
using System.Drawing.Drawing2D;

#endregion

namespace TalviTra.Controls
{
    /// <summary>
    /// Summary description for VerticalCustomTasksView.
    /// </summary>
    public class VerticalCustomTasksView : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Property name looked up on each item's type descriptor when the list is bound.
        /// </summary>
        string _DisplayMember;
        /// <summary>
        /// Last non-null list assigned; assigning null leaves both this list and the links on
        /// screen unchanged.
        /// </summary>
        System.Collections.IList _DataSource;
        private DevExpress.XtraEditors.LabelControl HeaderLabel;
        private PanelControl panelControl1;
        public event TaskClickedEventHandler TaskClicked;
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private Container components = null;
        /// <summary>
        /// Total height from the last non-null DataSource assignment: 32, plus each link's height,
        /// plus 32.
        /// </summary>
        private int calculatedHeight;

        public VerticalCustomTasksView()
        {
            InitializeComponent();
            this.LookAndFeel.StyleChanged += new EventHandler(this.LookAndFeel_StyleChanged);
        }

        public int CalculatedHeight
        {
            get { return calculatedHeight; }
        }

        /// <summary> 
        /// Clean up any resources being used.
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.HeaderLabel = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.SuspendLayout();
            this.HeaderLabel.Appearance.Font = new System.Drawing.Font("Arial", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.HeaderLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(0)), ((System.Byte)(44)), ((System.Byte)(150)));
            this.HeaderLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.HeaderLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.HeaderLabel.Location = new System.Drawing.Point(0, 15);
            this.HeaderLabel.Name = "HeaderLabel";
            this.HeaderLabel.Size = new System.Drawing.Size(41, 18);
            this.HeaderLabel.TabIndex = 27;
            this.HeaderLabel.Text = "Testo";
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.Options.UseForeColor = true;
            this.panelControl1.AutoSize = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Location = new System.Drawing.Point(4, 41);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(292, 51);
            this.panelControl1.TabIndex = 28;
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoSize = true;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.HeaderLabel);
            this.Name = "VerticalCustomTasksView";
            this.Size = new System.Drawing.Size(300, 116);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public string TopLabel
        {
            get
            {
                return HeaderLabel.Text;
            }
            set
            {
                // Only HeaderLabel.Text changes; links are untouched and CalculatedHeight is not
                // recomputed.
                HeaderLabel.Text = value;
            }
        }

        public string DisplayMember
        {
            get { return _DisplayMember; }
            set { _DisplayMember = value; }
        }

        public IList DataSource
        {
            get { return _DataSource; }
            set
            {
                // Runs before the null check, so every assignment, null included, narrows the
                // panel by 2% with integer math: 292 becomes 28616 / 100 = 286, then 280 on the
                // next assignment.
                panelControl1.Width = panelControl1.Width * 98 / 100;
                if (value == null) return;
                _DataSource = value;
                this.SuspendLayout();
                panelControl1.Controls.Clear();

                calculatedHeight = 32;

                foreach (object node in this._DataSource)
                {
                    ICustomTypeDescriptor cust = node as ICustomTypeDescriptor;
                    // Items that are not ICustomTypeDescriptor get no link and add nothing to
                    // calculatedHeight.
                    if (cust != null)
                    {
                        PropertyDescriptor prop = cust.GetProperties()[DisplayMember];

                        // Get the node's glyph
                        Icon ico = (Icon)TalviTra.Properties.Resources.ResourceManager.GetObject("IDI_ESTENSIONI");
                        // The icon resource is loaded and shrunk to 20 by 20 pixels anew for each
                        // item, so every link holds its own bitmap.
                        Bitmap tmpImageIcon = ResizeBitmap(ico.ToBitmap(), 20, 20);

                        RoundedLinkLabel imageLabel = new RoundedLinkLabel();

                        imageLabel.Font = new Font("Arial", 10F);
                        imageLabel.Size = new System.Drawing.Size(0, 32);
                        imageLabel.GradientMode = LinearGradientMode.Vertical;
                        imageLabel.GradientHighColor = Color.FromArgb(182, 207, 239);
                        imageLabel.GradientLowColor = Color.FromArgb(125, 166, 255);

                        // ParentForm is cast to XtraForm and its skin name is lowercased before
                        // comparing. These skins give the link the form's background, and any
                        // other gives it the grandparent's, so both must be reachable at this
                        // point. The same list appears in LookAndFeel_StyleChanged, and the two
                        // must change together.
                        if (((DevExpress.XtraEditors.XtraForm)this.ParentForm).LookAndFeel.ActiveSkinName.ToLower() == "office 2010 blue" ||
                            ((DevExpress.XtraEditors.XtraForm)this.ParentForm).LookAndFeel.ActiveSkinName.ToLower() == "money twins" ||
                            ((DevExpress.XtraEditors.XtraForm)this.ParentForm).LookAndFeel.ActiveSkinName.ToLower() == "imaginary" ||
                            ((DevExpress.XtraEditors.XtraForm)this.ParentForm).LookAndFeel.ActiveSkinName.ToLower() == "caramel" ||
                            ((DevExpress.XtraEditors.XtraForm)this.ParentForm).LookAndFeel.ActiveSkinName.ToLower() == "lilian" ||
                            ((DevExpress.XtraEditors.XtraForm)this.ParentForm).LookAndFeel.ActiveSkinName.ToLower() == "the asphalt world" ||
                            ((DevExpress.XtraEditors.XtraForm)this.ParentForm).LookAndFeel.ActiveSkinName.ToLower() == "black" ||
                            ((DevExpress.XtraEditors.XtraForm)this.ParentForm).LookAndFeel.ActiveSkinName.ToLower() == "office 2010 black" ||
                            ((DevExpress.XtraEditors.XtraForm)this.ParentForm).LookAndFeel.ActiveSkinName.ToLower() == "office 2010 silver" ||
                            ((DevExpress.XtraEditors.XtraForm)this.ParentForm).LookAndFeel.ActiveSkinName.ToLower() == "blue")
                        {
                            imageLabel.BackColor = this.ParentForm.BackColor;
                        }
                        else
                        {
                            imageLabel.BackColor = this.Parent.Parent.BackColor;
                        }

                        // Height is 32 from the Size set above, so each link gets 41. Three items
                        // give 32 + 3 × 41 + 32 = 187.
                        imageLabel.Height = System.Convert.ToInt32((imageLabel.Height * 130) / 100);
                        calculatedHeight += imageLabel.Height;
                        imageLabel.ShadowSize = new Size(3, 3);
                        imageLabel.ShadowColor = Color.Transparent;
                        imageLabel.Dock = System.Windows.Forms.DockStyle.Top;
                        imageLabel.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
                        imageLabel.Image = tmpImageIcon;
                        imageLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
                        // The cast requires every ICustomTypeDescriptor item to be a VoceMenu; its
                        // Menu text becomes the link caption.
                        imageLabel.Text = ((Lorbemex.OBRAZO.Legacy.ReadOnly.VoceMenu)node).Menu;
                        imageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
                        imageLabel.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
                        
                        // Tag carries the item so Label_Click can recover its Funzione.
                        imageLabel.Click += new EventHandler(Label_Click);
                        imageLabel.Tag = node;

                        // Links from an earlier assignment were removed above, so only the new
                        // list's links are shown.
                        panelControl1.Controls.Add(imageLabel);
                    }
                }

                // Bottom allowance matching the 32 pixels the count started with.
                calculatedHeight += 32;

                // Single layout pass after all links are added, pairing with the SuspendLayout
                // above.
                this.ResumeLayout();
            }
        }

        /// <summary>
        /// Runs when this control's own look-and-feel style changes and recolors existing links by
        /// the rule used when they were created. It creates no links and recomputes no heights.
        /// </summary>
        private void LookAndFeel_StyleChanged(object sender, EventArgs e)
        {
            foreach (Control c in this.panelControl1.Controls)
            {
                if (c is RoundedLinkLabel)
                {
                    if (((DevExpress.XtraEditors.XtraForm)this.ParentForm).LookAndFeel.ActiveSkinName.ToLower() == "office 2010 blue" ||
                        ((DevExpress.XtraEditors.XtraForm)this.ParentForm).LookAndFeel.ActiveSkinName.ToLower() == "money twins" ||
                        ((DevExpress.XtraEditors.XtraForm)this.ParentForm).LookAndFeel.ActiveSkinName.ToLower() == "imaginary" ||
                        ((DevExpress.XtraEditors.XtraForm)this.ParentForm).LookAndFeel.ActiveSkinName.ToLower() == "caramel" ||
                        ((DevExpress.XtraEditors.XtraForm)this.ParentForm).LookAndFeel.ActiveSkinName.ToLower() == "lilian" ||
                        ((DevExpress.XtraEditors.XtraForm)this.ParentForm).LookAndFeel.ActiveSkinName.ToLower() == "the asphalt world" ||
                        ((DevExpress.XtraEditors.XtraForm)this.ParentForm).LookAndFeel.ActiveSkinName.ToLower() == "black" ||
                        ((DevExpress.XtraEditors.XtraForm)this.ParentForm).LookAndFeel.ActiveSkinName.ToLower() == "office 2010 black" ||
                        ((DevExpress.XtraEditors.XtraForm)this.ParentForm).LookAndFeel.ActiveSkinName.ToLower() == "office 2010 silver" ||
                        ((DevExpress.XtraEditors.XtraForm)this.ParentForm).LookAndFeel.ActiveSkinName.ToLower() == "blue")
                    {
                            ((RoundedLinkLabel)c).BackColor = this.ParentForm.BackColor;
                    }
                    else
                    {
                        ((RoundedLinkLabel)c).BackColor = this.Parent.Parent.BackColor;
                    }
                }
            }
        }


        private void Label_Click(object sender, EventArgs e)
        {
            if (TaskClicked != null)
            {
                // The sender's Tag holds the VoceMenu set by the DataSource setter. Nothing runs
                // when no handler is subscribed.
                Lorbemex.OBRAZO.Legacy.ReadOnly.Funzione funzione = ((Lorbemex.OBRAZO.Legacy.ReadOnly.VoceMenu)((Label)sender).Tag).Funzione;
                TaskClicked(this, new TalviTra.TaskClickedEventArgs(funzione));
            }
        }

        /// <summary>
        /// Stretches the source into a new bitmap of the given size; the source is left as it is
        /// and the caller owns the result.
        /// </summary>
        private Bitmap ResizeBitmap(Bitmap b, int nWidth, int nHeight)
        {
            Bitmap result = new Bitmap(nWidth, nHeight);
            using (Graphics g = Graphics.FromImage((Image)result))
                g.DrawImage(b, 0, 0, nWidth, nHeight);
            return result;
        }
    }
}
