// Sostituisce altri editor di DevExpress.XtraEditors con controlli WinForms: il collegamento
// ipertestuale (HyperLinkEdit: il clic lancia OpenLink e, se nessuno lo gestisce, apre EditValue con
// la shell), l'ora (TimeEdit), la combo a spunta (CheckedComboBoxEdit: EditValue sono i valori spuntati
// separati da virgola), il pulsante con menu (DropDownButton), l'elenco con immagini
// (ImageListBoxControl).
using System;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors.Controls
{
    public enum DateEditCalendarViewType { MonthInfo, YearInfo, YearsInfo, YearsGroupInfo, QuarterInfo }

    public class OpenLinkEventArgs : EventArgs
    {
        public OpenLinkEventArgs(object editValue) { EditValue = editValue; }
        public object EditValue { get; set; }
        public bool Handled { get; set; }
    }

    public delegate void OpenLinkEventHandler(object sender, OpenLinkEventArgs e);

    public enum PopupCloseMode { Normal, Cancel, Immediate, ButtonClick, CloseUpKey }

    public class CloseUpEventArgs : EventArgs
    {
        public CloseUpEventArgs(object value, bool acceptValue) { Value = value; AcceptValue = acceptValue; }
        public object Value { get; set; }
        public bool AcceptValue { get; set; }
    }

    public delegate void CloseUpEventHandler(object sender, CloseUpEventArgs e);

    public class InvalidValueExceptionEventArgs : EventArgs
    {
        public InvalidValueExceptionEventArgs(string errorText, object value) { ErrorText = errorText; Value = value; }
        public string ErrorText { get; set; }
        public object Value { get; private set; }
        public ExceptionMode ExceptionMode { get; set; }
    }

    public enum ExceptionMode { Default, ThrowException, DisplayError, Ignore, NoAction }

    public delegate void InvalidValueExceptionEventHandler(object sender, InvalidValueExceptionEventArgs e);
}

namespace DevExpress.XtraEditors.Repository
{
    public class RepositoryItemHyperLinkEdit : RepositoryItemTextEdit
    {
        public Image Image { get; set; }
        public HorzAlignment ImageAlignment { get; set; }
        public bool SingleClick { get; set; } = true;
    }

    public class RepositoryItemTimeEdit : RepositoryItemButtonEdit { }

    public class RepositoryItemCheckedComboBoxEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemCheckedComboBoxEdit() { Items.Changed = Aggiorna; }
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public int DropDownRows { get; set; } = 7;
        public string SelectAllItemCaption { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        public event CloseUpEventHandler CloseUp;

        public void BeginUpdate() { Items.BeginUpdate(); }
        public void EndUpdate() { Items.EndUpdate(); }

        internal void OnCloseUp(object sender, CloseUpEventArgs e) { CloseUp?.Invoke(sender, e); }
    }
}

namespace DevExpress.XtraEditors
{
    public enum ImageLocation { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight }

    /// <summary>Testo sottolineato che si comporta come un collegamento.</summary>
    public class HyperLinkEdit : BaseEdit
    {
        protected override Control CreateInner()
        {
            var l = new LinkLabel { AutoSize = false, TextAlign = ContentAlignment.MiddleLeft, ImageAlign = ContentAlignment.MiddleRight };
            l.LinkClicked += (s, e) => ApriCollegamento();
            return l;
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemHyperLinkEdit();

        public new RepositoryItemHyperLinkEdit Properties => (RepositoryItemHyperLinkEdit)base.Properties;

        public event OpenLinkEventHandler OpenLink;

        internal override void OnPropertiesChanged() { ((LinkLabel)Inner).Image = Properties.Image; }

        protected override void ShowValue(object value) { Inner.Text = Convert.ToString(value); ((LinkLabel)Inner).Image = Properties.Image; }

        public override string Text { get { return Convert.ToString(EditValue); } set { EditValue = value; } }

        /// <summary>Lancia OpenLink; se nessuno lo gestisce apre EditValue con il programma associato.</summary>
        public void ShowBrowser()
        {
            ApriCollegamento();
        }

        private void ApriCollegamento()
        {
            var e = new OpenLinkEventArgs(EditValue);
            OpenLink?.Invoke(this, e);
            if (!e.Handled && e.EditValue != null)
                Process.Start(Convert.ToString(e.EditValue));
        }
    }

    public class TimeEdit : BaseEdit
    {
        protected override Control CreateInner()
        {
            var d = new DateTimePicker { Format = DateTimePickerFormat.Time, ShowUpDown = true };
            d.ValueChanged += (s, e) => ValoreDaUtente(d.Value);
            return d;
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTimeEdit();

        public new RepositoryItemTimeEdit Properties => (RepositoryItemTimeEdit)base.Properties;

        public DateTime Time { get { return EditValue is DateTime d ? d : DateTime.MinValue; } set { EditValue = value; } }

        protected override void ShowValue(object value)
        {
            var d = (DateTimePicker)Inner;
            if (value is DateTime v && v >= d.MinDate && v <= d.MaxDate) d.Value = v;
        }
    }

