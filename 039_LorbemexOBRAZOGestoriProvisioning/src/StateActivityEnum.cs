namespace Lorbemex.OBRAZO.Gestori.Provisioning
{
    /// <summary>
    /// Stato di una riga del riepilogo del wizard. I valori sono quelli su cui il riepilogo sceglie
    /// immagine e stile (0 disabilitata, 1 in attesa, 2 eseguita, 3 errore, 4 in esecuzione); gli
    /// altri nomi sono alias.
    /// </summary>
    public enum StateActivityEnum
    {
        Disabled = 0,
        Wait = 1,
        Ok = 2,
        Error = 3,
        Complete = 4,

        Unspecified = Disabled,
        Ready = Wait,
        Incoda = Wait,
        Executed = Ok,
        Done = Ok,
        Exception = Error,
        Failed = Error,
        Executing = Complete,
        InProgress = Complete,
    }
}
