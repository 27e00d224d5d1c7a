namespace Lorbemex.OBRAZO.Gestori.Provisioning
{
    /// <summary>
    /// Riga del riepilogo del wizard: il nome dello step di cui segue l'avanzamento, lo stato e la
    /// descrizione mostrata.
    /// </summary>
    public class TraceActivity
    {
        public string Name { get; set; }

        public StateActivityEnum State { get; set; }

        /// <summary>Lo stato come intero, per le condizioni di stile della griglia.</summary>
        public int StateInt
        {
            get { return (int)State; }
        }

        public string Description { get; set; }
    }
}