    /// <summary>Combo con una lista di elementi da spuntare; EditValue: i valori spuntati separati da ", ".</summary>
    public class CheckedComboBoxEdit : BaseEdit
    {
        private readonly CheckedListBox _lista = new CheckedListBox { CheckOnClick = true, BorderStyle = BorderStyle.None, IntegralHeight = false };
        private readonly ToolStripDropDown _tendina = new ToolStripDropDown { Padding = Padding.Empty };

        public CheckedComboBoxEdit()
        {
            _tendina.Items.Add(new ToolStripControlHost(_lista) { AutoSize = false, Size = new Size(200, 120) });
            _lista.ItemCheck += (s, e) => BeginInvoke((Action)(() =>
            {
                for (int i = 0; i < Properties.Items.Count && i < _lista.Items.Count; i++)
                    Properties.Items[i].CheckState = _lista.GetItemCheckState(i);
                ValoreDaUtente(TestoSpuntati());
            }));
            _tendina.Closed += (s, e) => Properties.OnCloseUp(this, new CloseUpEventArgs(EditValue, true));
        }

        protected override Control CreateInner()
        {
            var t = new TextBox { ReadOnly = true, BackColor = SystemColors.Window };
            t.Click += (s, e) => Apri();
            return t;
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckedComboBoxEdit();

        public new RepositoryItemCheckedComboBoxEdit Properties => (RepositoryItemCheckedComboBoxEdit)base.Properties;

        private string TestoSpuntati() => string.Join(", ", Properties.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => Convert.ToString(i.Value)));

        private void Apri()
        {
            _lista.Items.Clear();
            foreach (var i in Properties.Items) _lista.Items.Add(i, i.CheckState);
            _tendina.Show(this, new Point(0, Height));
        }

        internal override void OnPropertiesChanged() { ShowValue(TestoSpuntati()); }

        protected override void ShowValue(object value) { Inner.Text = Convert.ToString(value); }
    }

    /// <summary>Pulsante che apre il menu di DropDownControl.</summary>
    public class DropDownButton : SimpleButton
    {
        public object DropDownControl { get; set; }
        public event EventHandler ArrowButtonClick;
    }

    /// <summary>Elenco di elementi con immagine, da DataSource (testo: DisplayMember, immagine: ImageIndexMember).</summary>
    public class ImageListBoxControl : Control, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }

        private readonly ListBox _lista = new ListBox { Dock = DockStyle.Fill, DrawMode = DrawMode.OwnerDrawFixed, IntegralHeight = false };
        private object _dataSource;

