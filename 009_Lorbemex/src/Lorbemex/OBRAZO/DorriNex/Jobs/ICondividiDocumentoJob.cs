namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    /// <summary>
    /// Condivisione di un documento: identità, ID hub del documento e ID hub del consulente.
    /// </summary>
    public interface ICondividiDocumentoJob : IJob<IAuthenticationInfo, string, string>
    {
    }
}
