/*
 * Builds a titled header strip. Setting TopLabel stores the text and calls ViewLabel, which adds a
 * bold dark-green label to an inner borderless, auto-sized panel and records a pixel height in
 * CalculatedHeight for the host to size around. A handler on the control's own LookAndFeel
 * StyleChanged event recolors any RoundedLinkLabel children of that panel from the parent form's
 * active skin, choosing either the form's background or the grandparent's.
 */
#region using directives

using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Drawing;
using System.Drawing.Drawing2D;

#endregion

namespace TalviTra.Controls
{
    /// <summary>
    /// Summary description for VerticalCustomRoundLabel.
    /// </summary>
    public class VerticalCustomRoundLabel : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>

        private PanelControl panelControl1;
        public event TaskClickedEventHandler TaskClicked;
        private string headerLabel;
        private Container components = null;
        /// <summary>
        /// Height estimate rebuilt by ViewLabel; it stays 0 until TopLabel is set or ViewLabel is
        /// called.
        /// </summary>
        private int calculatedHeight;

        public VerticalCustomRoundLabel()
        {
            InitializeComponent();
            // Subscribed after InitializeComponent so panelControl1 exists when a skin change
            // reaches the handler.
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.SuspendLayout();

            this.panelControl1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.ForeColor = System.Drawing.Color.Transparent;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.Appearance.Options.UseForeColor = true;
            this.panelControl1.AutoSize = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Location = new System.Drawing.Point(4, 3);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(292, 42);
            this.panelControl1.TabIndex = 28;

            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.AutoSize = true;

            this.Controls.Add(this.panelControl1);
            this.Name = "VerticalCustomRoundLabel";
            this.Size = new System.Drawing.Size(300, 57);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        public string TopLabel
        {
            get
            {
                return headerLabel;
            }
            set
            {
                headerLabel = value;
                ViewLabel();
            }
        }

        /// <summary>
        /// Nothing is removed from panelControl1 first, so each call appends another label to those
        /// added earlier. calculatedHeight is reset, so it counts only the newest label.
        /// </summary>
        public void ViewLabel()
        {
            this.SuspendLayout();

            // Fixed 32-pixel allowance that the scaled label height is added to.
            calculatedHeight = 32;

            Label tmpLabel = new Label();

            tmpLabel.Font = new System.Drawing.Font("Arial", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            tmpLabel.ForeColor = System.Drawing.Color.DarkGreen;
            tmpLabel.Size = new System.Drawing.Size(0, 32);
            tmpLabel.AutoSize = true;
            // Grows the height by 30% with integer division. If the height read here is still 32,
            // it becomes 4160 / 100 = 41 and CalculatedHeight ends at 73.
            tmpLabel.Height = System.Convert.ToInt32((tmpLabel.Height * 130) / 100);
            calculatedHeight += tmpLabel.Height;
            // Docked to the top, the label spans the panel's width and the auto-sized panel grows
            // to fit it.
            tmpLabel.Dock = System.Windows.Forms.DockStyle.Top;
            // Indents the text 35 pixels from the panel's left edge.
            tmpLabel.Padding = new System.Windows.Forms.Padding(35, 0, 0, 0);
            tmpLabel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            tmpLabel.Text = headerLabel;
            tmpLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;

            panelControl1.Controls.Add(tmpLabel);

            // Pairs with the SuspendLayout at the start so the panel lays out once after the label
            // is added.
            this.ResumeLayout();
        }

        private void LookAndFeel_StyleChanged(object sender, EventArgs e)
        {
            foreach (Control c in this.panelControl1.Controls)
            {
                if (c is RoundedLinkLabel)
                {
                    // ParentForm must be an XtraForm, and its skin name is lowercased before
                    // comparing. For these skins the link takes the form's background; for any
                    // other it takes the background of this control's grandparent, which must then
                    // exist.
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
                // The clicked label's Tag must hold a VoceMenu. Its Funzione is passed to
                // subscribers in TaskClickedEventArgs, with this control as sender.
                Lorbemex.OBRAZO.Legacy.ReadOnly.Funzione funzione = ((Lorbemex.OBRAZO.Legacy.ReadOnly.VoceMenu)((Label)sender).Tag).Funzione;
                TaskClicked(this, new TalviTra.TaskClickedEventArgs(funzione));
            }
        }

        /// <summary>
        /// Returns a new bitmap of the requested size with the source stretched to fill it; the
        /// caller owns both bitmaps.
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
