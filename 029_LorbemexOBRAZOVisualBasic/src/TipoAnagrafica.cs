namespace Lorbemex.OBRAZO.VisualBasic
{
    /// <summary>
    /// Kind of master record (customer, supplier or agent). 0 is the default value of an unset
    /// field.
    /// </summary>
    public enum TipoAnagrafica
    {
        NonDefinito = 0,
        Cliente = 1,
        Fornitore = 2,
        Agente = 3,

        // Names used by the menu and the dashboard: one kind (customers, suppliers) or no single kind.
        None = NonDefinito,
        Nessuna = NonDefinito,
        Tutte = NonDefinito,
        Aziende = NonDefinito,
        ClientiFornitori = NonDefinito,
        Clienti = Cliente,
        Fornitori = Fornitore
    }

}
