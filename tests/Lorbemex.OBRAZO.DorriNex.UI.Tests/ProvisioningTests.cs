using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Xml.Linq;
using Appccelerate.EventBroker;
using Autofac;
using Autofac.AsyncLazyInitialization;
using Lorbemex.OBRAZO.DorriNex.ActivityHistory;
using Lorbemex.OBRAZO.DorriNex.AttivitaPianificata;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES;
using Lorbemex.OBRAZO.DorriNex.DES.Autenticazione;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica;
using Lorbemex.OBRAZO.DorriNex.Factories;
using Lorbemex.OBRAZO.DorriNex.Jobs;
using Lorbemex.OBRAZO.DorriNex.Service;
using Lorbemex.OBRAZO.DorriNex.UI.Provisioning;
using Lorbemex.OBRAZO.DorriNex.UI.Provisioning.StepControls;
using Lorbemex.OBRAZO.DorriNex.UI.Service;
using Lorbemex.OBRAZO.Gestori.Provisioning;
using Lorbemex.LorvaRex.Provisioning;
using System.Xml.Serialization;
using Xunit;

namespace Enterprise.Tests
{
    /// <summary>
    /// Il wizard di primo avvio con i servizi registrati come nei programmi che lo aprono, per
    /// un'azienda senza credenziali tecniche: salva HUB_Configurazione, pianifica le due attività e
    /// scrive lo stato comune alla macchina nel formato della suite.
    /// </summary>
    public class ProvisioningTests
    {
        const int Az = 1601;
        const string Servizi = "https://127.0.0.1:8443";

        static IContainer Contenitore()
        {
            var builder = new ContainerBuilder();
            builder.RegisterSource(new AsyncLazyRegistrationSource());
            builder.RegisterType<DorriNexDbContextFactory>().As<IDbContextFactory<DorriNexDbContext>>().ExternallyOwned();
            builder.RegisterType<ServiceFactory>().AsSelf();
            builder.RegisterType<EventBroker>().As<IEventBroker>().SingleInstance();
            builder.RegisterType<ThisProvisioning>().AsSelf().PropertiesAutowired();
            builder.RegisterType<StartConditionInfo>().AsSelf();
            builder.RegisterType<CryptoService>().As<ICryptoService>();
            builder.RegisterType<Lorbemex.OBRAZO.DorriNex.DES.SoapB2BAuth.AuthServiceWrapper>().As<IAuthenticationWebService>();
            builder.RegisterType<Authentication>().As<IAuthentication>();
            builder.RegisterType<DorriNexConfiguration>().As<ITSHubConfiguration>().InstancePerLifetimeScope();
            builder.RegisterType<Lorbemex.OBRAZO.DorriNex.DES.SoapB2BAnagrafica.AnagraficaServiceWrapper>().As<IAziendaWebService>();
            builder.RegisterType<AuthenticationInfoProvider>().As<IAuthenticationInfoProvider>().InstancePerLifetimeScope();
            builder.RegisterType<AziendaDownloader>().As<IAziendaDownloader>();
            builder.RegisterType<DorriNexAttivoActivityHistoryWriter>().As<IActivityHistoryWriter>();
            builder.RegisterType<SincronizzaAziendaJob>().As<ISincronizzaAziendaJob>();
            builder.RegisterType<DORRINEXAttivoProvisioningConfig>().As<IAttivitaPianificataAttivoProvisioningConfig>();
            builder.RegisterType<DORRINEXPassivoProvisioningConfig>().As<IAttivitaPianificataPassivoProvisioningConfig>();
            builder.RegisterType<Impostazioni>().As<IDMTSettings>().InstancePerLifetimeScope();
            builder.RegisterType<DMTEnvironment>().As<IDMTEnvironment>().InstancePerLifetimeScope();
            builder.RegisterGeneric(typeof(XmlSerializerService<>)).As(typeof(IXmlSerializerService<>));
            return builder.Build();
        }

