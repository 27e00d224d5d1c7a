namespace Lorbemex.OBRAZO.DorriNex.AttivitaPianificata
{
    /// <summary>
    /// La procedura guidata pianifica la stessa attività del ciclo attivo.
    /// </summary>
    public class DORRINEXAttivoProvisioningConfig : DORRINEXAttivoConfig, IAttivitaPianificataAttivoProvisioningConfig
    {
    }
}
