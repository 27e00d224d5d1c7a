namespace TalviTra.Controls
{
  partial class ChartHome
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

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
        this.xtraTabControl = new DevExpress.XtraTab.XtraTabControl();
        this.xtraTabPageFatturato = new DevExpress.XtraTab.XtraTabPage();
        this.andamentoFatturatoHome = new TalviTra.Controls.AndamentoFatturato();
        this.xtraTabPageOrdinato = new DevExpress.XtraTab.XtraTabPage();
        this.andamentoOrdinatoHome = new TalviTra.Controls.AndamentoOrdinato();
        ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).BeginInit();
        this.xtraTabControl.SuspendLayout();
        this.xtraTabPageFatturato.SuspendLayout();
        this.xtraTabPageOrdinato.SuspendLayout();
        this.SuspendLayout();
        // 
        // xtraTabControl
        // 
        this.xtraTabControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
        this.xtraTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
        this.xtraTabControl.Location = new System.Drawing.Point(0, 0);
        this.xtraTabControl.Name = "xtraTabControl";
        this.xtraTabControl.PaintStyleName = "Flat";
        this.xtraTabControl.SelectedTabPage = this.xtraTabPageFatturato;
        this.xtraTabControl.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
        this.xtraTabControl.Size = new System.Drawing.Size(545, 504);
        this.xtraTabControl.TabIndex = 0;
        this.xtraTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageFatturato,
            this.xtraTabPageOrdinato});
        // 
        // xtraTabPageFatturato
        // 
        this.xtraTabPageFatturato.Controls.Add(this.andamentoFatturatoHome);
        this.xtraTabPageFatturato.Name = "xtraTabPageFatturato";
        this.xtraTabPageFatturato.Size = new System.Drawing.Size(545, 504);
        this.xtraTabPageFatturato.Text = "xtraTabPage1";
        // 
        // andamentoFatturatoHome
        // 
        this.andamentoFatturatoHome.Dock = System.Windows.Forms.DockStyle.Fill;
        this.andamentoFatturatoHome.Location = new System.Drawing.Point(0, 0);
        this.andamentoFatturatoHome.Name = "andamentoFatturatoHome";
        this.andamentoFatturatoHome.Size = new System.Drawing.Size(545, 504);
        this.andamentoFatturatoHome.TabIndex = 0;
        // 
        // xtraTabPageOrdinato
        // 
        this.xtraTabPageOrdinato.Controls.Add(this.andamentoOrdinatoHome);
        this.xtraTabPageOrdinato.Name = "xtraTabPageOrdinato";
        this.xtraTabPageOrdinato.Size = new System.Drawing.Size(545, 504);
        this.xtraTabPageOrdinato.Text = "xtraTabPage2";
        // 
        // andamentoOrdinatoHome
        // 
        this.andamentoOrdinatoHome.Dock = System.Windows.Forms.DockStyle.Fill;
        this.andamentoOrdinatoHome.Location = new System.Drawing.Point(0, 0);
        this.andamentoOrdinatoHome.Name = "andamentoOrdinatoHome";
        this.andamentoOrdinatoHome.Size = new System.Drawing.Size(545, 504);
        this.andamentoOrdinatoHome.TabIndex = 0;
        // 
        // ChartHome
        // 
        this.Appearance.BackColor = System.Drawing.Color.Transparent;
        this.Appearance.Options.UseBackColor = true;
        this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        this.Controls.Add(this.xtraTabControl);
        this.Name = "ChartHome";
        this.Size = new System.Drawing.Size(545, 504);
        ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl)).EndInit();
        this.xtraTabControl.ResumeLayout(false);
        this.xtraTabPageFatturato.ResumeLayout(false);
        this.xtraTabPageOrdinato.ResumeLayout(false);
        this.ResumeLayout(false);

    }

    #endregion

    private DevExpress.XtraTab.XtraTabControl xtraTabControl;
    private DevExpress.XtraTab.XtraTabPage xtraTabPageFatturato;
    private DevExpress.XtraTab.XtraTabPage xtraTabPageOrdinato;
    private AndamentoFatturato andamentoFatturatoHome;
    private AndamentoOrdinato andamentoOrdinatoHome;
  }
}
