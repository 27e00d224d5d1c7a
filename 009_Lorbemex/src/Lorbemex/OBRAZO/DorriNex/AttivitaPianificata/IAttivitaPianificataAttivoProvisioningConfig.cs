namespace Lorbemex.OBRAZO.DorriNex.AttivitaPianificata
{
    /// <summary>
    /// Attività pianificata del ciclo attivo creata dalla procedura guidata iniziale.
    /// </summary>
    public interface IAttivitaPianificataAttivoProvisioningConfig : IAttivitaPianificataConfig
    {
    }
}
