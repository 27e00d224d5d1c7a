using Lorbemex.OBRAZO.DorriNex.Configuration;
using System;

namespace DorriNexPassivo
{
    /// <summary>
    /// Registers the titles and message texts for the scheduled-sync log codes; the codes start at
    /// 10000.
    /// </summary>
    class InternalDorriNexPassivoActivityHistoryWriter : Lorbemex.OBRAZO.DorriNex.ActivityHistory.DorriNexPassivoActivityHistoryWriter
    {
        public const int TSHUBPASSIVO_ALREADY_RUNNING = 10000;
        public const int TSHUBPASSIVO_MANUAL_RUNNING = 10001;
        public const int TSHUBPASSIVO_ALREADY_SCHEDULED = 10002;
        public const int TSHUBPASSIVO_MISSING_SCHEDULE_DATA = 10003;
        public const int TSHUBPASSIVO_ERROR = 10004;

        public InternalDorriNexPassivoActivityHistoryWriter(AsyncLazy<ITSHubConfiguration> configuration)
            : base(configuration)
        {
            this.Titles.Add(TSHUBPASSIVO_ALREADY_RUNNING, "Task DorriNex Passivo");
            this.Messages.Add(TSHUBPASSIVO_ALREADY_RUNNING, Tuple.Create(TSHUBPASSIVO_ALREADY_RUNNING, new Func<string>(() => "L'attività schedulata è partita quando ancora la precedente non era conclusa.")));
            this.Messages.Add(TSHUBPASSIVO_MANUAL_RUNNING, Tuple.Create(TSHUBPASSIVO_ALREADY_RUNNING, new Func<string>(() => "L'attività di sincronizzazione si è interrotta in quanto risulta attiva a seguito di una richiesta di sincronizzazione manuale.")));
            this.Messages.Add(TSHUBPASSIVO_ALREADY_SCHEDULED, Tuple.Create(TSHUBPASSIVO_ALREADY_RUNNING, new Func<string>(() => "L'attività di sincronizzazione non è stata avviata in quanto la pianificazione dell'attività è avvenuta da una postazione differente.")));
            this.Messages.Add(TSHUBPASSIVO_MISSING_SCHEDULE_DATA, Tuple.Create(TSHUBPASSIVO_ALREADY_RUNNING, new Func<string>(() => "L'attività di sincronizzazione non è stata avviata in quanto non sono presenti sul database le informazioni per il suo avvio.")));
            this.Messages.Add(TSHUBPASSIVO_ERROR, Tuple.Create(TSHUBPASSIVO_ALREADY_RUNNING, new Func<string>(() => "{0}")));
        }
    }
}
