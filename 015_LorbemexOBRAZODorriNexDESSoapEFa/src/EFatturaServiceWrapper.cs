/*
 * Wraps a WCF SOAP client for the e-invoicing service behind IEFatturaWebService. The constructor
 * builds one client from the given URL. Each async method copies the caller's identity into an
 * Auth block, sends one request and maps the reply into the plain model classes.
 * DownloadDialectAsync flattens the returned dialect tables into lists, turning optional named
 * extras into empty strings when they are absent, while ReadActualVersionAsync maps only the
 * version header. Both methods turn the service's authentication and generic SOAP faults into
 * EFatturaException with the fault's code and message; any other exception passes through
 * unchanged.
 */
using System;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;
using Lorbemex.OBRAZO.DorriNex.DES.Model;
using Lorbemex.OBRAZO.DorriNex.DES.ServiziEFattura;

namespace Lorbemex.OBRAZO.DorriNex.DES.SoapEFattura
{
    public class EFatturaServiceWrapper : IEFatturaWebService
    {
        /// <summary>
        /// Set only by ConfigureEFatturaClient from the constructor, then shared by every call on
        /// this instance.
        /// </summary>
        private EFatturaService.EFatturaApiPortType_v1Client _EFatturaClient;
        private readonly string _efatturaServiceUrl;

        /// <summary>
        /// The client is configured here, so a malformed URL fails at construction rather than at
        /// the first call.
        /// </summary>
        public EFatturaServiceWrapper(string efatturaServiceUrl)
        {
            _efatturaServiceUrl = efatturaServiceUrl;
            ConfigureEFatturaClient();
        }

        public async Task<IDownloadDialectItem> DownloadDialectAsync(SvcIdentità identity, DateTime? dataRiferimento)
        {
            try
            {
                // Auth is rebuilt from the identity on every request; no credentials are kept
                // between calls.
                var auth = new EFatturaService.Auth
                {
                    appName = identity.appName,
                    id = identity.Id,
                    securityToken = identity.SecurityToken
                };
                // A null reference date is sent as 0; otherwise the date goes through
                // ToEpochMilliseconds.
                var request = new EFatturaService.downloadDialect
                {
                    auth                        = auth,
                    validaIl = dataRiferimento == null ? 0 : dataRiferimento.ToEpochMilliseconds()
                };

                var response = await _EFatturaClient.downloadDialectAsync(request);
                // For VAT codes, the first Select pairs each code with its "descrizioneCompleta"
                // extra and the second adds its "natura" extra. FirstOrDefault takes the first
                // extra with that name, and a missing one becomes an empty string. For example, a
                // code whose extras hold only "natura" gets an empty DescrizioneCompleta and a
                // filled Natura. Payment types read "modalita" the same way, and the other tables
                // copy codice and descrizione directly.
                var result = new DownloadDialectItem {
                    Dialetto = new Dialect()
                    {
                        CodiciIVA = response.dialect.codiciIVA.Select(c => new {
                            codici = c,
                            extra = c.extra.FirstOrDefault(e => e.name == "descrizioneCompleta")
                        }).Select(c => new {
                            data = c,
                            extra = c.codici.extra.FirstOrDefault(e => e.name == "natura")
                        }).Select(c => new CodiceIva
                        {
                            Codice = c.data.codici.codice,
                            Descrizione = c.data.codici.descrizione,
                            DescrizioneCompleta = c.data.extra != null ? c.data.extra.value : string.Empty,
                            Natura = c.extra != null ? c.extra.value : string.Empty
                        }).ToList<ICodiceIva>(),

                        Incoterms = response.dialect.incoterms.Select(i => new Codifica
                        {
                            Codice = i.codice,
                            Descrizione = i.descrizione
                        }).ToList<ICodifica>(),

                        ScontiMaggiorazioni = response.dialect.scontiMaggiorazioni.Select(s => new Codifica
                        {
                            Codice = s.codice,
                            Descrizione = s.descrizione
                        }).ToList<ICodifica>(),

                        SpeseAccessorie = response.dialect.speseAccessorie.Select(s => new Codifica
                        {
                            Codice = s.codice,
                            Descrizione = s.descrizione
                        }).ToList<ICodifica>(),

                        TipiPagamento = response.dialect.tipiPagamento.Select(p => new {
                            codice      = p,
                            extra       = p.extra.FirstOrDefault(e => e.name == "modalita")
                        }).Select(c => new TipoPagamento
                        {
                            Codice      = c.codice.codice,
                            Descrizione = c.codice.descrizione,
                            Modalita    = c.extra != null ? c.extra.value : string.Empty
                        }).ToList<ITipoPagamento>(),

                        TipologiaDiVendita = new TipologiaDiVendita()
                        {
                            Caratteristiche = response.dialect.tipologiaDiVendita.caratteristiche.Select(c => new Codifica
                            {
                                Codice = c.codice,
                                Descrizione = c.descrizione
                            }).ToList<ICodifica>(),

                            TipiDocumento = response.dialect.tipologiaDiVendita.tipiDocumento.Select(t => new Codifica
                            {
                                Codice = t.codice,
                                Descrizione = t.descrizione
                            }).ToList<ICodifica>(),

                            TrattamentiFiscali = response.dialect.tipologiaDiVendita.trattamentiFiscali.Select(t => new Codifica
                            {
                                Codice = t.codice,
                                Descrizione = t.descrizione
                            }).ToList<ICodifica>()
                        },
                        
                        Versione = response.version
                    }
                };
                return result;
            }
            catch (FaultException<EFatturaService.AuthenticationException> authEx)
            {
                // Only these two fault contracts are translated, and the original fault is kept as
                // the inner exception.
                throw new EFatturaException(authEx.Detail.code, authEx.Detail.message, authEx);
            }
            catch (FaultException<EFatturaService.GenericError> genericEx)
            {
                throw new EFatturaException(genericEx.Detail.code, genericEx.Detail.message, genericEx);
            }
        }

