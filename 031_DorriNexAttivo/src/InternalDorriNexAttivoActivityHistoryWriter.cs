/*
 * Extends the active-side activity history writer with five codes, 10000 to 10004. At construction
 * it registers their Italian title and message texts in the base class's Titles and Messages
 * collections.
 */
using Lorbemex.OBRAZO.DorriNex;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using System;
using System.Threading.Tasks;

namespace DorriNexAttivo
{
    class InternalDorriNexAttivoActivityHistoryWriter : Lorbemex.OBRAZO.DorriNex.ActivityHistory.DorriNexAttivoActivityHistoryWriter
    {
        public const int TSHUBATTIVO_ALREADY_RUNNING = 10000;
        public const int TSHUBATTIVO_MANUAL_RUNNING = 10001;
        public const int TSHUBATTIVO_ALREADY_SCHEDULED = 10002;
        public const int TSHUBATTIVO_MISSING_SCHEDULE_DATA = 10003;
        public const int TSHUBATTIVO_ERROR = 10004;

        /// <summary>
        /// Only the already-running code gets a title. Every message entry stores the
        /// TSHUBATTIVO_ALREADY_RUNNING code as the tuple's first item, whatever key the entry is
        /// added under.
        /// </summary>
        public InternalDorriNexAttivoActivityHistoryWriter(AsyncLazy<ITSHubConfiguration> configuration)
            : base(configuration)
        {
            this.Titles.Add(TSHUBATTIVO_ALREADY_RUNNING, "Task Agyo Attivo");
            // Each text is wrapped in a Func<string>, so the string is produced only when the
            // delegate is invoked.
            this.Messages.Add(TSHUBATTIVO_ALREADY_RUNNING, Tuple.Create(TSHUBATTIVO_ALREADY_RUNNING, new Func<string>(() => "L'attività schedulata è partita quando ancora la precedente non era conclusa.")));
            this.Messages.Add(TSHUBATTIVO_MANUAL_RUNNING, Tuple.Create(TSHUBATTIVO_ALREADY_RUNNING, new Func<string>(() => "L'attività di sincronizzazione si è interrotta in quanto risulta attiva a seguito di una richiesta di sincronizzazione manuale..")));
            this.Messages.Add(TSHUBATTIVO_ALREADY_SCHEDULED, Tuple.Create(TSHUBATTIVO_ALREADY_RUNNING, new Func<string>(() => "L'attività di sincronizzazione non è stata avviata in quanto la pianificazione dell'attività è avvenuta da una postazione differente.")));
            this.Messages.Add(TSHUBATTIVO_MISSING_SCHEDULE_DATA, Tuple.Create(TSHUBATTIVO_ALREADY_RUNNING, new Func<string>(() => "L'attività di sincronizzazione non è stata avviata in quanto non sono presenti sul database le informazioni per il suo avvio.")));
            // The error text is only the placeholder {0}, so once formatted, the message is
            // entirely the supplied argument.
            this.Messages.Add(TSHUBATTIVO_ERROR, Tuple.Create(TSHUBATTIVO_ALREADY_RUNNING, new Func<string>(() => "{0}")));
        }
    }
}
