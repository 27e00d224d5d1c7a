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

    public partial class XtraForm : Form, ISupportInitialize
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public void BeginInit() { }
        public void EndInit() { }
    }

    public partial class XtraUserControl : UserControl, ISupportInitialize
    {
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public void BeginInit() { }
        public void EndInit() { }

        /// <summary>
        /// Mono, a differenza di .NET, chiama Refresh() (virtuale) quando cambia Enabled, e i controlli che
        /// ricaricano i dati in Refresh() ricaricherebbero a ogni abilitazione: qui il cambio è ridisegnato,
        /// notificato e passato ai figli come fa Mono, ma senza Refresh().
        /// </summary>
        protected override void OnEnabledChanged(EventArgs e)
        {
            var xplat = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUI");
            var chiave = typeof(Control).GetField("EnabledChangedEvent", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Static);
            if (xplat == null || chiave == null) { base.OnEnabledChanged(e); return; }
            if (IsHandleCreated)
            {
                xplat.GetMethod("EnableWindow", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static).Invoke(null, new object[] { Handle, Enabled });
                Invalidate(true);
            }
            ((EventHandler)Events[chiave.GetValue(null)])?.Invoke(this, e);
            var figli = typeof(Control).GetMethod("OnParentEnabledChanged", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
            foreach (Control figlio in Controls.Cast<Control>().ToArray()) figli.Invoke(figlio, new object[] { e });
        }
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

    public partial class LabelControl : Label
    {
        public LabelControl() { AutoSize = true; }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public LabelAutoSizeMode AutoSizeMode { get { return AutoSize ? LabelAutoSizeMode.Default : LabelAutoSizeMode.None; } set { AutoSize = value != LabelAutoSizeMode.None; } }
        public bool AllowHtmlString { get; set; }
        public IStyleController StyleController { get; set; }
    }

    public enum LabelAutoSizeMode { Default, None, Horizontal, Vertical }

    /// <summary>Pulsante; con <see cref="BindCommand"/> esegue un comando del view model al clic.</summary>
    public partial class SimpleButton : Button
    {
        public SimpleButton() { UseVisualStyleBackColor = true; }

        /// <summary>Il Button di Mono non scrive il testo che non ci sta nei suoi margini: qui lo scrive il pulsante.</summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (ClientSize.Height - 8 < Font.Height)
                TextRenderer.DrawText(e.Graphics, Text.Replace("&", ""), Font, ClientRectangle, Enabled ? ForeColor : SystemColors.GrayText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
        }
        public AppearanceObject Appearance { get; } = new AppearanceObject();
        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();
        public bool AllowFocus { get { return GetStyle(ControlStyles.Selectable); } set { SetStyle(ControlStyles.Selectable, value); } }
        public IStyleController StyleController { get; set; }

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
        private bool _aggiornando, _dallaSorgente, _dallUtente;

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
            Inner.MouseDown += (s, e) => { Attiva(); OnMouseDown(e); };
            Inner.MouseUp += (s, e) => OnMouseUp(e);
            Controls.Add(Inner);
            Size = new Size(100, 20);
            base.TabStop = false;
            // Un collegamento formatta il valore della sorgente subito prima di portarlo nell'editor. Un valore vuoto
            // (DBNull) torna alla sorgente come null, che il collegamento di Mono sa scrivere in una proprietà di tipo riferimento.
            DataBindings.CollectionChanged += (s, e) =>
            {
                if (e.Action != CollectionChangeAction.Add || !(e.Element is Binding b)) return;
                b.Format += (o, a) => _dallaSorgente = true;
                b.Parse += (o, a) => { if (a.Value is DBNull && a.DesiredType != null && a.DesiredType != typeof(object) && (!a.DesiredType.IsValueType || Nullable.GetUnderlyingType(a.DesiredType) != null)) a.Value = null; };
            };
        }

        /// <summary>Come in Windows, il clic su un editor attiva la sua finestra e gli dà il fuoco.</summary>
        private void Attiva()
        {
            var form = FindForm();
            if (form != null && form.TopLevel && Form.ActiveForm != form) form.Activate();
            if (!Inner.Focused) Inner.Focus();
        }

        /// <summary>Il controllo WinForms che mostra il valore.</summary>
        protected Control Inner { get; private set; }

        /// <summary>Il tasto Tab e il fuoco dato dal programma portano al controllo interno, dove si scrive.</summary>
        public new bool TabStop { get { return Inner.TabStop; } set { Inner.TabStop = value; } }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Inner.Focus(); }

        protected override void OnLayout(LayoutEventArgs levent)
        {
            base.OnLayout(levent);
            var area = ClientRectangle;
            foreach (Control c in Controls) if (c != Inner && (c.Visible || !Visible) && c.Dock == DockStyle.Right) area.Width -= c.Width;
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

        public IStyleController StyleController { get; set; }

        /// <summary>L'utente sta modificando il valore: il controllo interno ha il fuoco, o il valore viene da una sua scelta.</summary>
        public bool IsEditorActive => Inner.Focused || _dallUtente;

        /// <summary>Imposta il valore; <paramref name="mostra"/> lo riporta nel controllo interno.</summary>
        protected bool CambiaValore(object value, bool mostra)
        {
            var dallaSorgente = _dallaSorgente;
            _dallaSorgente = false;
            if (_aggiornando || Equals(_editValue, value)) return false;
            var changing = new ChangingEventArgs(_editValue, value);
            EditValueChanging?.Invoke(this, changing);
            if (changing.Cancel) { if (!mostra) Mostra(); return false; }
            OldEditValue = _editValue;
            _editValue = changing.NewValue;
            if (mostra) Mostra();
            IsModified = true;
            // Come durante l'inizializzazione: un editor non ancora posto su una form (valori dati dal
            // costruttore del controllo che lo contiene) non notifica il cambio.
            if (FindForm() == null) return true;
            // Il valore cambiato (non quello portato dalla sorgente) va alla sorgente dei collegamenti (DataBindings) di
            // EditValue aggiornati alla convalida: BindingSource.EndEdit() di Mono non lo rilegge dal controllo come fa
            // quella del framework. Quello scelto dall'utente va subito; quello dato dal codice quando il messaggio in
            // corso è finito, se nel frattempo la sorgente non ne ha portato un altro.
            var nuovo = _editValue;
            if (!dallaSorgente && !mostra) ScriviNellaSorgente();
            else if (!dallaSorgente && IsHandleCreated) BeginInvoke((Action)(() => { if (Equals(_editValue, nuovo)) ScriviNellaSorgente(); }));
            var dallUtente = _dallUtente;
            _dallUtente = !mostra;
            try { OnEditValueChanged(EventArgs.Empty); } finally { _dallUtente = dallUtente; }
            return true;
        }

        private void ScriviNellaSorgente()
        {
            foreach (Binding b in DataBindings)
                if (b.PropertyName == "EditValue" && b.IsBinding && b.DataSourceUpdateMode == DataSourceUpdateMode.OnValidation) b.WriteValue();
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

        protected virtual void OnEditValueChanged(EventArgs e) { EditValueChanged?.Invoke(this, e); Properties.OnEditValueChanged(this, e); }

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
            t.TextChanged += (s, e) => { ValoreDaUtente(t.Text); OnTextChanged(e); };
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

    public partial class ButtonEdit : TextEdit
    {
        private readonly Button _bottone = new Button { Dock = DockStyle.Right, Width = 22, Text = "...", TabStop = false };

        public ButtonEdit()
        {
            _bottone.Click += (s, e) =>
            {
                var args = new ButtonPressedEventArgs(Properties.Buttons.Count > 0 ? Properties.Buttons[0] : new EditorButton());
                ButtonClick?.Invoke(this, args);
                Properties.OnButtonClick(this, args);
            };
            Controls.Add(_bottone);
        }

        public event ButtonPressedEventHandler ButtonClick;
    }

    public partial class CheckEdit : BaseEdit
    {
        protected override Control CreateInner()
        {
            var c = new CheckBox();
            c.CheckedChanged += (s, e) => ValoreDaUtente(c.Checked);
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

        /// <summary>L'elemento scelto è il valore tenuto dall'editor (per le combo con immagini, l'elemento e non il suo Value).</summary>
        public int SelectedIndex
        {
            get { return Properties.Items.IndexOf(base.EditValue); }
            set { EditValue = value >= 0 && value < Properties.Items.Count ? Properties.Items[value] : null; }
        }

        public object SelectedItem { get { return SelectedIndex >= 0 ? base.EditValue : null; } set { EditValue = value; } }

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
            // Come in DevExpress, il numero scritto diventa il valore mentre si scrive: NumericUpDown lo convalida solo all'uscita.
            n.TextChanged += (s, e) => { if (n.ContainsFocus && decimal.TryParse(n.Text, out var v)) ValoreDaUtente(v); };
            // Entrando nel campo il numero è selezionato, e quello scritto lo sostituisce.
            n.Enter += (s, e) => n.Select(0, n.Text.Length);
            return n;
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSpinEdit();

        public new RepositoryItemSpinEdit Properties => (RepositoryItemSpinEdit)base.Properties;

        public decimal Value { get { return EditValue == null || EditValue is DBNull ? 0 : Convert.ToDecimal(EditValue); } set { EditValue = value; } }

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
            var v = value == null || value is DBNull ? 0 : Convert.ToDecimal(value);
            n.Value = Math.Max(n.Minimum, Math.Min(n.Maximum, v));
        }
    }

    /// <summary>
    /// Data scritta nel testo (nel formato della cultura corrente), valida quando si esce dal campo o si preme Invio, o
    /// scelta nel calendario del pulsante. Null, DBNull e NullDate (DateTime.MinValue se non indicata) lasciano il testo vuoto;
    /// un testo vuoto dà null.
    /// </summary>
    public class DateEdit : BaseEdit
    {
        // Il MonthCalendar di Mono non disegna i giorni con i caratteri piccoli (8,25 pt): il calendario ha i suoi.
        private readonly MonthCalendar _calendario = new MonthCalendar { MaxSelectionCount = 1, Font = new Font(SystemFonts.DefaultFont.FontFamily, 11f) };
        private readonly ToolStripDropDown _tendina = new ToolStripDropDown { Padding = Padding.Empty };
        private readonly Button _bottone = new Button { Dock = DockStyle.Right, Width = 18, TabStop = false };
        private string _mostrato = "";

        public DateEdit()
        {
            _tendina.Items.Add(new ToolStripControlHost(_calendario) { AutoSize = false, Margin = Padding.Empty, ControlAlign = ContentAlignment.TopLeft });
            _calendario.DateSelected += (s, e) => { _tendina.Close(); ValoreDaUtente(e.Start.Date); ShowValue(EditValue); Inner.Focus(); };
            _bottone.Paint += (s, e) => ControlPaint.DrawComboButton(e.Graphics, _bottone.ClientRectangle, _bottone.Enabled ? ButtonState.Normal : ButtonState.Inactive);
            _bottone.Click += (s, e) =>
            {
                _calendario.SetDate(EditValue is DateTime d && !Vuota(d) ? d : DateTime.Today);
                _tendina.Items[0].Size = _calendario.Size;
                _tendina.Show(this, new Point(0, Height));
            };
            Controls.Add(_bottone);
        }

        protected override Control CreateInner()
        {
            var t = new TextBox { AutoSize = false };
            t.Leave += (s, e) => Conferma();
            t.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Conferma(); };
            return t;
        }

        /// <summary>Il testo cambiato dall'utente diventa il valore; uno che non è una data torna a mostrare il valore.</summary>
        private void Conferma()
        {
            var testo = Inner.Text.Trim();
            if (testo == _mostrato) return;
            if (testo.Length == 0) ValoreDaUtente(null);
            else if (DateTime.TryParse(testo, System.Globalization.CultureInfo.CurrentCulture, System.Globalization.DateTimeStyles.AllowWhiteSpaces, out var data)) ValoreDaUtente(data);
            ShowValue(EditValue);
        }

        private bool Vuota(DateTime d) => d == (Properties.NullDate is DateTime n ? n : DateTime.MinValue);

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemDateEdit();

        public new RepositoryItemDateEdit Properties => (RepositoryItemDateEdit)base.Properties;

        public DateTime DateTime { get { return EditValue is DateTime d ? d : DateTime.MinValue; } set { EditValue = value; } }

        internal override void OnPropertiesChanged()
        {
            ((TextBox)Inner).ReadOnly = Properties.ReadOnly;
            _bottone.Enabled = !Properties.ReadOnly;
        }

        protected override void ShowValue(object value)
        {
            _mostrato = value is DateTime d && !Vuota(d) ? d.ToString(string.IsNullOrEmpty(Properties.DisplayFormat.FormatString) ? "d" : Properties.DisplayFormat.FormatString) : "";
            Inner.Text = _mostrato;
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
    public partial class RadioGroup : BaseEdit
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
            _split.Resize += (s, e) => { ApplicaMinimi(); ApplicaPosizione(); };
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

        private int _posizione = -1;

        /// <summary>Una posizione che il contenitore ancora piccolo non consente si applica quando si allarga.</summary>
        public int SplitterPosition
        {
            get { return _split.SplitterDistance; }
            set { _posizione = value; ApplicaPosizione(); }
        }

        private void ApplicaPosizione()
        {
            if (_posizione < 0 || _posizione >= (_split.Orientation == Orientation.Vertical ? _split.Width : _split.Height) - _split.Panel2MinSize) return;
            try { _split.SplitterDistance = _posizione; _posizione = -1; } catch (ArgumentException) { } catch (InvalidOperationException) { }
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

        public void BeginInit() { Panel1.SuspendLayout(); Panel2.SuspendLayout(); }

        /// <summary>
        /// Il designer mette i controlli nei pannelli prima di dare dimensioni e posizione dello splitter: qui
        /// i pannelli prendono le loro e i controlli ancorati si ancorano a queste, dove il designer li ha posti.
        /// </summary>
        public void EndInit()
        {
            _split.Bounds = ClientRectangle;
            ApplicaMinimi();
            ApplicaPosizione();
            foreach (var pannello in new[] { Panel1, Panel2 })
            {
                pannello.Bounds = pannello.Parent.ClientRectangle;
                foreach (Control c in pannello.Controls) pannello.LayoutEngine.InitLayout(c, BoundsSpecified.All);
                pannello.ResumeLayout(false);
            }
        }
    }

    /// <summary>Sorgente di date di un RangeControl: i designer la creano soltanto, qui non disegna nulla.</summary>
    public class DateTimeChartRangeControlClient : Component, ISupportInitialize
    {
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

    public enum BestFitMode { None, BestFit, BestFitResizePopup }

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

    public partial class ImageComboBoxItem : ComboBoxItem
    {
        public ImageComboBoxItem() { }
        public ImageComboBoxItem(object value) { Value = value; Description = Convert.ToString(value); }
        public ImageComboBoxItem(string description, object value) : this(description, value, -1) { }
        public ImageComboBoxItem(string description, object value, int imageIndex) { Description = description; Value = value; ImageIndex = imageIndex; }
        public ImageComboBoxItem(string description, int imageIndex) : this(description, description, imageIndex) { }
        public string Description { get; set; }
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

    public partial class ImageComboBoxItemCollection : ComboBoxItemCollection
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
    public partial class RepositoryItem : Component, ISupportInitialize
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

    public partial class RepositoryItemTextEdit : RepositoryItem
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
        /// <summary>Testo d'invito per il valore vuoto: conservato.</summary>
        public string NullValuePrompt { get; set; }
        public bool NullValuePromptShowForEmptyValue { get; set; }
        public bool ShowNullValuePromptWhenFocused { get; set; }
    }

    public class RepositoryItemButtonEdit : RepositoryItemTextEdit
    {
        public event EventHandler Click;
        internal void OnClick(object sender, EventArgs e) { Click?.Invoke(sender, e); }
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

    public partial class RepositoryItemCheckEdit : RepositoryItem
    {
        private string _caption;

        public string Caption { get { return _caption; } set { _caption = value; Aggiorna(); } }
        public object ValueChecked { get; set; } = true;
        public object ValueUnchecked { get; set; } = false;
        /// <summary>Stile e immagine della casella selezionata: conservati (le griglie mostrano una casella).</summary>
        public CheckStyles CheckStyle { get; set; }
        public Image PictureChecked { get; set; }
        public event EventHandler CheckedChanged;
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
        /// <summary>Il valore che vale come data vuota (una data o il suo testo): conservato.</summary>
        public object NullDate { get; set; }
        public RepositoryItemTextEdit VistaTimeProperties { get; } = new RepositoryItemTextEdit();
    }

    public partial class RepositoryItemPictureEdit : RepositoryItem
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
        public Utils.Drawing.ProgressAnimationMode ProgressAnimationMode { get; set; }
        public bool ShowTitle { get; set; }
    }

    public class RepositoryItemCollection : Collection<RepositoryItem>
    {
        public void AddRange(RepositoryItem[] items) { foreach (var i in items) Add(i); }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>Righe e valori di una sorgente dati (lista, BindingSource, DataTable) per gli editor di ricerca.</summary>
    internal static class SorgenteDati
    {
        public static IList Righe(object dataSource) =>
            dataSource == null ? new object[0] : ListBindingHelper.GetList(dataSource) as IList ?? ((IEnumerable)ListBindingHelper.GetList(dataSource)).Cast<object>().ToList();

        public static object Valore(object riga, string membro) =>
            riga == null || string.IsNullOrEmpty(membro) ? riga : TypeDescriptor.GetProperties(riga).Find(membro, true)?.GetValue(riga);

        /// <summary>Uguaglianza dei valori chiave, anche fra tipi numerici diversi (short e int).</summary>
        public static bool Uguali(object a, object b) => Equals(a, b) || a != null && b != null && !(a is string) && Convert.ToString(a) == Convert.ToString(b);
    }

    /// <summary>
    /// Elenco a discesa delle righe di Properties.DataSource (mostra DisplayMember); EditValue è il ValueMember della riga scelta.
    /// L'elenco segue la sorgente: si rilegge quando la lista notifica un cambio e quando si apre.
    /// </summary>
    public class LookUpEdit : BaseEdit
    {
        private IList _righe = new object[0];
        private IBindingList _notifiche;
        private bool _riempendo;

        protected override Control CreateInner()
        {
            var c = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList };
            c.SelectedIndexChanged += (s, e) => { if (!_riempendo) ValoreDaUtente(c.SelectedIndex >= 0 && c.SelectedIndex < _righe.Count ? SorgenteDati.Valore(_righe[c.SelectedIndex], Properties.ValueMember) : null); };
            c.DropDown += (s, e) => { if (_notifiche == null) OnPropertiesChanged(); };
            return c;
        }

        private void ListaCambiata(object sender, ListChangedEventArgs e) { OnPropertiesChanged(); }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemLookUpEdit();

        public new RepositoryItemLookUpEdit Properties => (RepositoryItemLookUpEdit)base.Properties;

        /// <summary>La riga della sorgente dati che ha per valore EditValue.</summary>
        public object GetSelectedDataRow() => _righe.Cast<object>().FirstOrDefault(r => SorgenteDati.Uguali(SorgenteDati.Valore(r, Properties.ValueMember), EditValue));

        public override string Text { get { return Inner.Text; } set { } }

        internal override void OnPropertiesChanged()
        {
            var c = (ComboBox)Inner;
            if (_notifiche != null) _notifiche.ListChanged -= ListaCambiata;
            _notifiche = Properties.DataSource as IBindingList ?? (Properties.DataSource as IListSource)?.GetList() as IBindingList;
            if (_notifiche != null) _notifiche.ListChanged += ListaCambiata;
            _righe = SorgenteDati.Righe(Properties.DataSource);
            c.Enabled = !Properties.ReadOnly;
            _riempendo = true;
            try
            {
                c.Items.Clear();
                foreach (var r in _righe) c.Items.Add(Convert.ToString(SorgenteDati.Valore(r, Properties.DisplayMember)));
                ShowValue(EditValue);
            }
            finally { _riempendo = false; }
        }

        protected override void ShowValue(object value)
        {
            var c = (ComboBox)Inner;
            var i = 0;
            while (i < _righe.Count && !SorgenteDati.Uguali(SorgenteDati.Valore(_righe[i], Properties.ValueMember), value)) i++;
            c.SelectedIndex = i < _righe.Count && i < c.Items.Count ? i : -1;
        }
    }

    /// <summary>Ricerca con una griglia (Properties.View) come elenco: qui lo stesso elenco a discesa.</summary>
    public class GridLookUpEdit : LookUpEdit
    {
        /// <summary>Lanciato quando si apre l'elenco.</summary>
        public event CancelEventHandler QueryPopUp;

        protected override Control CreateInner()
        {
            var c = (ComboBox)base.CreateInner();
            c.DropDown += (s, e) => QueryPopUp?.Invoke(this, new CancelEventArgs());
            return c;
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemGridLookUpEdit();

        public new RepositoryItemGridLookUpEdit Properties => (RepositoryItemGridLookUpEdit)base.Properties;
    }

    public class SearchLookUpEdit : GridLookUpEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemSearchLookUpEdit();

        public new RepositoryItemSearchLookUpEdit Properties => (RepositoryItemSearchLookUpEdit)base.Properties;
    }

    public class CalcEdit : SpinEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemCalcEdit();

        public new RepositoryItemCalcEdit Properties => (RepositoryItemCalcEdit)base.Properties;
    }

    public class MemoExEdit : MemoEdit
    {
        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemMemoExEdit();

        public new RepositoryItemMemoExEdit Properties => (RepositoryItemMemoExEdit)base.Properties;
    }

    /// <summary>Pannello mostrato come tendina da un <see cref="PopupContainerEdit"/>.</summary>
    public class PopupContainerControl : PanelControl
    {
        public PopupContainerControl() { Visible = false; }
    }

    /// <summary>Testo con un pulsante che apre Properties.PopupControl in una tendina; alla chiusura QueryResultValue dà il nuovo valore.</summary>
    public class PopupContainerEdit : ButtonEdit
    {
        public PopupContainerEdit()
        {
            ButtonClick += (s, e) => ShowPopup();
        }

        protected override RepositoryItem CreateRepositoryItem() => new RepositoryItemPopupContainerEdit();

        public new RepositoryItemPopupContainerEdit Properties => (RepositoryItemPopupContainerEdit)base.Properties;

        public event CancelEventHandler QueryPopUp;
        public event CancelEventHandler QueryCloseUp;
        public event QueryResultValueEventHandler QueryResultValue;

        public void ShowPopup()
        {
            var apri = new CancelEventArgs();
            QueryPopUp?.Invoke(this, apri);
            if (apri.Cancel || Properties.PopupControl == null) return;
            var tendina = new ToolStripDropDown { AutoClose = true };
            Properties.PopupControl.Visible = true;
            tendina.Items.Add(new ToolStripControlHost(Properties.PopupControl) { AutoSize = false, Size = Properties.PopupControl.Size });
            tendina.Closing += (s, e) => { var chiudi = new CancelEventArgs(); QueryCloseUp?.Invoke(this, chiudi); e.Cancel = chiudi.Cancel; };
            tendina.Closed += (s, e) => ClosePopup();
            tendina.Show(this, new Point(0, Height));
        }

        /// <summary>Chiude la tendina: il valore che QueryResultValue restituisce diventa EditValue.</summary>
        public void ClosePopup()
        {
            var risultato = new QueryResultValueEventArgs { Value = EditValue };
            QueryResultValue?.Invoke(this, risultato);
            EditValue = risultato.Value;
        }
    }

    /// <summary>Elenco di voci con casella di spunta.</summary>
    public class CheckedListBoxControl : Control, ISupportInitialize
    {
        private readonly CheckedListBox _lista = new CheckedListBox { Dock = DockStyle.Fill, CheckOnClick = true, IntegralHeight = false };

        public CheckedListBoxControl()
        {
            Items.Changed = () => { _lista.Items.Clear(); foreach (var i in Items) _lista.Items.Add(i, i.CheckState); };
            _lista.ItemCheck += (s, e) => { Items[e.Index].CheckState = e.NewValue; Spuntato?.Invoke(e.Index); };
            Controls.Add(_lista);
        }

        internal Action<int> Spuntato;
        public CheckedListBoxItemCollection Items { get; } = new CheckedListBoxItemCollection();
        public bool MultiColumn { get { return _lista.MultiColumn; } set { _lista.MultiColumn = value; } }
        public int CheckedItemsCount => Items.Count(i => i.CheckState == CheckState.Checked);

        public void SetItemChecked(int index, bool value)
        {
            Items[index].CheckState = value ? CheckState.Checked : CheckState.Unchecked;
            _lista.SetItemChecked(index, value);
        }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public enum TileControlScrollMode { Default, None, ScrollBar, ScrollButtons }

    public enum TileItemSize { Default, Small, Medium, Wide, Large }

    public enum TileItemContentAlignment { Default, TopLeft, TopCenter, TopRight, MiddleLeft, MiddleCenter, MiddleRight, BottomLeft, BottomCenter, BottomRight, Manual }

    public class TileItemAppearances
    {
        public AppearanceObject Normal { get; } = new AppearanceObject();
        public AppearanceObject Hovered { get; } = new AppearanceObject();
        public AppearanceObject Selected { get; } = new AppearanceObject();
    }

    /// <summary>Testo di una mattonella, disegnato in TextLocation.</summary>
    public class TileItemElement
    {
        public TileItemAppearances Appearance { get; } = new TileItemAppearances();
        public string Text { get; set; }
        public int MaxWidth { get; set; }
        public TileItemContentAlignment TextAlignment { get; set; }
        public Point TextLocation { get; set; }
    }

    public class TileItemEventArgs : EventArgs
    {
        public TileItemEventArgs(TileItem item) { Item = item; }
        public TileItem Item { get; private set; }
    }

    public delegate void TileItemClickEventHandler(object sender, TileItemEventArgs e);

    /// <summary>Mattonella: i suoi testi (Elements) su uno sfondo del colore di AppearanceItem.Normal.</summary>
    public class TileItem : Control
    {
        public TileItem()
        {
            Size = new Size(182, 182);
            SetStyle(ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
        }

        public int Id { get; set; }
        public TileGroup Group { get; internal set; }
        public List<TileItemElement> Elements { get; } = new List<TileItemElement>();
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public DefaultBoolean AllowHtmlText { get; set; }
        public TileItemSize ItemSize { get; set; }
        public DefaultBoolean EnableItemDoubleClickEvent { get; set; }
        public bool Checked { get; set; }

        public event TileItemClickEventHandler ItemClick;
        public event TileItemClickEventHandler ItemDoubleClick;

        public void PerformDoubleClick() { if (EnableItemDoubleClickEvent == DefaultBoolean.True) ItemDoubleClick?.Invoke(this, new TileItemEventArgs(this)); }

        protected override void OnClick(EventArgs e) { base.OnClick(e); ItemClick?.Invoke(this, new TileItemEventArgs(this)); }

        protected override void OnDoubleClick(EventArgs e) { base.OnDoubleClick(e); PerformDoubleClick(); }

        protected override void OnPaint(PaintEventArgs e)
        {
            var a = AppearanceItem.Normal;
            var sfondo = a.BackColor.IsEmpty ? Group?.Control?.AppearanceItem.Normal.BackColor ?? SystemColors.Highlight : a.BackColor;
            using (var b = new SolidBrush(sfondo)) e.Graphics.FillRectangle(b, ClientRectangle);
            if (Group?.Control?.SelectedItem == this) e.Graphics.DrawRectangle(Pens.Black, 0, 0, Width - 1, Height - 1);
            foreach (var el in Elements)
                TextRenderer.DrawText(e.Graphics, el.Text, el.Appearance.Normal.Font ?? Font, new Rectangle(el.TextLocation, new Size(Width - el.TextLocation.X, Height - el.TextLocation.Y)),
                    Color.White, TextFormatFlags.WordBreak | TextFormatFlags.EndEllipsis);
        }
    }

    public class TileItemCollection : Collection<TileItem>
    {
        internal TileGroup Owner;
        protected override void InsertItem(int index, TileItem item) { item.Group = Owner; base.InsertItem(index, item); Owner.Control?.Disponi(); }
        protected override void RemoveItem(int index) { base.RemoveItem(index); Owner.Control?.Disponi(); }
        protected override void ClearItems() { base.ClearItems(); Owner.Control?.Disponi(); }
    }

    public class TileGroup : Component
    {
        public TileGroup() { Items = new TileItemCollection { Owner = this }; }
        internal TileControl Control;
        public string Name { get; set; }
        public string Text { get; set; }
        public TileItemCollection Items { get; private set; }
    }

    public class TileGroupCollection : Collection<TileGroup>
    {
        internal TileControl Owner;
        protected override void InsertItem(int index, TileGroup item) { item.Control = Owner; base.InsertItem(index, item); Owner.Disponi(); }
    }

    /// <summary>Mattonelle dei gruppi in fila, con barra di scorrimento orizzontale.</summary>
    public class TileControl : FlowLayoutPanel
    {
        private TileItem _selectedItem;

        public TileControl()
        {
            Groups = new TileGroupCollection { Owner = this };
            WrapContents = false;
            AutoScroll = true;
        }

        public TileGroupCollection Groups { get; private set; }
        public TileItemAppearances AppearanceItem { get; } = new TileItemAppearances();
        public AppearanceObject AppearanceText { get; } = new AppearanceObject();
        public bool AllowDrag { get; set; }
        public bool AllowDragTilesBetweenGroups { get; set; }
        public bool AllowItemHover { get; set; }
        public bool AllowSelectedItem { get; set; }
        public Size DragSize { get; set; }
        public int IndentBetweenItems { get; set; }
        public int ItemSize { get; set; } = 120;
        public int MaxId { get; set; }
        public int RowCount { get; set; } = 1;
        public TileControlScrollMode ScrollMode { get; set; }
        public bool ShowText { get; set; }

        public TileItem SelectedItem
        {
            get { return _selectedItem; }
            set { _selectedItem = value; if (value != null && Controls.Contains(value)) ScrollControlIntoView(value); foreach (Control c in Controls) c.Invalidate(); }
        }

        internal void Disponi()
        {
            SuspendLayout();
            Controls.Clear();
            foreach (var g in Groups)
                foreach (var i in g.Items)
                {
                    i.Size = new Size(ItemSize * 2, ItemSize * 2);
                    i.Margin = new Padding(IndentBetweenItems / 4);
                    Controls.Add(i);
                }
            ResumeLayout();
        }
    }
}

namespace DevExpress.XtraEditors.Controls
{
    public enum EditValueChangedFiringMode { Default, Buffered }

    public enum CheckStyles { Standard, Radio, UserDefined, Style1, Style2, Style3, Style4, Style5, Style6, Style7, Style8, Style9, Style10, Style11, Style12, Style13, Style14, Style15, Style16 }

    public enum SearchMode { OnlyInPopup, AutoComplete, AutoFilter, AutoSearch }

    /// <summary>Colonna mostrata nell'elenco di un LookUpEdit.</summary>
    public class LookUpColumnInfo
    {
        public LookUpColumnInfo() { }
        public LookUpColumnInfo(string fieldName) : this(fieldName, fieldName) { }
        public LookUpColumnInfo(string fieldName, string caption) { FieldName = fieldName; Caption = caption; }
        public LookUpColumnInfo(string fieldName, string caption, int width, FormatType formatType, string formatString, bool visible, HorzAlignment alignment)
            : this(fieldName, caption) { Width = width; FormatType = formatType; FormatString = formatString; Visible = visible; Alignment = alignment; }
        public string FieldName { get; set; }
        public string Caption { get; set; }
        public int Width { get; set; }
        public FormatType FormatType { get; set; }
        public string FormatString { get; set; }
        public bool Visible { get; set; } = true;
        public HorzAlignment Alignment { get; set; }
    }

    public class LookUpColumnInfoCollection : Collection<LookUpColumnInfo>
    {
        public void AddRange(LookUpColumnInfo[] columns) { foreach (var c in columns) Add(c); }
    }

    public partial class CheckedListBoxItem
    {
        public CheckedListBoxItem() { }
        public CheckedListBoxItem(object value) { Value = value; }
        public CheckedListBoxItem(object value, string description) { Value = value; Description = description; }
        public CheckedListBoxItem(object value, bool isChecked) { Value = value; CheckState = isChecked ? CheckState.Checked : CheckState.Unchecked; }
        public object Value { get; set; }
        public string Description { get; set; }
        public CheckState CheckState { get; set; }
        public override string ToString() => Description ?? Convert.ToString(Value);
    }

    public class CheckedListBoxItemCollection : EditorItemCollection<CheckedListBoxItem> { }

    public class QueryResultValueEventArgs : EventArgs
    {
        public object Value { get; set; }
    }

    public delegate void QueryResultValueEventHandler(object sender, QueryResultValueEventArgs e);
}

namespace DevExpress.XtraEditors.Mask
{
    public enum MaskType { None, Numeric, DateTime, RegEx, Simple }

    public class MaskProperties
    {
        public string EditMask { get; set; }
        public MaskType MaskType { get; set; }
        public bool UseMaskAsDisplayFormat { get; set; }
    }
}

namespace DevExpress.XtraEditors.Repository
{
    public partial class RepositoryItemLookUpEdit : RepositoryItemButtonEdit
    {
        private object _dataSource;
        private string _displayMember, _valueMember;

        public object DataSource { get { return _dataSource; } set { _dataSource = value; Aggiorna(); } }
        public string DisplayMember { get { return _displayMember; } set { _displayMember = value; Aggiorna(); } }
        public string ValueMember { get { return _valueMember; } set { _valueMember = value; Aggiorna(); } }
        public LookUpColumnInfoCollection Columns { get; } = new LookUpColumnInfoCollection();
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public SearchMode SearchMode { get; set; }
        public bool PopupSizeable { get; set; }

        public event EventHandler Popup;
        public event EventHandler EditValueChanged;
        public event ButtonPressedEventHandler ButtonClick;
    }

    public class RepositoryItemGridLookUpEdit : RepositoryItemLookUpEdit
    {
        public XtraGrid.Views.Grid.GridView View { get; set; } = new XtraGrid.Views.Grid.GridView();
        public Size PopupFormSize { get; set; }
        public Controls.BestFitMode BestFitMode { get; set; }
    }

    public class RepositoryItemSearchLookUpEdit : RepositoryItemGridLookUpEdit { }

    public class RepositoryItemCalcEdit : RepositoryItemSpinEdit
    {
        public EditValueChangedFiringMode EditValueChangedFiringMode { get; set; }
        public Mask.MaskProperties Mask { get; } = new Mask.MaskProperties();
    }

    public class RepositoryItemMemoExEdit : RepositoryItemTextEdit
    {
        public event CancelEventHandler QueryPopUp;
    }

    public class RepositoryItemPopupContainerEdit : RepositoryItemButtonEdit
    {
        public PopupContainerControl PopupControl { get; set; }
    }
}

namespace DevExpress.XtraEditors
{
    /// <summary>Controllo che dà l'aspetto agli editor (il layout che li ospita).</summary>
    public interface IStyleController { }
}
