namespace Lorbemex.OBRAZO.DorriNex.AttivitaPianificata
{
    /// <summary>
    /// Attività pianificata del ciclo passivo creata dalla procedura guidata iniziale.
    /// </summary>
    public interface IAttivitaPianificataPassivoProvisioningConfig : IAttivitaPianificataConfig
    {
    }
}
