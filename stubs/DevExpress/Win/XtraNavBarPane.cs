// Vista "riquadro di navigazione" della barra di DevExpress.XtraNavBar: in alto il contenitore dei
// controlli del gruppo attivo, in basso un pulsante (immagine e titolo) per ogni gruppo; il clic su
// un pulsante rende attivo il suo gruppo e lancia ActiveGroupChanged. CalcHitInfo dice quale
// intestazione c'è in un punto.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraNavBar
{
    public enum NavBarImage { Default, Large, Small }

    public enum NavBarGroupStyle { Default, LargeIconsText, SmallIconsText, LargeIconsList, SmallIconsList, ControlContainer, CollapsedIconWithText }

    public enum NavBarViewKind { Default, ExplorerBar, SideBar, NavigationPane }

    public class NavBarGroupEventArgs : EventArgs
    {
        public NavBarGroupEventArgs(NavBarGroup group) { Group = group; }
        public NavBarGroup Group { get; private set; }
    }

    public delegate void NavBarGroupEventHandler(object sender, NavBarGroupEventArgs e);

    public class NavBarHitInfo
    {
        public NavBarGroup Group { get; internal set; }
        public bool InGroupCaption { get; internal set; }
    }

    public partial class OptionsNavPane
    {
        public bool ShowExpandButton { get; set; } = true;
    }

    public partial class NavBarGroup
    {
        private NavBarGroupControlContainer _controlContainer;

        public NavBarGroup(string caption) : this() { Caption = caption; }

        public NavBarImage GroupCaptionUseImage { get; set; }
        private NavBarGroupStyle _groupStyle;

        /// <summary>Lo stile ControlContainer dà al gruppo il suo contenitore, se non ne ha uno.</summary>
        public NavBarGroupStyle GroupStyle
        {
            get { return _groupStyle; }
            set { _groupStyle = value; if (value == NavBarGroupStyle.ControlContainer && _controlContainer == null) ControlContainer = new NavBarGroupControlContainer(); }
        }
        public int LargeImageIndex { get; set; } = -1;
        public int SmallImageIndex { get; set; } = -1;
        public bool NavigationPaneVisible { get; set; } = true;
        public Image SmallImage { get; set; }
        public Image LargeImage { get; set; }

        public NavBarGroupControlContainer ControlContainer
        {
            get { return _controlContainer; }
            set { _controlContainer = value; if (value != null) value.OwnerGroup = this; NavBar?.Ridisegna(); }
        }
    }

    public partial class NavBarItem
    {
        public NavBarItem() { Appearance.Changed += (s, e) => NavBar?.Ridisegna(); }
        public NavBarItem(string caption) : this() { Caption = caption; }
    }

    public partial class NavGroupCollection
    {
        /// <summary>Aggiunge un gruppo nuovo e lo restituisce.</summary>
        public NavBarGroup Add()
        {
            var gruppo = new NavBarGroup();
            Add(gruppo);
            return gruppo;
        }

        public NavBarGroup this[string name] => this.FirstOrDefault(g => g.Name == name);

        protected override void RemoveItem(int index)
        {
            var gruppo = this[index];
            base.RemoveItem(index);
            if (Owner.ActiveGroup == gruppo) Owner.ActiveGroup = Count > 0 ? this[0] : null;
            Owner.Ridisegna();
        }
    }

    public partial class NavBarControl
    {
        private const int AltezzaPulsante = 28;
        private NavBarGroup _activeGroup;
        private NavBarViewKind _paintStyleKind;

        public NavBarViewKind PaintStyleKind { get { return _paintStyleKind; } set { _paintStyleKind = value; Ridisegna(); } }
        public string PaintStyleName { get; set; }
        public ViewInfo.BaseViewInfoRegistrator View { get; set; }
        public object SmallImages { get; set; }
        public object LargeImages { get; set; }
        public string ContentButtonHint { get; set; }

        public event NavBarGroupEventHandler ActiveGroupChanged;

        public void BeginUpdate() { BeginInit(); }
        public void EndUpdate() { EndInit(); }

        private void ImpostaGruppoAttivo(NavBarGroup gruppo)
        {
            if (_activeGroup == gruppo) return;
            _activeGroup = gruppo;
            Ridisegna();
            if (gruppo != null) ActiveGroupChanged?.Invoke(this, new NavBarGroupEventArgs(gruppo));
        }

        private System.Collections.Generic.List<NavBarGroup> Pulsanti => Groups.Where(g => g.NavigationPaneVisible).ToList();

        private Rectangle RettangoloPulsante(int indice, int totale) => new Rectangle(0, ClientSize.Height - (totale - indice) * AltezzaPulsante, ClientSize.Width, AltezzaPulsante);

        public NavBarHitInfo CalcHitInfo(Point point)
        {
            var info = new NavBarHitInfo();
            var pulsanti = Pulsanti;
            for (int i = 0; i < pulsanti.Count; i++)
                if (RettangoloPulsante(i, pulsanti.Count).Contains(point)) { info.Group = pulsanti[i]; info.InGroupCaption = true; }
            return info;
        }

        /// <summary>Mostra il contenitore del gruppo attivo sopra i pulsanti dei gruppi.</summary>
        private void RidisegnaPannello()
        {
            AutoScroll = false;
            if (_activeGroup == null && Groups.Count > 0) _activeGroup = Groups[0];
            int area = Math.Max(0, ClientSize.Height - Pulsanti.Count * AltezzaPulsante - 24);
            foreach (var contenitore in Controls.OfType<NavBarGroupControlContainer>())
            {
                contenitore.Visible = contenitore.OwnerGroup == _activeGroup;
                contenitore.Bounds = new Rectangle(0, 24, ClientSize.Width, area);
            }
            Invalidate();
        }

        protected override void OnResize(EventArgs eventargs)
        {
            base.OnResize(eventargs);
            if (PaintStyleKind == NavBarViewKind.NavigationPane) RidisegnaPannello();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            if (PaintStyleKind == NavBarViewKind.NavigationPane && e.Control is NavBarGroupControlContainer) RidisegnaPannello();
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            var info = CalcHitInfo(e.Location);
            if (info.InGroupCaption && e.Button == MouseButtons.Left) ActiveGroup = info.Group;
            base.OnMouseDown(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (PaintStyleKind != NavBarViewKind.NavigationPane) return;
            var g = e.Graphics;
            using (var titolo = new Font(Font.FontFamily, 11, FontStyle.Bold))
                g.DrawString(_activeGroup?.Caption ?? "", titolo, SystemBrushes.ControlText, 4, 3);
            var pulsanti = Pulsanti;
            for (int i = 0; i < pulsanti.Count; i++)
            {
                var r = RettangoloPulsante(i, pulsanti.Count);
                g.FillRectangle(pulsanti[i] == _activeGroup ? SystemBrushes.GradientInactiveCaption : SystemBrushes.ControlLight, r);
                g.DrawRectangle(SystemPens.ControlDark, r.X, r.Y, r.Width - 1, r.Height - 1);
                var immagine = ImageCollection.GetImage(LargeImages, pulsanti[i].LargeImageIndex) ?? ImageCollection.GetImage(SmallImages, pulsanti[i].SmallImageIndex);
                int x = 6;
                if (immagine != null) { g.DrawImage(immagine, x, r.Y + (r.Height - Math.Min(24, immagine.Height)) / 2, Math.Min(24, immagine.Width), Math.Min(24, immagine.Height)); x += 30; }
                using (var font = new Font(Font, FontStyle.Bold))
                    g.DrawString(pulsanti[i].Caption ?? "", font, SystemBrushes.ControlText, x, r.Y + 7);
            }
        }
    }
}

namespace DevExpress.XtraNavBar.ViewInfo
{
    public class BaseViewInfoRegistrator { }

    public class SkinNavigationPaneViewInfoRegistrator : BaseViewInfoRegistrator { }
}
