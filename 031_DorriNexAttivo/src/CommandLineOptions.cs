using CommandLine;
using System;

namespace DorriNexAttivo
{
    /// <summary>
    /// Opzioni della riga di comando. L'attività pianificata passa "-p all -e -a -u", SeltaRen
    /// "-p all|id -c -a -b -u".
    /// </summary>
    internal class CommandLineOptions
    {
        [Option('p', "process", HelpText = "Documenti da elaborare: all per tutti, oppure l'ID (Guid) di un documento.")]
        public string Process { get; set; }

        [Option('c', "connectionString", HelpText = "Stringa di connessione al database.")]
        public string ConnectionString { get; set; }

        [Option('e', "encryptedConnectionString", HelpText = "Stringa di connessione cifrata; ha la precedenza su -c.")]
        public string EncryptedConnectionString { get; set; }

        [Option('a', "azienda", Required = true, HelpText = "ID dell'azienda.")]
        public int IDAzienda { get; set; }

        [Option('u', "utente", HelpText = "Nome dell'utente.")]
        public string UserName { get; set; }

        [Option('b', "bypass", HelpText = "Esegue subito, senza i controlli dell'attività pianificata.")]
        public bool BypassTaskSchedule { get; set; }

        [Option('f', "filiale", HelpText = "ID della filiale; 0 (predefinito) per tutte.")]
        public int IDFiliale { get; set; }

        [Option('s', "sincronizzazioneCompleta", HelpText = "Esegue solo la sincronizzazione completa degli stati.")]
        public bool FullSynchronizationOnly { get; set; }

        [Option('i', "importFileCSV", HelpText = "ID del file CSV da caricare (con -b).")]
        public int ImportFileCSV { get; set; }

        public bool ProcessIsValid
        {
            get { return string.Equals(Process, "all", StringComparison.OrdinalIgnoreCase) || ProcessAsGuid != null; }
        }

        /// <summary>
        /// L'ID del documento indicato con -p, oppure null per "all".
        /// </summary>
        public Guid? ProcessAsGuid
        {
            get { Guid id; return Guid.TryParse(Process, out id) ? id : (Guid?)null; }
        }
    }
}
