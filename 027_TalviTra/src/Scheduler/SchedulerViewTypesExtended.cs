namespace TalviTra.Scheduler
{
    /// <summary>
    /// Viste dell'agenda oltre a quelle del controllo: Report è l'elenco tabellare degli
    /// appuntamenti (id 1000).
    /// </summary>
    public static class SchedulerViewTypesExtended
    {
        public const int Report = 1000;
    }
}
