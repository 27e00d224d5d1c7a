using System;
using System.ServiceModel;

namespace Lorbemex.OBRAZO.CalvaRen.CctTransfer
{
    /// <summary>
    /// Gives the clients of the CCT services published under the base url (url/UserAuthentication.svc,
    /// url/FileTransfer.svc), over SOAP 1.1 (HTTPS when the url is https).
    /// </summary>
    public class ServiceProvider : IServiceProvider
    {
        public IAuthentication GetAuthenticationService(string url)
        {
            return new Authentication(Binding(url), Address(url, "UserAuthentication.svc"));
        }

        public IFileTransfer GetFileTransferService(string url)
        {
            return new FileTransfer(Binding(url), Address(url, "FileTransfer.svc"));
        }

        internal static BasicHttpBinding Binding(string url)
        {
            var binding = new BasicHttpBinding(url.StartsWith("https:", StringComparison.OrdinalIgnoreCase) ? BasicHttpSecurityMode.Transport : BasicHttpSecurityMode.None);
            binding.MaxReceivedMessageSize = int.MaxValue;
            binding.ReaderQuotas.MaxArrayLength = int.MaxValue;
            return binding;
        }

        internal static EndpointAddress Address(string url, string service)
        {
            return new EndpointAddress(url.TrimEnd('/') + "/" + service);
        }
    }
}
