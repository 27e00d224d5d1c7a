using System;
using System.Collections.Generic;
using System.IO;
using DMTStoragePanel.Documents;
using DMTStoragePanel.Model;
using DMTStoragePanel.Properties;
using Lorbemex.OBRAZO.WTaskScheduler;

namespace DMTStoragePanel
{
    /// <summary>
    /// Crea un'attività di archiviazione per ogni tipo di documento da elaborare: la riga DMS_Documento
    /// con i filtri in XML e l'attività pianificata di Windows che avvia StorageRun.exe alla data
    /// prevista, con le credenziali date.
    /// </summary>
    public class CreaAttivitaManager
    {
        private readonly List<IStorageSettings> _Settings;
        private readonly string _User;
        private readonly string _Password;

        public event EventHandler<CreazioneAttivitaEventArgs> CreazioneAttivitaAvviata;
        public event EventHandler CreazioneAttivitaConclusa;

        public CreaAttivitaManager(List<IStorageSettings> settingsToProcess, string user, string password)
        {
            _Settings = settingsToProcess;
            _User = user;
            _Password = password;
        }

        /// <summary>
        /// Le attività sono create una dopo l'altra; un errore interrompe la creazione e risale al
        /// chiamante, senza l'evento di conclusione.
        /// </summary>
        public void AvviaCreazione()
        {
            foreach (IStorageSettings settings in _Settings)
            {
                CreazioneAttivitaAvviata?.Invoke(this, new CreazioneAttivitaEventArgs(settings.Titolo));

                IDocumentBase document = settings.ConvertToDocumentBase();
                document.IDDocumento = Guid.NewGuid();
                document.Filtri.IDDocumento = document.IDDocumento;
                DateTime adesso = DateTime.Now;

                DMS_Documento documento = new DMS_Documento()
                {
                    IDDocumento = document.IDDocumento,
                    Stato = (int)TipoStato.Pianificato,
                    Descrizione = settings.Titolo,
                    IDTipoOggetto = (int)document.IDTipoOggetto,
                    Filtri = document.Filtri.Serialize(),
                    DataCreazione = adesso,
                    DataUltimaModificaStato = adesso,
                    DataUltimaModificaDocumento = adesso,
                    IDFiliale = DMTApplicationGlobals.Instance.RegistryInfo.IDBranch,
                    Capogruppo = true,
                    DataPianificazione = adesso.AddMinutes(settings.AvviaTra),
                    IDDispositivoFirma = settings.IDDispositivoFirma,
                    IDUtente = DMTApplicationGlobals.Instance.RegistryInfo.IDUser
                };

                using (StorageDbContext context = new StorageDbContext(DMTApplicationGlobals.Instance.ConnectionString))
                {
                    context.DMS_Documenti.Add(documento);
                    context.SaveChanges();

                    Pianifica(documento, _User, _Password);

                    documento.Stato = (int)TipoStato.Schedulato;
                    context.SaveChanges();
                }
            }

            CreazioneAttivitaConclusa?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Registra (o sostituisce) l'attività pianificata che avvia StorageRun.exe per il documento
        /// alla sua DataPianificazione, con gli stessi argomenti di "Esegui adesso".
        /// </summary>
        internal static void Pianifica(DMS_Documento documento, string user, string password)
        {
            string argomenti = string.Format("{0} IDDOCUMENT={1} USERID={2}", Functions.CryptString(DMTApplicationGlobals.Instance.ConnectionStringOleDb), documento.IDDocumento, DMTApplicationGlobals.Instance.RegistryInfo.UserName);

            using (TaskSchedulerManager tsm = new TaskSchedulerManager(DMTApplicationGlobals.Instance.ConnectionString, 2, DMTApplicationGlobals.Instance.RegistryInfo.IDFirm))
            {
                tsm.CreateRunOnlyOnceTask(DMTApplicationGlobals.Instance.CompanyName, documento.DataPianificazione.Value,
                    Path.Combine(DMTApplicationGlobals.Instance.RegistryInfo.Path, "StorageRun.exe"), argomenti,
                    string.Format(Resources.DescrizioneTask, documento.Descrizione), documento.IDUtente, documento.IDDocumento, true, user, password);
            }
        }
    }
}
