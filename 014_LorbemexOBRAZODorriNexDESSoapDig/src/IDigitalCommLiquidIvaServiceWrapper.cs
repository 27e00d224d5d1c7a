using System.Runtime.InteropServices;

namespace Lorbemex.OBRAZO.DorriNex.DES.SoapDigitalCommLiquidIva
{
    /// <summary>
    /// Interfaccia COM dell'invio delle comunicazioni di liquidazione IVA e delle credenziali del kit adempimenti.
    /// </summary>
    [ComVisible(true)]
    [Guid("3B0A6E52-91C4-4F7D-8E25-6A1D0F4C7B93")]
    public interface IDigitalCommLiquidIvaServiceWrapper
    {
        string InviaLiquidazioneIVA(string ProductName, int IDDocExchange, out bool ErrorFound);
        string LoadCredentials(string ProductName, out string id, out string secret, out string pin);
        string VerifyCredentials(string ProductName, string id, string secret);
        string SaveCredentials(string ProductName, string id, string secret, string pin);
        string GetSecurityToken(string id, string secret);
    }
}
