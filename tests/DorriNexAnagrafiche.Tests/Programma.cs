using System;
using System.Reflection;
using Autofac;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Microsoft.Win32;

namespace Enterprise.Tests
{
    /// <summary>
    /// DorriNexAnagrafiche da dopo il controllo della licenza: il contenitore di ConfigureAutoFac,
    /// con l'azienda letta dal registro come la lascia il menu, e uno scope in cui le impostazioni
    /// sono quelle di un avvio già abilitato (catalogo di prova, azienda di prova).
    /// </summary>
    static class Programma
    {
        public const int Azienda = 3030;

        public static ILifetimeScope Avvia()
        {
            using (var gestore = Registry.CurrentUser.CreateSubKey(@"Software\VB and VBA Program Settings\DMT Professional v3.9\DorriNexAnagrafiche"))
                gestore.SetValue("lIDFirm", Azienda.ToString());
            var program = Type.GetType("DorriNexAnagrafiche.Program, DorriNexAnagrafiche", true);
            var container = (IContainer)program.GetMethod("ConfigureAutoFac", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null);
            return container.BeginLifetimeScope(b => b.RegisterType<Impostazioni>().As<IDMTSettings>().InstancePerLifetimeScope());
        }

        class Impostazioni : IDMTSettings
        {
            public T GetSetting<T>(string name)
            {
                if (name == "ConnectionString") return (T)(object)TestDatabase.ConnectionString;
                if (name == "IDAzienda" || name == "IDFiliale") return (T)(object)Azienda;
                throw new NotImplementedException(name);
            }

            public void Initialize(string nomeGestore, string nomeCompSW) { }
        }
    }
}
