// Sostituisce gli editor e i contenitori di DevExpress.XtraEditors con controlli WinForms: ogni
// editor tiene il suo valore in EditValue (lo restituisce, lo mostra nel controllo WinForms interno,
// lancia EditValueChanged quando l'utente o il codice lo cambiano); le opzioni d'aspetto sono
// conservate in Properties. Le form e i pannelli sono quelli WinForms.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Linq.Expressions;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;

namespace DevExpress.XtraEditors
{
    /// <summary>Impostazioni globali dei controlli.</summary>
    public static class WindowsFormsSettings
    {
        public static DefaultBoolean AllowPixelScrolling { get; set; }
        public static ScrollUIMode ScrollUIMode { get; set; }
        public static UserLookAndFeel DefaultLookAndFeel => UserLookAndFeel.Default;
        public static void EnableFormSkins() { Skins.SkinManager.EnableFormSkins(); }
        public static void SetDPIAware() { }
    }

    public enum ScrollUIMode { Default, Desktop, Touch, Fluent }

    public class XtraForm : Form, ISupportInitialize
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class XtraUserControl : UserControl, ISupportInitialize
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public class PanelControl : Panel, ISupportInitialize
    {
        private BorderStyles _borderStyle = BorderStyles.Default;

        public new BorderStyles BorderStyle
        {
            get { return _borderStyle; }
            set { _borderStyle = value; base.BorderStyle = value == BorderStyles.NoBorder ? System.Windows.Forms.BorderStyle.None : System.Windows.Forms.BorderStyle.FixedSingle; }
        }

        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Pannello con bordo e didascalia (Text) in alto.</summary>
    public class GroupControl : PanelControl
    {
        public GroupControl()
        {
            base.BorderStyle = BorderStyles.Default;
            Padding = new Padding(2, 22, 2, 2);
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
        }

        public bool ShowCaption { get; set; } = true;
        public AppearanceObject AppearanceCaption { get; } = new AppearanceObject();

        [Browsable(true)]
        public override string Text { get { return base.Text; } set { base.Text = value; Invalidate(); } }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (!ShowCaption) return;
            var barra = new Rectangle(0, 0, Width - 1, 20);
            e.Graphics.FillRectangle(SystemBrushes.ControlLight, barra);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(4, 0, Width - 8, 20), ForeColor, TextFormatFlags.VerticalCenter | TextFormatFlags.Left);
        }
    }

    public class XtraScrollableControl : ScrollableControl { }

    public class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode { get { return AutoSize ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None; } set { AutoSize = value != LabelAutoSizeMode.None; } }
        public bool AllowHtmlString { get; set; }
    }

    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    /// <summary>Pulsante; con <see cref="BindCommand"/> esegue un comando del view model al clic.</summary>
    public class SimpleButton : Button
    {
        public SimpleButton() { UseVisualStyleBackColor = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool AllowFocus { get { return GetStyle(ControlStyles.Selectable); } set { SetStyle(ControlStyles.Selectable, value); } }

        public void BindCommand(Expression<Action> commandSelector, object source = null, Func<object> queryCommandParameter = null)
        {
            Mvvm.CommandBinding.Bind(this, commandSelector, source);
        }

        public void BindCommand(System.Windows.Input.ICommand command, Func<object> queryCommandParameter = null)
        {
            Mvvm.CommandBinding.Bind(this, command, queryCommandParameter);
        }
    }

    public class CheckButton : SimpleButton
    {
        public bool Checked { get; set; }
    }

    /// <summary>Base degli editor: un controllo WinForms interno mostra e modifica <see cref="EditValue"/>.</summary>
    public abstract class BaseEdit : Control, ISupportInitialize
    {
        private object _editValue;
        private readonly RepositoryItem _properties;
        private bool _aggiornando;

        protected BaseEdit()
        {
            _properties = CreateRepositoryItem();
            _properties.OwnerEdit = this;
            Inner = CreateInner();
            Inner.KeyDown += (s, e) => OnKeyDown(e);
            Inner.KeyUp += (s, e) => OnKeyUp(e);
            Inner.KeyPress += (s, e) => OnKeyPress(e);
            Inner.Click += (s, e) => OnClick(e);
            Inner.DoubleClick += (s, e) => OnDoubleClick(e);
            Inner.MouseDown += (s, e) => OnMouseDown(e);
            Inner.MouseUp += (s, e) => OnMouseUp(e);
            Controls.Add(Inner);
            Size = new Size(100, 20);
        }

        /// <summary>Il controllo WinForms che mostra il valore.</summary>
        protected Control Inner { get; private set; }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            var area = ClientRectangle;
            foreach (Control c in Controls) if (c != Inner && c.Visible && c.Dock == DockStyle.Right) area.Width -= c.Width;
            Inner.Bounds = area;
        }

        protected abstract Control CreateInner();

        protected virtual RepositoryItem CreateRepositoryItem() => new RepositoryItem();

        public RepositoryItem Properties => _properties;

        public event EventHandler EditValueChanged;

        public event ChangingEventHandler EditValueChanging;

        public virtual object EditValue
        {
            get { return _editValue; }
            set { CambiaValore(value, true); }
        }

        public object OldEditValue { get; private set; }

        public bool IsModified { get; set; }

        public override string Text
        {
            get { return Inner.Text; }
            set { Inner.Text = value; }
        }

        public bool ReadOnly { get { return Properties.ReadOnly; } set { Properties.ReadOnly = value; } }

        public UserLookAndFeel LookAndFeel => Properties.LookAndFeel;

        /// <summary>Imposta il valore; <paramref name="mostra"/> lo riporta nel controllo interno.</summary>
        protected bool CambiaValore(object value, bool mostra)
        {
            if (_aggiornando || Equals(_editValue, value)) return false;
            var changing = new ChangingEventArgs(_editValue, value);
            EditValueChanging?.Invoke(this, changing);
            if (changing.Cancel) { if (!mostra) Mostra(); return false; }
            OldEditValue = _editValue;
            _editValue = changing.NewValue;
            if (mostra) Mostra();
            IsModified = true;
            OnEditValueChanged(EventArgs.Empty);
            return true;
        }

        private void Mostra()
        {
            _aggiornando = true;
            try { ShowValue(_editValue); } finally { _aggiornando = false; }
        }

        /// <summary>Chiamato dal controllo interno quando l'utente cambia il valore.</summary>
        protected void ValoreDaUtente(object value)
        {
            if (!_aggiornando) CambiaValore(value, false);
        }

        protected abstract void ShowValue(object value);

        protected virtual void OnEditValueChanged(EventArgs e) { EditValueChanged?.Invoke(this, e); }

        internal virtual void OnPropertiesChanged() { Inner.Enabled = !Properties.ReadOnly || this is TextEdit; }

        public void SelectAll() { (Inner as TextBoxBase)?.SelectAll(); }

        public virtual bool DoValidate() { return true; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class ChangingEventArgs : CancelEventArgs
    {
        public ChangingEventArgs(object oldValue, object newValue) { OldValue = oldValue; NewValue = newValue; }
        public object OldValue { get; private set; }
        public object NewValue { get; set; }
    }

    public delegate void ChangingEventHandler(object sender, ChangingEventArgs e);

    public class TextEdit : BaseEdit
    {
        protected override Control CreateInner()
        {
            var t = new TextBox { AutoSize = false, Multiline = Multilinea, ScrollBars = Multilinea ? ScrollBars.Vertical : ScrollBars.None };
            t.TextChanged += (s, e) => ValoreDaUtente(t.Text);
            return t;
        }

        /// <summary>Testo su più righe (deciso alla creazione del controllo interno).</summary>
        protected virtual bool Multilinea => false;

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemTextEdit();

        public new RepositoryItemTextEdit Properties => (RepositoryItemTextEdit)base.Properties;

        protected TextBox TextBox => (TextBox)Inner;

        protected override void ShowValue(object value) { TextBox.Text = Properties.DisplayFormat.GetDisplayText(value); }

        internal override void OnPropertiesChanged()
        {
            TextBox.ReadOnly = Properties.ReadOnly;
            TextBox.MaxLength = Properties.MaxLength > 0 ? Properties.MaxLength : 32767;
            TextBox.UseSystemPasswordChar = Properties.UseSystemPasswordChar;
            TextBox.PasswordChar = Properties.PasswordChar;
        }

        public override string Text { get { return TextBox.Text; } set { TextBox.Text = value; } }
    }

    public class MemoEdit : TextEdit
    {
        public MemoEdit() { Size = new Size(100, 96); }

        protected override bool Multilinea => true;
    }

    public class ButtonEdit : TextEdit
    {
        private readonly Button _bottone = new Button { Dock = DockStyle.Right, Width = 22, Text = "...", TabStop = false };

        public ButtonEdit()
        {
            _bottone.Click += (s, e) =>
                ButtonClick?.Invoke(this, new ButtonPressedEventArgs(Properties.Buttons.Count > 0 ? Properties.Buttons[0] : new EditorButton()));
            Controls.Add(_bottone);
        }

        public event ButtonPressedEventHandler ButtonClick;
    }

    public class CheckEdit : BaseEdit
    {
        protected override Control CreateInner()
        {
            var c = new CheckBox();
            c.CheckedChanged += (s, e) => { ValoreDaUtente(c.Checked); CheckedChanged?.Invoke(this, EventArgs.Empty); };
            return c;
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCheckEdit();

        public new RepositoryItemCheckEdit Properties => (RepositoryItemCheckEdit)base.Properties;

        public event EventHandler CheckedChanged;

        public bool Checked { get { return EditValue is bool b && b; } set { EditValue = value; } }

        public override string Text { get { return Inner.Text; } set { Inner.Text = value; } }

        internal override void OnPropertiesChanged()
        {
            base.OnPropertiesChanged();
            if (Properties.Caption != null) Inner.Text = Properties.Caption;
        }

        protected override void ShowValue(object value) { ((CheckBox)Inner).Checked = value is bool b && b; }
    }

    public class ComboBoxEdit : BaseEdit
    {
        protected override Control CreateInner()
        {
            var c = new ComboBox();
            c.SelectedIndexChanged += (s, e) =>
            {
                ValoreDaUtente(c.SelectedItem);
                OnSelectedIndexChanged(EventArgs.Empty);
            };
            c.TextChanged += (s, e) => { if (c.DropDownStyle != ComboBoxStyle.DropDownList && c.SelectedIndex < 0) ValoreDaUtente(c.Text); };
            return c;
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemComboBox();

        public new RepositoryItemComboBox Properties => (RepositoryItemComboBox)base.Properties;

        protected ComboBox ComboBox => (ComboBox)Inner;

        public event EventHandler SelectedIndexChanged;

        public event EventHandler SelectedValueChanged;

        protected virtual void OnSelectedIndexChanged(EventArgs e)
        {
            SelectedIndexChanged?.Invoke(this, e);
            SelectedValueChanged?.Invoke(this, e);
        }

        /// <summary>Si può scrivere un testo che non è tra gli elementi.</summary>
        protected virtual bool TestoLibero => Properties.TextEditStyle == TextEditStyles.Standard;

        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        public object SelectedItem { get { return SelectedIndex >= 0 ? EditValue : null; } set { EditValue = value; } }

        internal override void OnPropertiesChanged()
        {
            ComboBox.DropDownStyle = TestoLibero ? ComboBoxStyle.DropDown : ComboBoxStyle.DropDownList;
            ComboBox.Enabled = !Properties.ReadOnly;
            ComboBox.Items.Clear();
            ComboBox.Items.AddRange(Properties.Items.Cast<object>().ToArray());
            ShowValue(EditValue);
        }

        protected override void ShowValue(object value)
        {
            var i = Properties.Items.IndexOf(value);
            if (i >= 0 && i < ComboBox.Items.Count) ComboBox.SelectedIndex = i;
            else { ComboBox.SelectedIndex = -1; if (ComboBox.DropDownStyle != ComboBoxStyle.DropDownList) ComboBox.Text = Convert.ToString(value); }
        }
    }

    /// <summary>Combo i cui elementi hanno descrizione, valore e immagine; EditValue è il valore.</summary>
    public class ImageComboBoxEdit : ComboBoxEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemImageComboBox();

        public new RepositoryItemImageComboBox Properties => (RepositoryItemImageComboBox)base.Properties;

        protected override Control CreateInner()
        {
            var c = (ComboBox)base.CreateInner();
            c.DropDownStyle = ComboBoxStyle.DropDownList;
            return c;
        }

        protected override bool TestoLibero => false;

        public override object EditValue
        {
            get { return base.EditValue is ImageComboBoxItem i ? i.Value : base.EditValue; }
            set { base.EditValue = (object)Properties.Items.GetItem(value) ?? value; }
        }
    }

    public class SpinEdit : BaseEdit
    {
        protected override Control CreateInner()
        {
            var n = new NumericUpDown { Minimum = decimal.MinValue, Maximum = decimal.MaxValue };
            n.ValueChanged += (s, e) => ValoreDaUtente(n.Value);
            return n;
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();

        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;

        public decimal Value { get { return EditValue == null ? 0 : Convert.ToDecimal(EditValue); } set { EditValue = value; } }

        internal override void OnPropertiesChanged()
        {
            var n = (NumericUpDown)Inner;
            var p = Properties;
            n.Minimum = p.MinValue == 0 && p.MaxValue == 0 ? decimal.MinValue : p.MinValue;
            n.Maximum = p.MinValue == 0 && p.MaxValue == 0 ? decimal.MaxValue : p.MaxValue;
            n.Increment = p.Increment;
            n.DecimalPlaces = p.IsFloatValue ? 2 : 0;
            n.ReadOnly = p.ReadOnly;
        }

        protected override void ShowValue(object value)
        {
            var n = (NumericUpDown)Inner;
            var v = value == null ? 0 : Convert.ToDecimal(value);
            n.Value = Math.Max(n.Minimum, Math.Min(n.Maximum, v));
        }
    }

    public class DateEdit : BaseEdit
    {
        protected override Control CreateInner()
        {
            var d = new DateTimePicker { Format = DateTimePickerFormat.Short, ShowCheckBox = false };
            d.ValueChanged += (s, e) => ValoreDaUtente(d.Value);
            return d;
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();

        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        public DateTime DateTime { get { return EditValue is DateTime d ? d : DateTime.MinValue; } set { EditValue = value; } }

        protected override void ShowValue(object value)
        {
            var d = (DateTimePicker)Inner;
            if (value is DateTime v && v >= d.MinDate && v <= d.MaxDate) d.Value = v;
        }
    }

    public class PictureEdit : BaseEdit
    {
        protected override Control CreateInner() => new PictureBox { SizeMode = PictureBoxSizeMode.Zoom };

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPictureEdit();

        public new RepositoryItemPictureEdit Properties => (RepositoryItemPictureEdit)base.Properties;

        public Image Image { get { return ((PictureBox)Inner).Image; } set { EditValue = value; } }

        internal override void OnPropertiesChanged()
        {
            ((PictureBox)Inner).SizeMode = Properties.SizeMode == PictureSizeMode.Clip ? PictureBoxSizeMode.Normal
                : Properties.SizeMode == PictureSizeMode.Stretch ? PictureBoxSizeMode.StretchImage : PictureBoxSizeMode.Zoom;
        }

        protected override void ShowValue(object value)
        {
            ((PictureBox)Inner).Image = value as Image ?? (value is byte[] b && b.Length > 0 ? Image.FromStream(new System.IO.MemoryStream(b)) : null);
        }
    }

    /// <summary>Gruppo di pulsanti d'opzione dagli elementi di Properties.Items; EditValue è il valore scelto.</summary>
    public class RadioGroup : BaseEdit
    {
        protected override Control CreateInner() => new TableLayoutPanel();

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemRadioGroup();

        public new RepositoryItemRadioGroup Properties => (RepositoryItemRadioGroup)base.Properties;

        public event EventHandler SelectedIndexChanged;

        public int SelectedIndex
        {
            get { return Properties.Items.FindIndex(i => Equals(i.Value, EditValue)); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value].Value : null; }
        }

        protected override void OnEditValueChanged(EventArgs e)
        {
            base.OnEditValueChanged(e);
            SelectedIndexChanged?.Invoke(this, e);
        }

        internal override void OnPropertiesChanged()
        {
            var pannello = (TableLayoutPanel)Inner;
            pannello.SuspendLayout();
            pannello.Controls.Clear();
            var items = Properties.Items;
            var colonne = Properties.Columns > 0 ? Properties.Columns : Math.Max(1, items.Count);
            pannello.ColumnCount = colonne;
            pannello.RowCount = (items.Count + colonne - 1) / Math.Max(1, colonne);
            pannello.ColumnStyles.Clear();
            for (var c = 0; c < colonne; c++) pannello.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100f / colonne));
            foreach (var item in items)
            {
                var r = new RadioButton { Text = item.Description, AutoSize = true, Enabled = item.Enabled && !Properties.ReadOnly, Tag = item };
                r.CheckedChanged += (s, e) => { if (r.Checked) ValoreDaUtente(((RadioGroupItem)r.Tag).Value); };
                pannello.Controls.Add(r);
            }
            pannello.ResumeLayout();
            ShowValue(EditValue);
        }

        protected override void ShowValue(object value)
        {
            foreach (RadioButton r in Inner.Controls) r.Checked = Equals(((RadioGroupItem)r.Tag).Value, value);
        }
    }

    public class MarqueeProgressBarControl : BaseEdit
    {
        protected override Control CreateInner() => new ProgressBar { Style = ProgressBarStyle.Marquee, MarqueeAnimationSpeed = 30 };

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMarqueeProgressBar();

        public new RepositoryItemMarqueeProgressBar Properties => (RepositoryItemMarqueeProgressBar)base.Properties;

        protected override void ShowValue(object value) { }
    }

    public class ProgressBarControl : BaseEdit
    {
        protected override Control CreateInner() => new ProgressBar();

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemProgressBar();

        public new RepositoryItemProgressBar Properties => (RepositoryItemProgressBar)base.Properties;

        public int Position { get { return EditValue == null ? 0 : Convert.ToInt32(EditValue); } set { EditValue = value; } }

        internal override void OnPropertiesChanged()
        {
            var p = (ProgressBar)Inner;
            p.Minimum = Properties.Minimum;
            p.Maximum = Math.Max(Properties.Minimum, Properties.Maximum);
        }

        protected override void ShowValue(object value)
        {
            var p = (ProgressBar)Inner;
            p.Value = Math.Max(p.Minimum, Math.Min(p.Maximum, value == null ? 0 : Convert.ToInt32(value)));
        }
    }

    /// <summary>Pannello di uno <see cref="SplitContainerControl"/>.</summary>
    public class SplitGroupPanel : Panel
    {
        internal Action MinSizeChanged;
        private int _minSize;

        public int MinSize { get { return _minSize; } set { _minSize = value; MinSizeChanged?.Invoke(); } }

        public bool ShowCaption { get; set; }
    }

    public enum SplitFixedPanel { None, Panel1, Panel2 }

    public enum SplitPanelVisibility { Both, Panel1, Panel2 }

    /// <summary>Due pannelli separati da uno splitter: affiancati (Horizontal) o uno sopra l'altro.</summary>
    public class SplitContainerControl : Control, ISupportInitialize
    {
        private readonly SplitContainer _split = new SplitContainer { Dock = DockStyle.Fill };

        public SplitContainerControl()
        {
            Panel1 = new SplitGroupPanel { Dock = DockStyle.Fill };
            Panel2 = new SplitGroupPanel { Dock = DockStyle.Fill };
            Panel1.MinSizeChanged = ApplicaMinimi;
            Panel2.MinSizeChanged = ApplicaMinimi;
            _split.Resize += (s, e) => ApplicaMinimi();
            _split.Panel1.Controls.Add(Panel1);
            _split.Panel2.Controls.Add(Panel2);
            _split.SplitterMoved += (s, e) => SplitterPositionChanged?.Invoke(this, EventArgs.Empty);
            Controls.Add(_split);
        }

        public SplitGroupPanel Panel1 { get; private set; }

        public SplitGroupPanel Panel2 { get; private set; }

        public event EventHandler SplitterPositionChanged;

        /// <summary>Le dimensioni minime dei pannelli, quando lo spazio le consente.</summary>
        private void ApplicaMinimi()
        {
            var totale = _split.Orientation == Orientation.Vertical ? _split.Width : _split.Height;
            if (Panel1.MinSize + Panel2.MinSize + _split.SplitterWidth > totale) return;
            try
            {
                _split.Panel1MinSize = Panel1.MinSize;
                _split.Panel2MinSize = Panel2.MinSize;
                if (_split.SplitterDistance < Panel1.MinSize) _split.SplitterDistance = Panel1.MinSize;
            }
            catch (ArgumentException) { }
            catch (InvalidOperationException) { }
        }

        public bool Horizontal
        {
            get { return _split.Orientation == Orientation.Vertical; }
            set { _split.Orientation = value ? Orientation.Vertical : Orientation.Horizontal; }
        }

        public bool IsSplitterFixed { get { return _split.IsSplitterFixed; } set { _split.IsSplitterFixed = value; } }

        public int SplitterPosition
        {
            get { return _split.SplitterDistance; }
            set { try { _split.SplitterDistance = value; } catch (ArgumentException) { } catch (InvalidOperationException) { } }
        }

        public SplitFixedPanel FixedPanel
        {
            get { return (SplitFixedPanel)(int)_split.FixedPanel; }
            set { _split.FixedPanel = (FixedPanel)(int)value; }
        }

        public SplitPanelVisibility PanelVisibility
        {
            get { return _split.Panel1Collapsed ? SplitPanelVisibility.Panel2 : _split.Panel2Collapsed ? SplitPanelVisibility.Panel1 : SplitPanelVisibility.Both; }
            set { _split.Panel1Collapsed = value == SplitPanelVisibility.Panel2; _split.Panel2Collapsed = value == SplitPanelVisibility.Panel1; }
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    /// <summary>Finestra di messaggio: quella di sistema.</summary>
    public static class XtraMessageBox
    {
        public static DialogResult Show(string text) => MessageBox.Show(text);
        public static DialogResult Show(string text, string caption) => MessageBox.Show(text, caption);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(text, caption, buttons);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(text, caption, buttons, icon);
        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(text, caption, buttons, icon, defaultButton);
        public static DialogResult Show(IWin32Window owner, string text) => MessageBox.Show(owner, text);
        public static DialogResult Show(IWin32Window owner, string text, string caption) => MessageBox.Show(owner, text, caption);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons) => MessageBox.Show(owner, text, caption, buttons);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon) => MessageBox.Show(owner, text, caption, buttons, icon);
        public static DialogResult Show(IWin32Window owner, string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon, MessageBoxDefaultButton defaultButton) => MessageBox.Show(owner, text, caption, buttons, icon, defaultButton);
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum BorderStyles { Default, NoBorder, Simple, Flat, HotFlat, UltraFlat, Style3D, Office2003 }

    public enum TextEditStyles { Standard, DisableTextEditor, HideTextEditor }

    public enum ButtonPredefines { Ellipsis, Close, Right, Left, Up, Down, OK, Plus, Minus, Redo, Undo, Combo, Delete, Search, Clear, Glyph, DropDown, SpinUp, SpinDown }

    public enum PictureSizeMode { Clip, Stretch, Zoom, Squeeze, StretchHorizontal, StretchVertical }

    public class EditorButton
    {
        public EditorButton() { }
        public EditorButton(ButtonPredefines kind) { Kind = kind; }
        public ButtonPredefines Kind { get; set; }
        public string Caption { get; set; }
        public object Tag { get; set; }
        public bool Visible { get; set; } = true;
        public bool Enabled { get; set; } = true;
    }

    public class EditorButtonCollection : Collection<EditorButton>
    {
        public void AddRange(EditorButton[] buttons) { foreach (var b in buttons) Add(b); }
    }

    public class ButtonPressedEventArgs : EventArgs
    {
        public ButtonPressedEventArgs(EditorButton button) { Button = button; }
        public EditorButton Button { get; private set; }
    }

    public delegate void ButtonPressedEventHandler(object sender, ButtonPressedEventArgs e);

    public class RadioGroupItem
    {
        public RadioGroupItem() { }
        public RadioGroupItem(object value, string description) { Value = value; Description = description; }
        public object Value { get; set; }
        public string Description { get; set; }
        public bool Enabled { get; set; } = true;
        public object Tag { get; set; }
        public override string ToString() => Description;
    }

    public class ImageComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(object value) { Value = value; Description = Convert.ToString(value); }
        public ImageComboBoxItem(string description, object value) : this(description, value, -1) { }
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public ImageComboBoxItem(string description, int imageIndex) : this(description, description, imageIndex) { }
        public string Description { get; set; }
        public object Value { get; set; }
        public int ImageIndex { get; set; } = -1;
        public override string ToString() => Description;
    }

    /// <summary>Elementi di un editor; ogni modifica aggiorna l'editor che li mostra.</summary>
    public class EditorItemCollection<T> : Collection<T>
    {
        internal Action Changed;

        public void AddRange(IEnumerable<T> items) { foreach (var i in items) Items.Add(i); Changed?.Invoke(); }

        public void AddRange(T[] items) { AddRange((IEnumerable<T>)items); }

        public int FindIndex(Predicate<T> match) { for (var i = 0; i < Count; i++) if (match(this[i])) return i; return -1; }

        public void BeginUpdate() { }

        public void EndUpdate() { Changed?.Invoke(); }

        protected override void InsertItem(int index, T item) { base.InsertItem(index, item); Changed?.Invoke(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Changed?.Invoke(); }
        protected override void ClearItems() { base.ClearItems(); Changed?.Invoke(); }
        protected override void SetItem(int index, T item) { base.SetItem(index, item); Changed?.Invoke(); }
    }

    public class ComboBoxItemCollection : EditorItemCollection<object>
    {
        public new int IndexOf(object item)
        {
            for (var i = 0; i < Count; i++) if (Equals(this[i], item)) return i;
            return -1;
        }
    }

    public class ImageComboBoxItemCollection : ComboBoxItemCollection
    {
        public void Add(string description, object value, int imageIndex) { Add(new ImageComboBoxItem(description, value, imageIndex)); }

        public ImageComboBoxItem GetItem(object value) => this.OfType<ImageComboBoxItem>().FirstOrDefault(i => Equals(i.Value, value));
    }

    public class RadioGroupItemCollection : EditorItemCollection<RadioGroupItem>
    {
        public void Add(object value, string description) { Add(new RadioGroupItem(value, description)); }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    /// <summary>Opzioni di un editor, o di un editor di cella della griglia.</summary>
    public class RepositoryItem : Component, ISupportInitialize
    {
        private bool _readOnly;
        private BorderStyles _borderStyle;

        internal BaseEdit OwnerEdit { get; set; }

        protected void Aggiorna() { OwnerEdit?.OnPropertiesChanged(); }

        public string Name { get; set; }
        public bool AutoHeight { get; set; } = true;
        public bool ReadOnly { get { return _readOnly; } set { _readOnly = value; Aggiorna(); } }
        public BorderStyles BorderStyle { get { return _borderStyle; } set { _borderStyle = value; } }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public AppearanceObject AppearanceReadOnly { get; } = new AppearanceObject();
        public AppearanceObject AppearanceDisabled { get; } = new AppearanceObject();
        public AppearanceObject AppearanceFocused { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public FormatInfo DisplayFormat { get; } = new FormatInfo();
        public FormatInfo EditFormat { get; } = new FormatInfo();
        public string NullText { get; set; } = "";
        public object Tag { get; set; }

        public void BeginInit() { }
        public void EndInit() { Aggiorna(); }
    }

    public class RepositoryItemTextEdit : RepositoryItem
    {
        private int _maxLength;
        private char _passwordChar;
        private bool _useSystemPasswordChar;

        public int MaxLength { get { return _maxLength; } set { _maxLength = value; Aggiorna(); } }
        public char PasswordChar { get { return _passwordChar; } set { _passwordChar = value; Aggiorna(); } }
        public bool UseSystemPasswordChar { get { return _useSystemPasswordChar; } set { _useSystemPasswordChar = value; Aggiorna(); } }
        public CharacterCasing CharacterCasing { get; set; }
        public EditorButtonCollection Buttons { get; } = new EditorButtonCollection();
        public DevExpress.Utils.HorzAlignment GlyphAlignment { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public TextEditStyles TextEditStyle { get; set; }
    }

    public class RepositoryItemComboBox : RepositoryItemButtonEdit
    {
        private TextEditStyles _style;
        private readonly ComboBoxItemCollection _items;

        public RepositoryItemComboBox() { _items = CreateItems(); _items.Changed = Aggiorna; }

        protected virtual ComboBoxItemCollection CreateItems() => new ComboBoxItemCollection();

        public ComboBoxItemCollection Items => _items;

        public new TextEditStyles TextEditStyle { get { return _style; } set { _style = value; Aggiorna(); } }

        public int DropDownRows { get; set; } = 7;
    }

    public class RepositoryItemImageComboBox : RepositoryItemComboBox
    {
        protected override ComboBoxItemCollection CreateItems() => new ImageComboBoxItemCollection();

        public new ImageComboBoxItemCollection Items => (ImageComboBoxItemCollection)base.Items;

        /// <summary>Immagini piccole: <see cref="ImageCollection"/> o ImageList.</summary>
        public object SmallImages { get; set; }

        public object LargeImages { get; set; }

        /// <summary>Testo e immagine mostrati per un valore.</summary>
        public ImageComboBoxItem GetItem(object value) => Items.GetItem(value);
    }

    public class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption;

        public string Caption { get { return _caption; } set { _caption = value; Aggiorna(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
    }

    public class RepositoryItemSpinEdit : RepositoryItemButtonEdit
    {
        private decimal _min, _max, _increment = 1;
        private bool _isFloat = true;

        public decimal MinValue { get { return _min; } set { _min = value; Aggiorna(); } }
        public decimal MaxValue { get { return _max; } set { _max = value; Aggiorna(); } }
        public decimal Increment { get { return _increment; } set { _increment = value; Aggiorna(); } }
        public bool IsFloatValue { get { return _isFloat; } set { _isFloat = value; Aggiorna(); } }
    }

    public class RepositoryItemDateEdit : RepositoryItemButtonEdit
    {
        public RepositoryItemTextEdit CalendarTimeProperties { get; } = new RepositoryItemTextEdit();
        public RepositoryItemTextEdit VistaTimeProperties { get; } = new RepositoryItemTextEdit();
    }

    public class RepositoryItemPictureEdit : RepositoryItem
    {
        private PictureSizeMode _sizeMode;

        public PictureSizeMode SizeMode { get { return _sizeMode; } set { _sizeMode = value; Aggiorna(); } }
        public bool ShowMenu { get; set; } = true;
    }

    public class RepositoryItemRadioGroup : RepositoryItem
    {
        private int _columns;

        public RepositoryItemRadioGroup() { Items.Changed = Aggiorna; }

        public RadioGroupItemCollection Items { get; } = new RadioGroupItemCollection();

        public int Columns { get { return _columns; } set { _columns = value; Aggiorna(); } }
    }

    public class RepositoryItemProgressBar : RepositoryItem
    {
        private int _minimum, _maximum = 100;

        public int Minimum { get { return _minimum; } set { _minimum = value; Aggiorna(); } }
        public int Maximum { get { return _maximum; } set { _maximum = value; Aggiorna(); } }
        public bool ShowTitle { get; set; }
    }

    public class RepositoryItemMarqueeProgressBar : RepositoryItem
    {
        public int MarqueeAnimationSpeed { get; set; } = 100;
        public bool ShowTitle { get; set; }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }
}
