using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.Utils;
using System.Drawing;
using DMTStoragePanel.Model;

namespace DMTStoragePanel.Controls
{
    partial class HomeTileControl
    {
        /// <summary> 
        /// Variabile di progettazione necessaria.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Pulire le risorse in uso.
        /// </summary>
        /// <param name="disposing">ha valore true se le risorse gestite devono essere eliminate, false in caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Codice generato da Progettazione componenti

        /// <summary> 
        /// Metodo necessario per il supporto della finestra di progettazione. Non modificare 
        /// il contenuto del metodo con l'editor di codice.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControlRoot = new DevExpress.XtraLayout.LayoutControl();
            this.tileControlVendite = new DevExpress.XtraEditors.TileControl();
            this.tileGroupVendite = new DevExpress.XtraEditors.TileGroup();
            this.tileControlContabili = new DevExpress.XtraEditors.TileControl();
            this.tileGroupContabili = new DevExpress.XtraEditors.TileGroup();
            this.layoutControlGroupRoot = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItemVendita = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItemContabili = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlRoot)).BeginInit();
            this.layoutControlRoot.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVendita)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemContabili)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControlRoot
            // 
            this.layoutControlRoot.AllowCustomizationMenu = false;
            this.layoutControlRoot.Controls.Add(this.tileControlVendite);
            this.layoutControlRoot.Controls.Add(this.tileControlContabili);
            this.layoutControlRoot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControlRoot.Location = new System.Drawing.Point(0, 0);
            this.layoutControlRoot.Name = "layoutControlRoot";
            this.layoutControlRoot.OptionsCustomizationForm.DesignTimeCustomizationFormPositionAndSize = new System.Drawing.Rectangle(2202, 459, 250, 350);
            this.layoutControlRoot.Root = this.layoutControlGroupRoot;
            this.layoutControlRoot.Size = new System.Drawing.Size(772, 711);
            this.layoutControlRoot.TabIndex = 0;
            this.layoutControlRoot.Text = "layoutControl1";
            // 
            // tileControlVendite
            // 
            this.tileControlVendite.AllowDrag = false;
            this.tileControlVendite.AllowDragTilesBetweenGroups = false;
            this.tileControlVendite.AllowItemHover = true;
            this.tileControlVendite.AllowSelectedItem = true;
            this.tileControlVendite.AppearanceItem.Normal.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.tileControlVendite.AppearanceItem.Normal.BorderColor = System.Drawing.SystemColors.MenuHighlight;
            this.tileControlVendite.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControlVendite.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControlVendite.AppearanceText.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tileControlVendite.AppearanceText.Options.UseFont = true;
            this.tileControlVendite.DragSize = new System.Drawing.Size(0, 0);
            this.tileControlVendite.Groups.Add(this.tileGroupVendite);
            this.tileControlVendite.IndentBetweenItems = 40;
            this.tileControlVendite.ItemSize = 90;
            this.tileControlVendite.Location = new System.Drawing.Point(12, 322);
            this.tileControlVendite.MaxId = 24;
            this.tileControlVendite.Name = "tileControlVendite";
            this.tileControlVendite.RowCount = 1;
            this.tileControlVendite.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.tileControlVendite.ShowText = true;
            this.tileControlVendite.Size = new System.Drawing.Size(748, 296);
            this.tileControlVendite.TabIndex = 5;
            this.tileControlVendite.Text = "Documenti di vendita";
            // 
            // tileGroupVendite
            // 
            this.tileGroupVendite.Name = "tileGroupVendite";
            this.tileGroupVendite.Text = "Documenti di vendita";
            // 
            // tileControlContabili
            // 
            this.tileControlContabili.AllowDrag = false;
            this.tileControlContabili.AllowDragTilesBetweenGroups = false;
            this.tileControlContabili.AllowItemHover = true;
            this.tileControlContabili.AllowSelectedItem = true;
            this.tileControlContabili.AppearanceItem.Normal.BackColor = System.Drawing.SystemColors.MenuHighlight;
            this.tileControlContabili.AppearanceItem.Normal.BorderColor = System.Drawing.SystemColors.MenuHighlight;
            this.tileControlContabili.AppearanceItem.Normal.Options.UseBackColor = true;
            this.tileControlContabili.AppearanceItem.Normal.Options.UseBorderColor = true;
            this.tileControlContabili.AppearanceText.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tileControlContabili.AppearanceText.Options.UseFont = true;
            this.tileControlContabili.DragSize = new System.Drawing.Size(0, 0);
            this.tileControlContabili.Groups.Add(this.tileGroupContabili);
            this.tileControlContabili.IndentBetweenItems = 40;
            this.tileControlContabili.ItemSize = 90;
            this.tileControlContabili.Location = new System.Drawing.Point(12, 22);
            this.tileControlContabili.MaxId = 24;
            this.tileControlContabili.Name = "tileControlContabili";
            this.tileControlContabili.RowCount = 1;
            this.tileControlContabili.ScrollMode = DevExpress.XtraEditors.TileControlScrollMode.ScrollButtons;
            this.tileControlContabili.ShowText = true;
            this.tileControlContabili.Size = new System.Drawing.Size(748, 296);
            this.tileControlContabili.TabIndex = 4;
            this.tileControlContabili.Text = "Documenti contabili";
            // 
            // tileGroupContabili
            // 
            this.tileGroupContabili.Name = "tileGroupContabili";
            this.tileGroupContabili.Text = "Documenti contabili";
            // 
            // layoutControlGroupRoot
            // 
            this.layoutControlGroupRoot.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroupRoot.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroupRoot.GroupBordersVisible = false;
            this.layoutControlGroupRoot.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItemVendita,
            this.layoutControlItemContabili,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.layoutControlGroupRoot.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroupRoot.Name = "Root";
            this.layoutControlGroupRoot.Size = new System.Drawing.Size(772, 711);
            this.layoutControlGroupRoot.Text = "Root";
            this.layoutControlGroupRoot.TextVisible = false;
            // 
            // layoutControlItemVendita
            // 
            this.layoutControlItemVendita.Control = this.tileControlVendite;
            this.layoutControlItemVendita.CustomizationFormText = "layoutControlItemVendite";
            this.layoutControlItemVendita.Location = new System.Drawing.Point(0, 310);
            this.layoutControlItemVendita.MaxSize = new System.Drawing.Size(0, 300);
            this.layoutControlItemVendita.MinSize = new System.Drawing.Size(104, 300);
            this.layoutControlItemVendita.Name = "layoutControlItemVendita";
            this.layoutControlItemVendita.Size = new System.Drawing.Size(752, 300);
            this.layoutControlItemVendita.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemVendita.Text = "layoutControlItemVendita";
            this.layoutControlItemVendita.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemVendita.TextToControlDistance = 0;
            this.layoutControlItemVendita.TextVisible = false;
            // 
            // layoutControlItemContabili
            // 
            this.layoutControlItemContabili.Control = this.tileControlContabili;
            this.layoutControlItemContabili.CustomizationFormText = "layoutControlItemContabili";
            this.layoutControlItemContabili.Location = new System.Drawing.Point(0, 10);
            this.layoutControlItemContabili.MaxSize = new System.Drawing.Size(0, 300);
            this.layoutControlItemContabili.MinSize = new System.Drawing.Size(104, 300);
            this.layoutControlItemContabili.Name = "layoutControlItemContabili";
            this.layoutControlItemContabili.Size = new System.Drawing.Size(752, 300);
            this.layoutControlItemContabili.SizeConstraintsType = DevExpress.XtraLayout.SizeConstraintsType.Custom;
            this.layoutControlItemContabili.Text = "layoutControlItemContabili";
            this.layoutControlItemContabili.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItemContabili.TextToControlDistance = 0;
            this.layoutControlItemContabili.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 610);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(752, 81);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(752, 10);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // HomeTileControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.layoutControlRoot);
            this.Name = "HomeTileControl";
            this.Size = new System.Drawing.Size(772, 711);
            this.Load += new System.EventHandler(this.HomeTileControl_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlRoot)).EndInit();
            this.layoutControlRoot.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroupRoot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemVendita)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItemContabili)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraLayout.LayoutControl layoutControlRoot;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroupRoot;
        private TileControl tileControlVendite;
        private TileGroup tileGroupVendite;
        private TileControl tileControlContabili;
        private TileGroup tileGroupContabili;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemContabili;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItemVendita;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
