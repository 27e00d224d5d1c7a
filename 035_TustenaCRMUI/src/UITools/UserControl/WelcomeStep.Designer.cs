namespace TustenaCRMUI.UITools.UserControl
{
  partial class WelcomeStep
  {
    /// <summary> 
    /// Required designer variable.
    /// </summary>
    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraEditors.LabelControl labelControlDescrizione;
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
      this.labelControlDescrizione = new DevExpress.XtraEditors.LabelControl();
      this.SuspendLayout();
      // 
      // labelControlDescrizione
      // 
      this.labelControlDescrizione.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.labelControlDescrizione.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
      this.labelControlDescrizione.Location = new System.Drawing.Point(279, 97);
      this.labelControlDescrizione.Name = "labelControlDescrizione";
      this.labelControlDescrizione.Size = new System.Drawing.Size(330, 16);
      this.labelControlDescrizione.TabIndex = 5;
      this.labelControlDescrizione.Text = "labelControl1";
      // 
      // WelcomeStep
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.Controls.Add(this.labelControlDescrizione);
      this.Name = "WelcomeStep";
      this.Load += new System.EventHandler(this.WelcomeStep_Load);
      this.Controls.SetChildIndex(this.labelControlDescrizione, 0);
      this.ResumeLayout(false);

    }

    #endregion
  }
}
