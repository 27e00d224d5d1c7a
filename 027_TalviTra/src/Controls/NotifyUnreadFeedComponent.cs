namespace TalviTra.Controls
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.XtraBars;
    using Lorbemex.Rss.Client;

    public class NotifyIconClickedEventArgs : EventArgs
    {
        public NotifyIconClickedEventArgs(Guid taskOid, string titoloCanale, Item elemento)
        {
            TaskOid = taskOid;
            TitoloCanale = titoloCanale;
            Elemento = elemento;
        }

        /// <summary>Il task del menu Blog che mostra il canale.</summary>
        public Guid TaskOid { get; private set; }
        public string TitoloCanale { get; private set; }
        /// <summary>La prima notizia non letta.</summary>
        public Item Elemento { get; private set; }
    }

    /// <summary>
    /// Icona nell'area di notifica: a ogni intervallo controlla i canali e, se hanno notizie non
    /// lette, lo avvisa con un fumetto; il clic sull'icona o sul fumetto lancia NotifyIconClicked.
    /// </summary>
    public class NotifyUnreadFeedComponent : Component
    {
        // Il task Novità del menu Blog: il canale che la finestra principale fa controllare.
        private static readonly Guid TaskNovita = new Guid("1863c50a-e157-4751-baeb-f55f44e20f09");
        private readonly NotifyIcon notifyIcon = new NotifyIcon();
        private readonly Timer timer = new Timer();
        private List<Channel> channels = new List<Channel>();

        public event EventHandler<NotifyIconClickedEventArgs> NotifyIconClicked;

        public NotifyUnreadFeedComponent()
        {
            this.timer.Tick += new EventHandler(timer_Tick);
            this.notifyIcon.BalloonTipClicked += new EventHandler(notifyIcon_Click);
            this.notifyIcon.MouseClick += new MouseEventHandler(notifyIcon_MouseClick);
        }

        public Icon Icon
        {
            get { return this.notifyIcon.Icon; }
            set { this.notifyIcon.Icon = value; }
        }

        public string Titolo
        {
            get { return this.notifyIcon.Text; }
            set { this.notifyIcon.Text = value == null || value.Length < 64 ? value : value.Substring(0, 63); }
        }

        /// <summary>Il menu mostrato dal clic destro sull'icona.</summary>
        public PopupMenu ContextMenu { get; set; }

        /// <summary>Controlla i canali ogni intervallo minuti (almeno uno).</summary>
        public void StartTimer(List<Channel> channels, int intervallo)
        {
            this.channels = channels;
            this.timer.Interval = Math.Max(1, intervallo) * 60000;
            this.timer.Start();
        }

        private KeyValuePair<Channel, Item> PrimaNonLetta()
        {
            foreach (Channel channel in this.channels.Where(c => c != null))
            {
                Item item = channel.Items.FirstOrDefault(i => !i.IsRead);
                if (item != null)
                    return new KeyValuePair<Channel, Item>(channel, item);
            }
            return new KeyValuePair<Channel, Item>(null, null);
        }

        private void timer_Tick(object sender, EventArgs e)
        {
            int nonLette = this.channels.Where(c => c != null).Sum(c => c.Items.Count(i => !i.IsRead));
            this.notifyIcon.Visible = nonLette > 0;
            if (nonLette > 0)
                this.notifyIcon.ShowBalloonTip(5000, Titolo, string.Format("Ci sono {0} notizie non lette.", nonLette), ToolTipIcon.Info);
        }

        private void notifyIcon_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right && this.ContextMenu != null)
                this.ContextMenu.ShowPopup(Control.MousePosition);
            else if (e.Button == MouseButtons.Left)
                notifyIcon_Click(sender, e);
        }

        private void notifyIcon_Click(object sender, EventArgs e)
        {
            KeyValuePair<Channel, Item> nonLetta = PrimaNonLetta();
            if (nonLetta.Key != null && this.NotifyIconClicked != null)
                this.NotifyIconClicked(this, new NotifyIconClickedEventArgs(TaskNovita, nonLetta.Key.Title, nonLetta.Value));
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                this.timer.Dispose();
                this.notifyIcon.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