        public ImageListBoxControl()
        {
            Controls.Add(_lista);
            _lista.DrawItem += DisegnaElemento;
            _lista.SelectedIndexChanged += (s, e) => SelectedIndexChanged?.Invoke(this, e);
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public string DisplayMember { get; set; }
        public string ImageIndexMember { get; set; }
        public object ImageList { get; set; }
        public int ItemHeight { get { return _lista.ItemHeight; } set { _lista.ItemHeight = value; } }
        public object SelectedItem => _lista.SelectedItem;
        public int SelectedIndex { get { return _lista.SelectedIndex; } set { _lista.SelectedIndex = value; } }

        public object DataSource
        {
            get { return _dataSource; }
            set
            {
                _dataSource = value;
                _lista.Items.Clear();
                var elenco = value is IListSource s ? s.GetList() : value as IEnumerable;
                if (elenco != null) foreach (var e in elenco) _lista.Items.Add(e);
            }
        }

        public event EventHandler SelectedIndexChanged;

        private void DisegnaElemento(object sender, DrawItemEventArgs e)
        {
            e.DrawBackground();
            if (e.Index < 0) return;
            var elemento = _lista.Items[e.Index];
            var proprieta = TypeDescriptor.GetProperties(elemento);
            var testo = Convert.ToString(string.IsNullOrEmpty(DisplayMember) ? elemento : proprieta[DisplayMember]?.GetValue(elemento));
            int x = e.Bounds.X + 2;
            if (!string.IsNullOrEmpty(ImageIndexMember) && proprieta[ImageIndexMember] != null)
            {
                var immagine = ImageCollection.GetImage(ImageList, Convert.ToInt32(proprieta[ImageIndexMember].GetValue(elemento)));
                if (immagine != null) { e.Graphics.DrawImage(immagine, x, e.Bounds.Y + 1); x += immagine.Width + 4; }
            }
            var colore = (e.State & DrawItemState.Selected) != 0 ? SystemColors.HighlightText : Appearance.ForeColor.IsEmpty ? ForeColor : Appearance.ForeColor;
            TextRenderer.DrawText(e.Graphics, testo, Font, new Rectangle(x, e.Bounds.Y, e.Bounds.Right - x, e.Bounds.Height), colore, TextFormatFlags.VerticalCenter);
        }
    }
}

namespace DevExpress.XtraEditors.Popup
{
    public class SimplePopupBaseForm : Form
    {
        public static bool ForceRemotingCompatibilityMode { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    public partial class XtraForm
    {
        /// <summary>Immagine di sfondo memorizzata dal designer: è lo sfondo della form.</summary>
        public Image BackgroundImageStore { get { return BackgroundImage; } set { BackgroundImage = value; } }
        public ImageLayout BackgroundImageLayoutStore { get { return BackgroundImageLayout; } set { BackgroundImageLayout = value; } }
    }

    public partial class XtraUserControl
    {
        public AppearanceObject Appearance { get; } = new AppearanceObject();
    }

    public partial class LabelControl
    {
        public DevExpress.LookAndFeel.UserLookAndFeel LookAndFeel { get; } = new DevExpress.LookAndFeel.UserLookAndFeel();
    }

    public partial class SimpleButton
    {
        public BorderStyles ButtonStyle { get; set; }
        public ImageLocation ImageLocation { get; set; }
        private SuperToolTip _superTip;
        private ToolTip _suggerimento;
        /// <summary>Suggerimento mostrato quando il mouse è sul pulsante.</summary>
        public SuperToolTip SuperTip
        {
            get { return _superTip; }
            set { _superTip = value; (_suggerimento ?? (_suggerimento = new ToolTip())).SetToolTip(this, value?.ToString()); }
        }
    }

    public partial class ButtonEdit
    {
        private ToolTip _suggerimento;
        public ToolTipController ToolTipController { get; set; }
        public string ToolTip
        {
            get { return (_suggerimento ?? (_suggerimento = new ToolTip())).GetToolTip(this); }
            set { (_suggerimento ?? (_suggerimento = new ToolTip())).SetToolTip(this, value); }
        }
    }

    public partial class CheckEdit
    {
        /// <summary>Selezionato (true), non selezionato (false) o indeterminato (null, se ammesso).</summary>
        public CheckState CheckState
        {
            get { return EditValue is bool b ? (b ? CheckState.Checked : CheckState.Unchecked) : Properties.AllowGrayed ? CheckState.Indeterminate : CheckState.Unchecked; }
            set { EditValue = value == CheckState.Indeterminate ? null : (object)(value == CheckState.Checked); }
        }

        public event EventHandler CheckStateChanged;

        protected override void OnEditValueChanged(EventArgs e)
        {
            base.OnEditValueChanged(e);
            CheckedChanged?.Invoke(this, e);
            CheckStateChanged?.Invoke(this, e);
            Properties.OnCheckStateChanged(this, e);
        }
    }

    public partial class RadioGroup
    {
        public bool AutoSizeInLayoutControl { get; set; }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    /// <summary>Elemento di una combo: il valore, mostrato come testo.</summary>
    public class ComboBoxItem
    {
        protected ComboBoxItem() { }
        public ComboBoxItem(object value) { Value = value; }
        public object Value { get; set; }
        public override string ToString() => Convert.ToString(Value);
    }

    public partial class ImageComboBoxItem
    {
        public ImageComboBoxItem(object value, int imageIndex) { Value = value; Description = Convert.ToString(value); ImageIndex = imageIndex; }
    }

    public partial class ImageComboBoxItemCollection
    {
        public new ImageComboBoxItem this[int index] => (ImageComboBoxItem)base[index];
    }

    public partial class CheckedListBoxItem
    {
        public CheckedListBoxItem(object value, CheckState checkState) { Value = value; CheckState = checkState; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItem
    {
        public bool AllowFocused { get; set; } = true;
        public DefaultBoolean AllowNullInput { get; set; }
        public bool ValidateOnEnterKey { get; set; }
        /// <summary>Lanciato quando cambia il valore dell'editor che usa queste proprietà.</summary>
        public event EventHandler EditValueChanged;

        public void BeginUpdate() { }
        public void EndUpdate() { Aggiorna(); }

        internal void OnEditValueChanged(object sender, EventArgs e) { EditValueChanged?.Invoke(sender, e); }
    }

    public partial class RepositoryItemTextEdit
    {
        public DevExpress.XtraEditors.Mask.MaskProperties Mask { get; } = new DevExpress.XtraEditors.Mask.MaskProperties();
        public event ButtonPressedEventHandler ButtonClick;
        public event ButtonPressedEventHandler ButtonPressed;

        internal void OnButtonClick(object sender, ButtonPressedEventArgs e)
        {
            ButtonPressed?.Invoke(sender, e);
            ButtonClick?.Invoke(sender, e);
        }
    }

    public partial class RepositoryItemCheckEdit
    {
        public bool AllowGrayed { get; set; }
        public event EventHandler CheckStateChanged;
        internal void OnCheckStateChanged(object sender, EventArgs e) { CheckStateChanged?.Invoke(sender, e); }
        internal void OnCheckedChanged(object sender, EventArgs e) { CheckedChanged?.Invoke(sender, e); }
    }

    public partial class RepositoryItemLookUpEdit
    {
        public bool ShowFooter { get; set; } = true;
        public bool ShowHeader { get; set; } = true;
    }

    public partial class RepositoryItemPictureEdit
    {
        public ContentAlignment PictureAlignment { get; set; } = ContentAlignment.MiddleCenter;
    }
}

namespace DevExpress.XtraEditors
{
    public partial class XtraForm
    {
        /// <summary>Pulsante di chiusura nella barra del titolo: qui solo conservato.</summary>
        public bool CloseBox { get; set; } = true;
    }
}
