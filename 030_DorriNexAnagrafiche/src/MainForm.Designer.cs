namespace DorriNexAnagrafiche
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose( bool disposing )
        {
            if ( disposing && ( components != null ) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( MainForm ) );
            this.splitContainerControlMain = new DevExpress.XtraEditors.SplitContainerControl();
            ( (System.ComponentModel.ISupportInitialize)( this.splitContainerControlMain ) ).BeginInit();
            this.splitContainerControlMain.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainerControlMain
            // 
            this.splitContainerControlMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControlMain.Horizontal = false;
            this.splitContainerControlMain.IsSplitterFixed = true;
            this.splitContainerControlMain.Location = new System.Drawing.Point( 0 , 0 );
            this.splitContainerControlMain.Name = "splitContainerControlMain";
            this.splitContainerControlMain.Panel1.MinSize = 280;
            this.splitContainerControlMain.Panel1.Text = "Panel1";
            this.splitContainerControlMain.Panel2.Text = "Panel2";
            this.splitContainerControlMain.Size = new System.Drawing.Size( 960 , 645 );
            this.splitContainerControlMain.TabIndex = 8;
            this.splitContainerControlMain.Text = "splitContainerControl1";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF( 6F , 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size( 960 , 645 );
            this.Controls.Add( this.splitContainerControlMain );
            this.Icon = ( (System.Drawing.Icon)( resources.GetObject( "$this.Icon" ) ) );
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Sincronizzazione anagrafiche";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler( this.MainForm_FormClosed );
            this.Load += new System.EventHandler( this.MainForm_Load );
            ( (System.ComponentModel.ISupportInitialize)( this.splitContainerControlMain ) ).EndInit();
            this.splitContainerControlMain.ResumeLayout( false );
            this.ResumeLayout( false );
        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControlMain;
    }
}
