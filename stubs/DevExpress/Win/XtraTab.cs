// Sostituisce le schede di DevExpress.XtraTab con il TabControl WinForms.
using System.Windows.Forms;
using DevExpress.Utils;

namespace DevExpress.XtraTab
{
    public class XtraTabPage : TabPage
    {
        public XtraTabPageAppearance Appearance { get; } = new XtraTabPageAppearance();
        public bool PageVisible { get; set; } = true;
    }

    public class XtraTabPageAppearance
    {
        public AppearanceObject PageClient { get; } = new AppearanceObject();
        public AppearanceObject Header { get; } = new AppearanceObject();
    }

    public class XtraTabPageCollection
    {
        private readonly TabControl.TabPageCollection _pagine;
        internal XtraTabPageCollection(TabControl.TabPageCollection pagine) { _pagine = pagine; }
        public int Count => _pagine.Count;
        public XtraTabPage this[int index] => (XtraTabPage)_pagine[index];
        public void Add(XtraTabPage page) { _pagine.Add(page); }
        public XtraTabPage Add(string text) { var p = new XtraTabPage { Text = text }; _pagine.Add(p); return p; }
        public void AddRange(XtraTabPage[] pages) { _pagine.AddRange(pages); }
        public int IndexOf(XtraTabPage page) => _pagine.IndexOf(page);
        public void Remove(XtraTabPage page) { _pagine.Remove(page); }
        public void Clear() { _pagine.Clear(); }
    }

    public class TabPageChangedEventArgs : System.EventArgs
    {
        public TabPageChangedEventArgs(XtraTabPage prevPage, XtraTabPage page) { PrevPage = prevPage; Page = page; }
        public XtraTabPage PrevPage { get; private set; }
        public XtraTabPage Page { get; private set; }
    }

    public delegate void TabPageChangedEventHandler(object sender, TabPageChangedEventArgs e);

    public partial class XtraTabControl : TabControl, System.ComponentModel.ISupportInitialize
    {
        private XtraTabPage _precedente;

        public XtraTabControl() { TabPages = new XtraTabPageCollection(base.TabPages); }

        public new XtraTabPageCollection TabPages { get; private set; }
        public new XtraTabPage SelectedTabPage { get { return (XtraTabPage)SelectedTab; } set { SelectedTab = value; } }
        public int SelectedTabPageIndex { get { return SelectedIndex; } set { SelectedIndex = value; } }
        public XtraTabPageAppearance AppearancePage { get; } = new XtraTabPageAppearance();
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStyle { get; set; }
        private DefaultBoolean _intestazioni;
        /// <summary>Senza intestazioni (False) le schede si cambiano dal codice: le linguette restano alte un punto, senza testo.</summary>
        public DefaultBoolean ShowTabHeader
        {
            get { return _intestazioni; }
            set
            {
                _intestazioni = value;
                var nascoste = value == DefaultBoolean.False;
                base.Appearance = nascoste ? TabAppearance.FlatButtons : TabAppearance.Normal;
                SizeMode = nascoste ? TabSizeMode.Fixed : TabSizeMode.Normal;
                if (nascoste) ItemSize = new System.Drawing.Size(0, 1);
            }
        }
        public DefaultBoolean ShowHeaderFocus { get; set; }
        public DevExpress.XtraEditors.Controls.BorderStyles BorderStylePage { get; set; }
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();

        public event TabPageChangedEventHandler SelectedPageChanged;

        protected override void OnSelectedIndexChanged(System.EventArgs e)
        {
            base.OnSelectedIndexChanged(e);
            var pagina = SelectedTabPage;
            SelectedPageChanged?.Invoke(this, new TabPageChangedEventArgs(_precedente, pagina));
            _precedente = pagina;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
