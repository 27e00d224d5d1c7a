using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Lorbemex.UI.Kickstart;
using Microsoft.Win32;
using Xunit;
using static TalviTra.Tests.Ambiente;

namespace TalviTra.Tests
{
    /// <summary>Ritorno alla maschera di accesso, cambio utente, e registro dell'applicazione.</summary>
    public class AccessoTests : IClassFixture<Ambiente>
    {
        static readonly Type Program = typeof(KickstartFormFactory).Assembly.GetType("TalviTra.Program");
        static DMTApplicationGlobals Globali => DMTApplicationGlobals.Instance;

        public AccessoTests() => Nuovo();

        /// <summary>Chiude gli avvisi GDPR che ogni maschera di accesso apre al suo fianco.</summary>
        static void Avvisi() => Application.OpenForms.OfType<GDPRDisclaimerForm>().ToList().ForEach(f => f.Close());

        [Fact]
        public void Avvio_PasswordSbagliata_LaMascheraSiRiapre()
        {
            var ok = (LogonDialogOkEventHandler)Delegate.CreateDelegate(typeof(LogonDialogOkEventHandler), Program, "KickstartCoordinator_LogonDialogOk");
            var maschere = new List<LoginForm>();
            List<string> messaggi = null;
            KickstartCoordinator.LogonDialogOk += ok;
            try
            {
                SulThreadUI(() =>
                {
                    Globali.InitializeConnectionString();
                    messaggi = Rispondi(DialogResult.OK, f =>
                    {
                        if (!(f is LoginForm maschera)) return;
                        maschere.Add(maschera);
                        maschera.TextPwd = "sbagliata";
                        ((Button)(maschere.Count == 1 ? maschera.AcceptButton : maschera.CancelButton)).PerformClick();
                    });
                    KickstartCoordinator.Run(new KickstartFormFactory());
                    Avvisi();
                });
            }
            finally { KickstartCoordinator.LogonDialogOk -= ok; }

            Assert.Equal(2, maschere.Count);
            Assert.Equal("Accesso negato, le credenziali inserite non sono valide!", Assert.Single(messaggi));
        }

        [Fact]
        public void CambioUtente_PasswordSbagliataDopoUnAccesso_Rifiutata()
        {
            List<string> messaggi = null;
            SulThreadUI(() =>
            {
                TalviTraTests.Login();
                var form = TalviTraTests.Principale();
                messaggi = Rispondi(DialogResult.OK, f =>
                {
                    if (!(f is LoginForm maschera)) return;
                    maschera.TextPwd = "sbagliata";
                    maschera.VisibleChanged += (s, e) => { if (maschera.Visible) maschera.BeginInvoke((Action)(() => maschera.DialogResult = DialogResult.Cancel)); };
                    maschera.DialogResult = DialogResult.OK;
                });
                Chiama(form, "barButtonCambiaUtente_ItemClick", null, null);
                Assert.False(form.IsDisposed);
                form.Dispose();
                Avvisi();
            });

            Assert.Equal("Accesso negato, le credenziali inserite non sono valide.", messaggi[1]);
            using (var menu = Registry.CurrentUser.OpenSubKey(@"Software\VB and VBA Program Settings\DMT Professional v3.9\MenuSettings"))
                Assert.Equal(Xor(Password), menu.GetValue("LastUserPWD"));
        }

        [Fact]
        public void ErroreInatteso_NelFileCheIlVisualizzatoreApre()
        {
            string file = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + @"\Lorbemex spa\DMT Professional v3.9", "application.log.txt");
            File.Delete(file);
            log4net.Config.XmlConfigurator.Configure();
            SulThreadUI(() =>
            {
                Rispondi(DialogResult.OK, f => f.Close());
                Chiama(Program, "UnhandledException", new InvalidOperationException("Errore di prova 27"));
            });

            Assert.Contains("Errore di prova 27", File.ReadAllText(file));
        }
    }
}