        /// <summary>L'azienda (una società: senza Nome) con i soli indirizzi dei servizi: niente ID né secret.</summary>
        static void Prepara()
        {
            foreach (var sql in new[] { "DELETE FROM Anagrafica WHERE IDAnagrafica = @a", "DELETE FROM Azienda WHERE IDAzienda = @a", "DELETE FROM HUB_Configurazione WHERE IDAzienda = @a",
                "DELETE FROM ConfigurazioneVendite WHERE IDAzienda = @a", "DELETE FROM AttivitaPianificate WHERE IDAzienda = @a" })
                TestDatabase.Execute(sql, "@a", Az);
            TestDatabase.Execute("INSERT INTO Anagrafica (IDAnagrafica, Anagrafica, CodiceFiscale, PartitaIva) VALUES (@a, N'Officine Meccaniche Brianza', '04815230158', '04815230158')", "@a", Az);
            TestDatabase.Execute("INSERT INTO Azienda (IDAzienda, IDAnagrafica) VALUES (@a, @a)", "@a", Az);
            TestDatabase.Execute("INSERT INTO ConfigurazioneVendite (IDAzienda, FatturaPA_AllegaPDF) VALUES (@a, 0)", "@a", Az);
            TestDatabase.Execute("INSERT INTO HUB_Configurazione (IDConfigurazione, Configurazioni, Descrizione, IDAzienda, Predefinita, ConfermaAutomatica, AttivaDebug, FlussoStore, DocsXFiliale) VALUES (@a, @x, 'DorriNex', @a, 1, 0, 0, 0, 0)",
                "@a", Az, "@x", "<ConfigurazioniAzienda><HubServiceUri>" + Servizi + "/hub/read/v7|" + Servizi + "/hub/write/v7</HubServiceUri><AnagraficaServiceUri>" + Servizi + "/anagrafica/v3</AnagraficaServiceUri>" +
                "<EFatturaServiceUri>" + Servizi + "/efattura/v1</EFatturaServiceUri><MessageServiceUri>" + Servizi + "/messages/v1</MessageServiceUri><AuthServiceUri>" + Servizi + "/auth/v1</AuthServiceUri></ConfigurazioniAzienda>");
        }

