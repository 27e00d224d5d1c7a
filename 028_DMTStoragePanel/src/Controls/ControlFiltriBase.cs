/*
 * Base user control for filter panels. It sets font-based autoscaling and autosizing, and gives
 * subclasses a protected interline string that starts as a dash.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraEditors;

namespace DMTStoragePanel.Controls
{
    public class ControlFiltriBase : DevExpress.XtraEditors.XtraUserControl
    {
        #region Constants

        protected const string interlineaStandard = "-";

        #endregion

        private System.ComponentModel.IContainer components;

        #region Properties

        /// <summary>
        /// This is the per-instance, writable counterpart of interlineaStandard, and both start as
        /// the same dash. A subclass can replace it while the constant keeps the standard value.
        /// </summary>
        protected string interlinea = "-";

        #endregion

        public ControlFiltriBase()
        {
            InitializeComponent();
        }

        protected override void Dispose( bool disposing )
        {
            if( disposing && ( components != null ) ) {
                components.Dispose();
            }

            base.Dispose( disposing );
        }

        #region Methods

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // ControlFiltriBase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.Name = "ControlFiltriBase";
            this.Size = new System.Drawing.Size(558, 278);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
