using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TalviTra.Properties;
using Lorbemex.OBRAZO.Navigator;

namespace TalviTra.Controls
{
    public partial class ReportTaskList : XtraUserControl
    {
        #region Codice generato da Progettazione componenti

        /// <summary>
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.imageListStampe = new System.Windows.Forms.ImageList(this.components);
            this.splitContainerControl = new DevExpress.XtraEditors.SplitContainerControl();
            this.groupControlStampe = new DevExpress.XtraEditors.GroupControl();
            this.treeViewStampe = new System.Windows.Forms.TreeView();
            this.groupControlGrafici = new DevExpress.XtraEditors.GroupControl();
            this.treeViewCharts = new System.Windows.Forms.TreeView();
            this.imageListGrafici = new System.Windows.Forms.ImageList(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).BeginInit();
            this.splitContainerControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlStampe)).BeginInit();
            this.groupControlStampe.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControlGrafici)).BeginInit();
            this.groupControlGrafici.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageListStampe
            // 
            this.imageListStampe.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListStampe.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListStampe.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // splitContainerControl
            // 
            this.splitContainerControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl.Horizontal = false;
            this.splitContainerControl.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl.Name = "splitContainerControl";
            this.splitContainerControl.Panel1.Controls.Add(this.groupControlStampe);
            this.splitContainerControl.Panel1.Text = "Panel1";
            this.splitContainerControl.Panel2.Controls.Add(this.groupControlGrafici);
            this.splitContainerControl.Panel2.Text = "Panel2";
            this.splitContainerControl.Size = new System.Drawing.Size(413, 404);
            this.splitContainerControl.SplitterPosition = 187;
            this.splitContainerControl.TabIndex = 0;
            this.splitContainerControl.Text = "splitContainerControl1";
            // 
            // groupControlStampe
            // 
            this.groupControlStampe.Controls.Add(this.treeViewStampe);
            this.groupControlStampe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlStampe.Location = new System.Drawing.Point(0, 0);
            this.groupControlStampe.Name = "groupControlStampe";
            this.groupControlStampe.Size = new System.Drawing.Size(413, 187);
            this.groupControlStampe.TabIndex = 0;
            this.groupControlStampe.Text = "Stampe";
            // 
            // treeViewStampe
            // 
            this.treeViewStampe.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeViewStampe.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewStampe.HideSelection = false;
            this.treeViewStampe.ImageIndex = 0;
            this.treeViewStampe.ImageList = this.imageListStampe;
            this.treeViewStampe.Location = new System.Drawing.Point(2, 21);
            this.treeViewStampe.Name = "treeViewStampe";
            this.treeViewStampe.SelectedImageIndex = 0;
            this.treeViewStampe.ShowLines = false;
            this.treeViewStampe.ShowRootLines = false;
            this.treeViewStampe.Size = new System.Drawing.Size(409, 164);
            this.treeViewStampe.TabIndex = 0;
            this.treeViewStampe.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewReport_AfterSelect);
            // 
            // groupControlGrafici
            // 
            this.groupControlGrafici.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.groupControlGrafici.Controls.Add(this.treeViewCharts);
            this.groupControlGrafici.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControlGrafici.Location = new System.Drawing.Point(0, 0);
            this.groupControlGrafici.Name = "groupControlGrafici";
            this.groupControlGrafici.Size = new System.Drawing.Size(413, 212);
            this.groupControlGrafici.TabIndex = 0;
            this.groupControlGrafici.Text = "Grafici";
            // 
            // treeViewCharts
            // 
            this.treeViewCharts.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.treeViewCharts.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeViewCharts.HideSelection = false;
            this.treeViewCharts.ImageIndex = 0;
            this.treeViewCharts.ImageList = this.imageListGrafici;
            this.treeViewCharts.Location = new System.Drawing.Point(2, 21);
            this.treeViewCharts.Name = "treeViewCharts";
            this.treeViewCharts.SelectedImageIndex = 0;
            this.treeViewCharts.ShowLines = false;
            this.treeViewCharts.ShowRootLines = false;
            this.treeViewCharts.Size = new System.Drawing.Size(409, 189);
            this.treeViewCharts.TabIndex = 0;
            this.treeViewCharts.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewCharts_AfterSelect);
            // 
            // imageListGrafici
            // 
            this.imageListGrafici.ColorDepth = System.Windows.Forms.ColorDepth.Depth32Bit;
            this.imageListGrafici.ImageSize = new System.Drawing.Size(16, 16);
            this.imageListGrafici.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // ReportTaskList
            // 
            this.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.Appearance.Options.UseBackColor = true;
            this.Controls.Add(this.splitContainerControl);
            this.Name = "ReportTaskList";
            this.Size = new System.Drawing.Size(413, 404);
            this.Load += new System.EventHandler(this.ReportTaskList_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl)).EndInit();
            this.splitContainerControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlStampe)).EndInit();
            this.groupControlStampe.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControlGrafici)).EndInit();
            this.groupControlGrafici.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private SplitContainerControl splitContainerControl;
        private GroupControl groupControlStampe;
        private GroupControl groupControlGrafici;
        private TreeView treeViewStampe;
        private TreeView treeViewCharts;
        private System.Windows.Forms.ImageList imageListGrafici;
        private System.Windows.Forms.ImageList imageListStampe;
    }
}
