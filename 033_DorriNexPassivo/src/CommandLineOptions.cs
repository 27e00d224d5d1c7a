using CommandLine;

namespace DorriNexPassivo
{
    /// <summary>
    /// Opzioni della riga di comando. L'attività pianificata passa "-p all -e -a -u": -p e -u sono
    /// accettate e non usate.
    /// </summary>
    internal class CommandLineOptions
    {
        [Option('c', "connectionString", HelpText = "Stringa di connessione al database.")]
        public string ConnectionString { get; set; }

        [Option('e', "encryptedConnectionString", HelpText = "Stringa di connessione cifrata; ha la precedenza su -c.")]
        public string EncryptedConnectionString { get; set; }

        [Option('a', "azienda", Required = true, HelpText = "ID dell'azienda.")]
        public int IDAzienda { get; set; }

        [Option('b', "bypass", HelpText = "Esegue subito, senza i controlli dell'attività pianificata.")]
        public bool BypassTaskSchedule { get; set; }

        [Option('p', "process", HelpText = "Accettata per l'attività pianificata (all).")]
        public string Process { get; set; }

        [Option('u', "utente", HelpText = "Nome dell'utente.")]
        public string UserName { get; set; }
    }
}