        static T Campo<T>(object oggetto, string nome) => (T)oggetto.GetType().GetField(nome, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(oggetto);

        static Task Chiama(object oggetto, string metodo) => oggetto.GetType().GetMethod(metodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(oggetto, null) as Task;

        [Fact]
        public void PrimoAvvio()
        {
            Prepara();
            string cartella = Path.Combine(Path.GetTempPath(), "wizard-" + Guid.NewGuid().ToString("N"));
            Environment.SetEnvironmentVariable("TASKSCHEDULER_DIR", cartella);
            ThisProvisioning provisioning = null;
            ThreadUI.Esegui(async () =>
            {
                using (var c = Contenitore())
                {
                    provisioning = c.Resolve<ThisProvisioning>();
                    provisioning.Init();
                    Assert.Equal(Status.Unspecified, provisioning.Status);
                    using (var wizard = new ProvisioningWrd(provisioning, c.Resolve<AsyncLazy<IAuthenticationInfoProvider>>(), c.Resolve<IDbContextFactory<DorriNexDbContext>>(),
                        c.Resolve<ServiceFactory>(), c.Resolve<AsyncLazy<ITSHubConfiguration>>(), Az, c.Resolve<Func<IAziendaWebService, IAziendaDownloader>>(),
                        c.Resolve<Func<string, IAziendaWebService>>(), c.Resolve<AsyncLazy<IDMTEnvironment>>(), c.Resolve<IDMTSettings>(),
                        c.Resolve<IAttivitaPianificataAttivoProvisioningConfig>(), c.Resolve<IAttivitaPianificataPassivoProvisioningConfig>(), c.Resolve<IEventBroker>(),
                        c.Resolve<Func<IAziendaDownloader, DorriNexDbContext, ISincronizzaAziendaJob>>()))
                    {
                        // Le pagine come le compila l'utente: Avanti si abilita con ID e secret.
                        var credenziali = Campo<CredenzialiHubStep>(wizard, "credenzialiHubStepControl");
                        Assert.False(credenziali.NextEnabled);
                        Assert.Equal("04815230158", credenziali.AziendaHubId);
                        credenziali.CredenzialiHubId = "04815230158";
                        credenziali.CredenzialiHubSecret = "Brianza-2024";
                        Assert.True(credenziali.NextEnabled);
                        var pianifica = Campo<PianificaTaskStep>(wizard, "pianificaTaskStepControl");
                        pianifica.IntervalloSincronizzazione = 30;
                        pianifica.UtenteDominio = "operatore";
                        pianifica.PasswordDominio = "segreta";

                        // Ciò che fa il riepilogo quando viene mostrato.
                        Chiama(wizard, "SetExecutableStep");
                        await Chiama(wizard, "StartProvisioningAsync");
                        var riepilogo = Campo<SummaryStep>(wizard, "summaryStepControl").DataSource;
                        Assert.Equal(3, riepilogo.Count);
                        Assert.All(riepilogo, t => Assert.Equal(StateActivityEnum.Done, t.State));
                        Assert.Equal("Primo avvio concluso con successo", riepilogo.Last().Description);
                    }
                    provisioning.Save();
                }
            });
            Assert.Equal(Status.Completed, provisioning.Status);
            // Lo stato comune alla macchina, letto come lo legge TalviTra.
            var info = typeof(ThisProvisioning).GetProperty("FileNameProvisioningInfo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(provisioning);
            using (var file = File.OpenRead((string)info))
                Assert.Equal(Environment.MachineName, ((DMTProvisioningInfo)new XmlSerializer(typeof(DMTProvisioningInfo), "http://www.provisioning.example/ProvisioningSystem/DMT Professional v3.9").Deserialize(file)).MachineName);

            var configurazione = XElement.Parse(((string)TestDatabase.Execute("SELECT Configurazioni FROM HUB_Configurazione WHERE IDAzienda = @a", "@a", Az)).TrimStart('\uFEFF'));
            Assert.Equal("04815230158", (string)configurazione.Element("Id"));
            Assert.Equal("Brianza-2024", (string)configurazione.Element("Secret"));
            Assert.Equal(Servizi + "/hub/read/v7|" + Servizi + "/hub/write/v7", (string)configurazione.Element("HubServiceUri"));
            foreach (var servizio in new[] { "AnagraficaServiceUri", "EFatturaServiceUri", "MessageServiceUri", "AuthServiceUri" })
                Assert.StartsWith(Servizi, (string)configurazione.Element(servizio));
            Assert.Equal("04815230158", TestDatabase.Execute("SELECT HubID FROM Anagrafica WHERE IDAnagrafica = @a", "@a", Az));

            // Le due attività, attivo e passivo, ciascuna con la stringa di connessione cifrata come la
            // decifrano DorriNexAttivo e DorriNexPassivo (XOR 150).
            Assert.Equal(2, Convert.ToInt32(TestDatabase.Execute("SELECT COUNT(*) FROM AttivitaPianificate WHERE IDAzienda = @a AND TipoAttivita IN (3, 4) AND IntervalloSincronizzazione = 30", "@a", Az)));
            var argomenti = Directory.GetFiles(cartella, "*.xml", SearchOption.AllDirectories).Select(f => XDocument.Load(f).Descendants().Single(e => e.Name.LocalName == "Arguments").Value).ToList();
            Directory.Delete(cartella, true);
            Assert.Equal(2, argomenti.Count);
            foreach (var a in argomenti)
            {
                string cifrata = a.Split('"')[1];
                Assert.Equal(TestDatabase.ConnectionString, new string(cifrata.Select(ch => (char)(ch ^ 150)).ToArray()));
                Assert.EndsWith("-a \"" + Az + "\" -u \"sa\"", a);
            }
        }

        class Impostazioni : IDMTSettings
        {
            public T GetSetting<T>(string name)
            {
                switch (name)
                {
                    case "ConnectionString": return (T)(object)TestDatabase.ConnectionString;
                    case "IDAzienda": case "IDFiliale": return (T)(object)Az;
                    case "IdUtente": return (T)(object)1;
                    case "UserName": return (T)(object)"sa";
                    case "CompanyName": return (T)(object)"Lorbemex";
                    case "Path": return (T)(object)"Lorbemex";
                    case "Database": return (T)(object)"OBRAZO";
                    case "Server": return (T)(object)"127.0.0.1,14330";
                }
                throw new NotImplementedException(name);
            }

            public void Initialize(string nomeGestore, string nomeCompSW) { }
        }
    }
}
