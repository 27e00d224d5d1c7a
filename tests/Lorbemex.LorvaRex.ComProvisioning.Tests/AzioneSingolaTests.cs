using System;
using System.Collections;
using System.Linq;
using System.Reflection;
using System.Threading;
using Lorbemex.LorvaRex.ComProvisioning;
using Lorbemex.LorvaRex.Provisioning;
using Lorbemex.Provisioning;
using Xunit;

namespace Lorbemex.LorvaRex.ComProvisioning.Tests
{
    public class AzioneSingolaTests
    {
        /// <summary>
        /// Il menu COM apre il collegamento al database con la sua stringa di connessione e il suo database:
        /// la procedura guidata li propone, non quelli di MenuSettings; annullata, nulla è salvato.
        /// </summary>
        [Fact]
        public void Collegamento_DalMenuCom_ProponeServerEDatabaseDelChiamante()
        {
            // La procedura guidata e le finestre di WinForms, che questo progetto non referenzia.
            var tipoWizard = typeof(ProvisioningSystem).Assembly.GetType("Lorbemex.Provisioning.ProvisioningWizardForm");
            var idle = tipoWizard.BaseType.Assembly.GetType("System.Windows.Forms.Application").GetEvent("Idle");
            OBRAZOProvisioningManager.ConnectionData proposti = null;
            int esito = 0;
            var thread = new Thread(() =>
            {
                EventHandler aperta = null;
                aperta = (s, e) =>
                {
                    idle.RemoveEventHandler(null, aperta);
                    var wizard = ((IEnumerable)idle.DeclaringType.GetProperty("OpenForms").GetValue(null)).Cast<object>().Single();
                    proposti = (OBRAZOProvisioningManager.ConnectionData)tipoWizard.GetField("data", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(wizard);
                    tipoWizard.GetMethod("Close").Invoke(wizard, null);
                };
                idle.AddEventHandler(null, aperta);
                IProvisioningWrapper com = new ComProvisioningWrapper();
                esito = com.ExecuteSingleActionWithWizardDialog(IntPtr.Zero, "ConnectionArea", "ConnectionAction",
                    "Provider=SQLOLEDB.1;Data Source=192.168.10.5,1433;Initial Catalog=OBRAZO", "OBRAZO_FILIALE");
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            Assert.True(thread.Join(60000));
            Assert.Equal(ProvisioningSystem.EXECUTION_ENDED_SUCCESSFULLYSTOPPED, esito);
            Assert.Equal("192.168.10.5,1433", proposti.Server);
            Assert.Equal("OBRAZO_FILIALE", proposti.Database);
        }
    }
}
