using System.ServiceModel;
using Lorbemex.OBRAZO.CalvaRen.CctTransfer.UserAuthenticationProdService;

namespace Lorbemex.OBRAZO.CalvaRen.CctTransfer
{
    /// <summary>
    /// User name and password sign-in (BasicAuthentication) of the UserAuthentication service.
    /// </summary>
    internal class Authentication : IAuthentication
    {
        private readonly UserAuthenticationClient client;

        internal Authentication(BasicHttpBinding binding, EndpointAddress address)
        {
            client = new UserAuthenticationClient(binding, address);
        }

        public string Authenticate(string userName, string password)
        {
            return client.BasicAuthentication(new BasicAuthenticationInputDC { Username = userName, Password = password }).SecurityToken;
        }

        public void Dispose()
        {
            if (client.State == CommunicationState.Faulted) client.Abort(); else client.Close();
        }
    }
}
