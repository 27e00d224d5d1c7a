/*
 * Logs in to an authentication web service and bundles the resulting token with several
 * configuration flags into one record. Callers build the provider with a lazily loaded
 * configuration and two factories, then await InitializeAsync before reading Info. The credentials
 * come from the constructor when given non-empty, otherwise from the configuration. The service
 * address always comes from the configuration. The web-service factory's output is fed into the
 * authentication factory, which performs the login.
 */
using System;
using System.Threading.Tasks;
using Lorbemex.OBRAZO.DorriNex.Configuration;
using Lorbemex.OBRAZO.DorriNex.DES.Autenticazione;


namespace Lorbemex.OBRAZO.DorriNex.Jobs
{
    public class AuthenticationInfoProvider : IAuthenticationInfoProvider, IAsyncInitializable
    {
        private Func<IAuthenticationWebService, IAuthentication> _AuthenticationFactory;
        private Func<string, IAuthenticationWebService> _AuthenticationWebServiceFactory;
        private AsyncLazy<ITSHubConfiguration> _Configuration;
        /// <summary>
        /// _id and _secret start empty so the shorter constructor leaves both to the configuration;
        /// InitializeAsync treats a zero length as not supplied.
        /// </summary>
        private string _id = String.Empty;
        private string _secret = String.Empty;
        public AuthenticationInfoProvider(AsyncLazy<ITSHubConfiguration> configuration, 
                                          Func<IAuthenticationWebService, IAuthentication> authenticationFactory,
                                          Func<string, IAuthenticationWebService> webServiceFactory)
        {
            _Configuration = configuration;
            _AuthenticationFactory = authenticationFactory;
            _AuthenticationWebServiceFactory = webServiceFactory;
        }

        /// <summary>
        /// Supplies credentials directly; a non-empty id or secret given here takes precedence over
        /// the configured values.
        /// </summary>
        public AuthenticationInfoProvider(AsyncLazy<ITSHubConfiguration> configuration,
                                  Func<IAuthenticationWebService, IAuthentication> authenticationFactory,
                                  Func<string, IAuthenticationWebService> webServiceFactory,
                                  string id, string secret)
        {
            _Configuration = configuration;
            _AuthenticationFactory = authenticationFactory;
            _AuthenticationWebServiceFactory = webServiceFactory;
            _id = id;
            _secret = secret;
        }

        /// <summary>
        /// Stays null until InitializeAsync runs to the end; if the login throws, it is never
        /// assigned.
        /// </summary>
        public IAuthenticationInfo Info { get; private set; }

        public async Task InitializeAsync()
        {
            if (_id.Length == 0)
                _id = (await this._Configuration.Value).ID;

            if (_secret.Length == 0)
                _secret = (await this._Configuration.Value).Secret;

            // The factory chain runs here: the configured service address builds the web service,
            // which in turn builds the authentication object used for the login.
            IAuthenticationWebService webService = _AuthenticationWebServiceFactory((await this._Configuration.Value).AuthServiceUri);

            IAuthentication auth = this._AuthenticationFactory(webService);
            string securityToken=  await auth.LoginAsync(_id, _secret);
            // Any nonzero CCT value counts as enabled: 0 gives false, while 1 or 2 give true.
            bool cct = ((await this._Configuration.Value).CCT == 0 ? false : true);
            string firmType = (await this._Configuration.Value).FirmType;
            string body = (await this._Configuration.Value).EmailBody;
            bool confermaAutomatica = (await this._Configuration.Value).ConfermaAutomatica;
            bool attivaDebug = (await this._Configuration.Value).AttivaDebug;
            bool flussoStore = (await this._Configuration.Value).FlussoStore;
            bool docsXFiliale = (await this._Configuration.Value).DocsXFiliale;
            bool allegaPDF = (await this._Configuration.Value).AllegaPDF;

            // The application name is a fixed literal and is not read from the configuration.
            this.Info = new AuthenticationInfo
            {
                Id = this._id,
                SecurityToken = securityToken
                ,AppName = "TS060"
                ,cctAutoUpload = cct
                ,FirmType = firmType
                ,EmailBody = body
                ,ConfermaAutomatica = confermaAutomatica
                ,AttivaDebug = attivaDebug
                ,FlussoStore = flussoStore
                ,DocsXFiliale= docsXFiliale
                ,AllegaPDF = allegaPDF
            };
        }

        /// <summary>
        /// Private, so consumers see only the IAuthenticationInfo contract; its setters are filled
        /// only by the initializer above.
        /// </summary>
        private class AuthenticationInfo : IAuthenticationInfo
        {
            public string AppName { get; set; }
            public bool cctAutoUpload { get; set; }
            public string FirmType { get; set; }
            public string EmailBody { get; set; }
            public bool ConfermaAutomatica { get; set; }
            public bool AttivaDebug { get; set; }
            public bool FlussoStore { get; set; }
            public bool DocsXFiliale { get; set; }
            public bool AllegaPDF { get; set; }
            public string Id { get; set; }
            public string SecurityToken { get; set; }
        }
    }
}
