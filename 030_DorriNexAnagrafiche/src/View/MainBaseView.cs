using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraBars.Ribbon;

namespace DorriNexAnagrafiche.View
{
    public class MainBaseView : XtraUserControl
    {
        private System.ComponentModel.IContainer components = null;

        public MainBaseView()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// The control never creates the ribbon or status bar. Both stay null until a host assigns
        /// them, so derived panels must not assume they are set.
        /// </summary>
        public RibbonControl Ribbon { get; set; }

        public RibbonStatusBar RibbonStatusBar { get; set; }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

        }

        #endregion
    }
}
