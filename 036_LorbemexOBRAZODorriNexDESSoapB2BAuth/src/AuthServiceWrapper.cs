using Lorbemex.OBRAZO.DorriNex.DES.Autenticazione;
using Lorbemex.OBRAZO.DorriNex.DES.SoapDigitalCommLiquidIva.AuthService;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;

namespace Lorbemex.OBRAZO.DorriNex.DES.SoapB2BAuth
{
    /// <summary>
    /// Web-service di autenticazione (getNonce e verifyDigest) sul proxy AuthApiPortType_v1.
    /// </summary>
    public class AuthServiceWrapper : IAuthenticationWebService
    {
        private AuthApiPortType_v1Client _clientAuth;

        /// <param name="uri">Indirizzo Url del webservice di autenticazione.</param>
        public AuthServiceWrapper(string uri)
        {
            // Stesso binding dell'invio della liquidazione IVA: MTOM, SOAP 1.2, https.
            MtomMessageEncodingBindingElement mtomEncoding = new MtomMessageEncodingBindingElement();
            mtomEncoding.MessageVersion = MessageVersion.Soap12;
            _clientAuth = new AuthApiPortType_v1Client(
                new CustomBinding(mtomEncoding, new HttpsTransportBindingElement()), new EndpointAddress(uri));
        }

        // Le chiamate sincrone girano nel thread pool: il client WCF di Mono non legge la risposta
        // delle operazioni basate su Task.
        public Task<string> GetNonceAsync(string id)
        {
            return Task.Run(() => _clientAuth.getNonce(id));
        }

        public Task<string> VerifyDigestAsync(string id, string digest)
        {
            return Task.Run(() => _clientAuth.verifyDigest(id, digest));
        }
    }
}
