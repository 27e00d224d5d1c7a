/*
 * Fixed panel saying that online services are disabled, with an icon and a "qui" link. The control
 * handles no link clicks itself. The host sets the icon through IconMessage and attaches its own
 * LinkClicked handler through LinkLabelQui.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Lorbemex.OBRAZO.UI;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.Controls;


namespace Lorbemex.OBRAZO.UI
{
	/// <summary>
	/// Summary description for BlogDisableUserControl.
	/// </summary>
	public class BlogDisableUserControl : DevExpress.XtraEditors.XtraUserControl
	{
		#region Component Designer generated code

		private void InitializeComponent()
		{
			this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
			this.labelMessaggio = new System.Windows.Forms.Label();
			this.labelAbilita = new System.Windows.Forms.Label();
			this.linkLabelQui = new System.Windows.Forms.LinkLabel();
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
			this.SuspendLayout();
			// 
			// pictureEdit1
			// 
			this.pictureEdit1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.pictureEdit1.Location = new System.Drawing.Point(87, 13);
			this.pictureEdit1.Name = "pictureEdit1";
			this.pictureEdit1.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
			this.pictureEdit1.Properties.Appearance.Options.UseBackColor = true;
			this.pictureEdit1.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.pictureEdit1.Size = new System.Drawing.Size(32, 32);
			this.pictureEdit1.TabIndex = 0;
			// 
			// labelMessaggio
			// 
			this.labelMessaggio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.labelMessaggio.AutoSize = true;
			this.labelMessaggio.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.labelMessaggio.Location = new System.Drawing.Point(13, 53);
			this.labelMessaggio.Name = "labelMessaggio";
			this.labelMessaggio.Size = new System.Drawing.Size(177, 16);
			this.labelMessaggio.TabIndex = 1;
			this.labelMessaggio.Text = "Servizi online disabilitati";
			// 
			// labelAbilita
			// 
			this.labelAbilita.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.labelAbilita.AutoSize = true;
			this.labelAbilita.Location = new System.Drawing.Point(44, 77);
			this.labelAbilita.Name = "labelAbilita";
			this.labelAbilita.Size = new System.Drawing.Size(100, 13);
			this.labelAbilita.TabIndex = 2;
			this.labelAbilita.Text = "Per abilitarli cliccare";
			// 
			// linkLabelQui
			// 
			this.linkLabelQui.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.linkLabelQui.AutoSize = true;
			this.linkLabelQui.Location = new System.Drawing.Point(141, 77);
			this.linkLabelQui.Name = "linkLabelQui";
			this.linkLabelQui.Size = new System.Drawing.Size(21, 13);
			this.linkLabelQui.TabIndex = 3;
			this.linkLabelQui.TabStop = true;
			this.linkLabelQui.Text = "qui";
			// 
			// BlogDisableUserControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.linkLabelQui);
			this.Controls.Add(this.labelAbilita);
			this.Controls.Add(this.labelMessaggio);
			this.Controls.Add(this.pictureEdit1);
			this.Name = "BlogDisableUserControl";
			this.Size = new System.Drawing.Size(207, 114);
			((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		#region UI controls
		private System.ComponentModel.IContainer components;
		private PictureEdit pictureEdit1;
		private Label labelMessaggio;
		private Label labelAbilita;
		private LinkLabel linkLabelQui;
		#endregion

		public BlogDisableUserControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Properties

		/// <summary>
		/// Reads and writes the picture editor's image directly, so the image can be changed at any
		/// time after construction.
		/// </summary>
		public Image IconMessage
		{
			get { return this.pictureEdit1.Image; }
			set { this.pictureEdit1.Image = value; }
			
		}

		/// <summary>
		/// The link label itself is exposed so hosts can subscribe to its events.
		/// </summary>
		public LinkLabel LinkLabelQui
		{
			get { return this.linkLabelQui;}	
		}
		#endregion
	}
}
