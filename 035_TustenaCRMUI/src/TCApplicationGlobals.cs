using System;
using System.Linq;
using Lorbemex.OBRAZO.ActivityHistory.Model;
using Lorbemex.OBRAZO.Gestori.AppSettings;
using Lorbemex.OBRAZO.TustenaCRM;
using TustenaCRMUI.Model;

namespace TustenaCRMUI
{
    /// <summary>
    /// Impostazioni globali del programma: quelle del gestore (registro, connessione, utente, licenza
    /// del modulo) e i dati dell'attività pianificata di sincronizzazione.
    /// </summary>
    public class TCApplicationGlobals
    {
        /// <summary>Nome del gestore: la chiave di registro che il menu scrive prima di avviarlo.</summary>
        public const string NomeGestore = "TUSTENACRMUI";

        /// <summary>Componente software (ComponenteSwAbilitata) che abilita il modulo.</summary>
        public const string NomeComponente = "TUSTENA_";

        private static readonly Lazy<TCApplicationGlobals> instance = new Lazy<TCApplicationGlobals>(() => new TCApplicationGlobals());

        private TCApplicationGlobals()
        {
            ApplicationGlobals = new ApplicationGlobals(NomeGestore, NomeComponente);
        }

        public static TCApplicationGlobals Instance
        {
            get { return instance.Value; }
        }

        public ApplicationGlobals ApplicationGlobals { get; private set; }

        public TipoAttivitaPianificata TipoAttivita
        {
            get { return TustenaServicesManager.TipoTask; }
        }

        /// <summary>
        /// Identifica l'attività pianificata di sincronizzazione: una nuova pianificazione sostituisce
        /// quella con lo stesso identificativo.
        /// </summary>
        public Guid IdRefAttivita
        {
            get { return new Guid("D5A3F0C2-6E1B-4C8A-9F27-3B4E8A1C5D60"); }
        }

        /// <summary>
        /// Vero quando almeno un'azienda è configurata per la sincronizzazione: il primo avvio è
        /// già stato fatto.
        /// </summary>
        public bool ConfigurazioneAttiva
        {
            get
            {
                using (TustenaCRMUIDBContext dbContext = new TustenaCRMUIDBContext(ApplicationGlobals.GetConnectionString()))
                    return dbContext.ConfigurazioneAzienda.Any();
            }
        }

        public void ClearRegistry()
        {
            ApplicationGlobals.ClearRegistry();
        }
    }
}
