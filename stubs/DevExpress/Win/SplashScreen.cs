// Sostituisce le finestre d'attesa di DevExpress (DevExpress.XtraWaitForm, DevExpress.XtraSplashScreen):
// SplashScreenManager mostra la WaitForm indicata sopra la finestra del controllo padre, senza
// bloccarla, le passa didascalia e descrizione e la chiude; alla chiusura riattiva il padre se
// ActivateParentOnWaitFormClosing lo chiede.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraWaitForm;

namespace DevExpress.XtraWaitForm
{
    public class WaitForm : XtraForm
    {
        public WaitForm()
        {
            FormBorderStyle = FormBorderStyle.FixedSingle;
            ControlBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.Manual;
        }

        public virtual void SetCaption(string caption) { Text = caption; }

        public virtual void SetDescription(string description) { }

        public virtual void ProcessCommand(Enum cmd, object arg) { }
    }
}

namespace DevExpress.XtraSplashScreen
{
    public class SplashScreenManager : Component
    {
        private readonly Control _padre;
        private readonly Type _tipo;
        private Form _form;

        /// <summary>Con true, chiusa la finestra d'attesa si riattiva la finestra padre.</summary>
        public static bool ActivateParentOnWaitFormClosing { get; set; } = true;

        /// <summary>Il gestore usato dai metodi statici.</summary>
        public static SplashScreenManager Default { get; private set; }

        public SplashScreenManager() { }

        public SplashScreenManager(Control parent, Type waitFormType, bool useFadeIn, bool useFadeOut)
        {
            _padre = parent;
            _tipo = waitFormType;
        }

        public SplashScreenManager(IContainer container) { container?.Add(this); }

        public bool IsSplashFormVisible => _form != null && !_form.IsDisposed && _form.Visible;

        public Type ActiveSplashFormTypeInfo => _tipo;

        public void ShowWaitForm()
        {
            if (SulThreadDelPadre(ShowWaitForm) || IsSplashFormVisible) return;
            _form = (Form)Activator.CreateInstance(_tipo ?? typeof(WaitForm));
            var finestra = _padre?.FindForm();
            if (finestra != null && finestra.Visible) _form.Owner = finestra;
            var area = _padre != null && _padre.IsHandleCreated ? _padre.RectangleToScreen(_padre.ClientRectangle) : Screen.PrimaryScreen.WorkingArea;
            _form.Location = new Point(area.X + (area.Width - _form.Width) / 2, area.Y + (area.Height - _form.Height) / 2);
            _form.Show();
            _form.Refresh();
            Default = this;
        }

        public void CloseWaitForm()
        {
            if (SulThreadDelPadre(CloseWaitForm) || _form == null) return;
            var owner = _form.Owner;
            _form.Close();
            _form.Dispose();
            _form = null;
            if (ActivateParentOnWaitFormClosing) owner?.Activate();
        }

        public void SetWaitFormCaption(string caption) { Comando(f => f.SetCaption(caption)); }

        public void SetWaitFormDescription(string description) { Comando(f => f.SetDescription(description)); }

        public void SendCommand(Enum cmd, object arg) { Comando(f => f.ProcessCommand(cmd, arg)); }

        private void Comando(Action<WaitForm> azione)
        {
            if (SulThreadDelPadre(() => Comando(azione))) return;
            if (_form is WaitForm w) { azione(w); w.Refresh(); }
        }

        /// <summary>Riesegue l'azione sul thread del padre quando la chiamata arriva da un altro thread.</summary>
        private bool SulThreadDelPadre(Action azione)
        {
            if (_padre == null || !_padre.IsHandleCreated || !_padre.InvokeRequired) return false;
            _padre.Invoke(azione);
            return true;
        }

        public static void ShowForm(Type type) { ShowForm(null, type, true, true, false); }

        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut, bool throwExceptionIfAlreadyOpened)
        {
            CloseForm(false);
            Default = new SplashScreenManager(parentForm, type, useFadeIn, useFadeOut);
            Default.ShowWaitForm();
        }

        public static void ShowForm(Form parentForm, Type type, bool useFadeIn, bool useFadeOut) { ShowForm(parentForm, type, useFadeIn, useFadeOut, false); }

        public static void CloseForm() { CloseForm(false); }

        public static void CloseForm(bool throwExceptionIfAlreadyClosed) { Default?.CloseWaitForm(); }
    }
}
