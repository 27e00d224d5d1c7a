/*
 * Shows four find commands, each drawn as an icon above a link, and reports clicks on them as a
 * task. The constructor builds the designer layout, then GetResource gives each pair its icon,
 * caption and a Guid string kept in Tag on both controls. A click on either control of a pair
 * leads to ExecuteFindTaskClicked, which loads the task with that key from the application session
 * and raises FindTaskClicked.
 */
namespace TalviTra.Controls
{
    using System;
    using TalviTra.Properties;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.Xpo;

    public partial class AcquistiFindTask : XtraUserControl
    {
        public AcquistiFindTask()
        {
            InitializeComponent();
            // Must run after InitializeComponent, because it overwrites the placeholder images and
            // link texts set there.
            GetResource();
        }

        private void GetResource()
        {
            System.Drawing.Icon ico;
            ico = (System.Drawing.Icon)Resources.ResourceManager.GetObject("IDI_FORNITORI_FIND");
            this.pictureEdit1.Image = ico.ToBitmap();
            this.CmdLink1.Text = "Fornitori";
            this.CmdLink1.Tag = "77b0e7ec-478a-4079-9ce5-0f892169fccf";
            // The picture gets the same Tag as its link, so clicking either one resolves to the
            // same task.
            this.pictureEdit1.Tag = this.CmdLink1.Tag;

            ico = (System.Drawing.Icon)Resources.ResourceManager.GetObject("IDI_PRODOTTI_FIND");
            this.pictureEdit2.Image = ico.ToBitmap();
            this.CmdLink2.Text = "Articoli";
            this.CmdLink2.Tag = "f7538a04-170a-46a0-910a-13869b944987";
            this.pictureEdit2.Tag = this.CmdLink2.Tag;

            ico = (System.Drawing.Icon)Resources.ResourceManager.GetObject("IDI_DOCUMENTO_FIND");
            this.pictureEdit3.Image = ico.ToBitmap();
            this.CmdLink3.Text = "Documenti";
            this.CmdLink3.Tag = "fc2ddea3-9d25-4611-b172-6d1dc24076b6";
            this.pictureEdit3.Tag = this.CmdLink3.Tag;

            ico = (System.Drawing.Icon)Resources.ResourceManager.GetObject("IDI_SCADENZE_FIND");
            this.pictureEdit4.Image = ico.ToBitmap();
            this.CmdLink4.Text = "Scadenze";
            this.CmdLink4.Tag = "b3f9978c-0df0-4fb7-ba52-1b65c3387b7f";
            this.pictureEdit4.Tag = this.CmdLink4.Tag;
        }

        public event TaskClickedEventHandler FindTaskClicked;

        private void hyperLinkEdit_OpenLink(object sender, OpenLinkEventArgs e)
        {
            // Marks the link as handled, so the editor does not run its own link action and only
            // the event is raised.
            e.Handled = true;
            this.ExecuteFindTaskClicked(sender);
        }

        private void pictureEdit_Click(object sender, EventArgs e)
        {
            this.ExecuteFindTaskClicked(sender);
        }

        private void ExecuteFindTaskClicked(object sender)
        {
            // With no subscribers nothing is looked up in the session.
            if (this.FindTaskClicked != null)
            {
                Session s = DMTApplicationGlobals.Instance.GetSession();
                // The sender's Tag string is parsed as a Guid.
                this.FindTaskClicked(this, new TaskClickedEventArgs((Lorbemex.OBRAZO.Navigator.Task)s.GetObjectByKey(typeof(Lorbemex.OBRAZO.Navigator.Task), new System.Guid((string)((System.Windows.Forms.Control)sender).Tag))));
            }
        }
    }
}