        public async Task<IVersion> ReadActualVersionAsync(SvcIdentità identity)
        {
            try
            {
                var auth = new EFatturaService.Auth
                {
                    appName = identity.appName,
                    id = identity.Id,
                    securityToken = identity.SecurityToken
                };
                var request = new EFatturaService.actualVersion() {
                    auth = auth
                };

                var response = await _EFatturaClient.actualVersionAsync(request);

                // Both validity bounds pass through ToEpochDateTime to become DateTime values.
                return new Version
                {
                    Descrizione = response.header.descrizione,
                    Stato       = response.header.stato,
                    ValidoA     = response.header.validaA.ToEpochDateTime(),
                    ValidoDa    = response.header.validaDa.ToEpochDateTime(),
                    Versione    = response.header.versione
                };
            }
            catch (FaultException<EFatturaService.AuthenticationException> authEx)
            {
                throw new EFatturaException(authEx.Detail.code, authEx.Detail.message, authEx);
            }
            catch (FaultException<EFatturaService.GenericError> genericEx)
            {
                throw new EFatturaException(genericEx.Detail.code, genericEx.Detail.message, genericEx);
            }
        }

        private void ConfigureEFatturaClient()
        {
            var endpoint = new EndpointAddress(_efatturaServiceUrl);
            // Uses SOAP 1.2 with MTOM encoding; the service must use the same message version and
            // encoding, or exchanges fail.
            var messageEnconing = new MtomMessageEncodingBindingElement {MessageVersion = MessageVersion.Soap12};
            // 5242880 bytes is 5 × 1024 × 1024, i.e. 5 MiB, and the transport rejects a larger
            // reply. The HTTPS element expects an https address.
            var httpsBinding = new HttpsTransportBindingElement
            {
                MaxReceivedMessageSize = 5242880L
            };
            // The encoding element comes before the transport, because a custom binding needs its
            // transport element last.
            var binding = new CustomBinding(messageEnconing, httpsBinding);
            _EFatturaClient = new EFatturaService.EFatturaApiPortType_v1Client(binding, endpoint);
        }
    }
}
