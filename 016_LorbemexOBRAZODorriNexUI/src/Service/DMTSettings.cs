using System;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.Gestori.AppSettings;

namespace Lorbemex.OBRAZO.DorriNex.UI.Service
{
    /// <summary>
    /// Impostazioni dei programmi avviati dal menu: le legge Initialize dal registro del gestore e
    /// del menu (stringa di connessione, utente, azienda, percorso) tramite ApplicationGlobals.
    /// </summary>
    public class DMTSettings : IDMTSettings
    {
        private ApplicationGlobals _globals;

        /// <summary>
        /// nomeCompSW è il componente software della licenza: se il modulo non è abilitato le
        /// impostazioni vengono rifiutate e il programma non parte; resta leggibile solo la stringa
        /// di connessione, con cui il programma fa il proprio controllo della licenza.
        /// </summary>
        public void Initialize(string nomeGestore, string nomeCompSW)
        {
            _globals = new ApplicationGlobals(nomeGestore, nomeCompSW);
        }

        public T GetSetting<T>(string name)
        {
            object valore;
            if (!_globals.ModuleEnabled && name != "ConnectionString")
                throw new UnauthorizedAccessException("Modulo non abilitato.");
            switch (name)
            {
                case "ConnectionString": valore = _globals.GetConnectionString(); break;
                case "CompanyName": valore = _globals.CompanyName; break;
                case "Path": valore = _globals.Path; break;
                case "Database": valore = _globals.Database; break;
                case "Server": valore = _globals.Server; break;
                case "UserName": valore = _globals.RegistryInfo.UserName; break;
                case "IdUtente": valore = _globals.RegistryInfo.IDUser; break;
                case "IDAzienda": valore = _globals.RegistryInfo.IDAzienda; break;
                case "IDFiliale": valore = _globals.RegistryInfo.IDFiliale; break;
                default: throw new NotImplementedException(name);
            }
            return (T)valore;
        }
    }
}
