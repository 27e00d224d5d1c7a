namespace Lorbemex.OBRAZO.DorriNex.AttivitaPianificata
{
    /// <summary>
    /// La procedura guidata pianifica la stessa attività del ciclo passivo.
    /// </summary>
    public class DORRINEXPassivoProvisioningConfig : DORRINEXPassivoConfig, IAttivitaPianificataPassivoProvisioningConfig
    {
    }
}
