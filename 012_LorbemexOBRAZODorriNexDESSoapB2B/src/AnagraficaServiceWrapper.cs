/*
 * Adapts a SOAP B2B registry client to IAziendaWebService. The constructor builds one client over
 * SOAP 1.2 with MTOM encoding on HTTPS, and every call reuses it. ReadAziendeAsync and
 * ReadCommercialistiAsync each build an Auth from the caller's identity and call the service. They
 * then map every returned record into an AziendaResultItem with a Sede and an office tree built
 * recursively by LeggiUffici. Service faults come back as B2BAnagraficaException.
 */
using Lorbemex.OBRAZO.DorriNex.DES.ServiziAnagrafica;
using Lorbemex.OBRAZO.DorriNex.DES.SoapB2BAnagrafica.AnagraficaService;
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.Threading.Tasks;

namespace Lorbemex.OBRAZO.DorriNex.DES.SoapB2BAnagrafica
{
    public class AnagraficaServiceWrapper : IAziendaWebService
    {
        /// <summary>
        /// Created once by ConfigureAnagraficaClient during construction and shared by every read
        /// method.
        /// </summary>
        private AnagraficaB2BApiPortType_v3Client _AnagraficaClient;
        private readonly string _anagraficaServiceUrl;

        public AnagraficaServiceWrapper(string anagraficaServiceUrl)
        {
            _anagraficaServiceUrl = anagraficaServiceUrl;
            // Must follow the URL assignment, because ConfigureAnagraficaClient reads
            // _anagraficaServiceUrl to build the endpoint address.
            ConfigureAnagraficaClient();
        }

        /// <summary>
        /// Defaults to page 0 of 10 records in ascending order; a null filter sends
        /// dataUltimaModifica 0 and no id list.
        /// </summary>
        public async Task<IAziendeResult> ReadAziendeAsync(Model.SvcIdentità identity, AziendaFilter filter = null, Ordinamento tipoOrdinamento = Ordinamento.Ascendente, int recordPerPagina = 10, int numeroPagina = 0)
        {
            AnagraficaService.Auth auth = new AnagraficaService.Auth { appName = identity.appName, id = identity.Id, securityToken = identity.SecurityToken };
            // The ordering enum goes out as the string from GetStringValue, and the filter date as
            // epoch milliseconds via ToEpochMilliseconds.
            aziendeList request =
                new aziendeList
                {
                    auth = auth,
                    dataUltimaModifica = filter?.DataUltimaModifica.ToEpochMilliseconds() ?? 0,
                    elementi = recordPerPagina,
                    id = filter?.IdentificativiAziende.ToArray(),
                    ordine = tipoOrdinamento.GetStringValue(),
                    pagina = numeroPagina
                };


            try
            {
                aziendeListResponse response = await _AnagraficaClient.aziendeListAsync(request);
                // Because sedeLegale is read with null-conditionals, a company with no legal seat
                // still gets a Sede object whose five fields are all null.
                List<IAziendeResultItem> aziende = response.aziende.Select(a => new AziendaResultItem
                {
                    CodiceFiscale = a.codiceFiscale,
                    DataUltimaModifica = a.dataUltimaModifica.ToEpochDateTime(),
                    PartitaIva = a.partitaIva,
                    RagioneSociale = a.ragioneSociale,
                    SedeLegale = new Sede
                    {
                        Cap = a.sedeLegale?.cap,
                        Citta = a.sedeLegale?.citta,
                        Indirizzo = a.sedeLegale?.indirizzo,
                        Nazione = a.sedeLegale?.nazione,
                        Provincia = a.sedeLegale?.provincia
                    },
                    Tipologia = a.tipologia,
                    Uffici = LeggiUffici(a.uffici)
                }).ToList<IAziendeResultItem>();

                // The total comes from the response's elementiTotali, not from this page, so it
                // can exceed Aziende.Count (for example 37 in total with 10 per page).
                return new AziendeResult
                {
                    Aziende = new System.Collections.ObjectModel.ReadOnlyCollection<IAziendeResultItem>(aziende),
                    NumeroTotaleAziende = response.elementiTotali
                };
            }
            catch (FaultException<AnagraficaService.AnagraficaAuthException> ex)
            {
                // Both fault kinds become B2BAnagraficaException carrying the fault detail's code
                // and message, with the original as the inner exception. Other exceptions
                // propagate unchanged here, unlike in ReadCommercialistiAsync.
                throw new B2BAnagraficaException(ex.Detail.code, ex.Detail.message, ex);
            }
            catch (FaultException<AnagraficaService.AnagraficaException> ex)
            {
                throw new B2BAnagraficaException(ex.Detail.code, ex.Detail.message, ex);
            }
        }

        /// <summary>
        /// Sends the id as given and reuses the same record mapping as ReadAziendeAsync.
        /// </summary>
        public async Task<IAziendeResult> ReadCommercialistiAsync(Model.SvcIdentità identity, string id)
        {
            AnagraficaService.Auth auth = new AnagraficaService.Auth { appName = identity.appName, id = identity.Id, securityToken = identity.SecurityToken };
            
            try
            {
                commercialistiListResponse response = await _AnagraficaClient.commercialistiListAsync(auth, id);

                List<IAziendeResultItem> aziende = response.commercialisti.Select(a => new AziendaResultItem
                {
                    CodiceFiscale = a.codiceFiscale,
                    DataUltimaModifica = a.dataUltimaModifica.ToEpochDateTime(),
                    PartitaIva = a.partitaIva,
                    RagioneSociale = a.ragioneSociale,
                    SedeLegale = new Sede
                    {
                        Cap = a.sedeLegale?.cap,
                        Citta = a.sedeLegale?.citta,
                        Indirizzo = a.sedeLegale?.indirizzo,
                        Nazione = a.sedeLegale?.nazione,
                        Provincia = a.sedeLegale?.provincia
                    },
                    Tipologia = a.tipologia,
                    Uffici = LeggiUffici(a.uffici)
                }).ToList<IAziendeResultItem>();

                // The response carries no total, so the count of mapped records is used instead.
                return new AziendeResult
                {
                    Aziende = new System.Collections.ObjectModel.ReadOnlyCollection<IAziendeResultItem>(aziende),
                    NumeroTotaleAziende = aziende.Count
                };
            }
            catch (FaultException<AnagraficaService.AnagraficaAuthException> ex)
            {
                throw new B2BAnagraficaException(ex.Detail.code, ex.Detail.message, ex);
            }
            catch (FaultException<AnagraficaService.AnagraficaException> ex)
            {
                throw new B2BAnagraficaException(ex.Detail.code, ex.Detail.message, ex);
            }
            catch (Exception ex)
            {
                // Any other failure is also wrapped, using its message as both code and message.
                throw new B2BAnagraficaException(ex.Message, ex.Message, ex);
            }
        }

        public Task<IEnumerable<Model.SvcSede>> ReadDestinazioniAsync(Model.SvcIdentità identity, string id)
        {
            // The method is not async, so the exception is raised directly at the call rather than
            // through a returned task.
            throw new NotSupportedException();
        }

        private void ConfigureAnagraficaClient()
        {
            EndpointAddress serviceAddress = new EndpointAddress(_anagraficaServiceUrl);
            MtomMessageEncodingBindingElement encoder_element = new MtomMessageEncodingBindingElement();
            // Selects SOAP 1.2 for the MTOM encoder; the service must accept this message version.
            encoder_element.MessageVersion = MessageVersion.Soap12;

            // HTTPS transport expects the configured URL to use the https scheme.
            HttpsTransportBindingElement httpsTransporting = new HttpsTransportBindingElement();
            // 5 * 1024 * 1024 = 5,242,880 bytes; a response larger than this fails the call.
            httpsTransporting.MaxReceivedMessageSize = 5 * 1024 * 1024;

            CustomBinding clientBinding = new CustomBinding(encoder_element, httpsTransporting);
            _AnagraficaClient = new AnagraficaB2BApiPortType_v3Client(clientBinding, serviceAddress);
        }

        /// <summary>
        /// Returns null, not an empty list, when ufficiHub is null or empty. Each office's own
        /// uffici array is handled by recursion into UfficiCollegati. For example, office A with
        /// sub-offices B and C, where B has none, gives A.UfficiCollegati = [B, C] and
        /// B.UfficiCollegati = null.
        /// </summary>
        private List<IUfficio> LeggiUffici(AnagraficaService.Ufficio[] ufficiHub)
        {
            List<IUfficio> uffici = null;
            if (ufficiHub != null && ufficiHub.Length > 0)
            {
                uffici = new List<IUfficio>();
                foreach (AnagraficaService.Ufficio ufficio in ufficiHub)
                {
                    uffici.Add(new Ufficio
                    {
                        DataUltimaModifica = ufficio.dataUltimaModifica.ToEpochDateTime(),
                        Descrizione = ufficio.descrizione,
                        Id = ufficio.id,
                        IdAzienda = ufficio.idAzienda,
                        Sede = new Sede
                        {
                            Cap = ufficio.sede.cap,
                            Citta = ufficio.sede.citta,
                            Indirizzo = ufficio.sede.indirizzo,
                            Nazione = ufficio.sede.nazione,
                            Provincia = ufficio.sede.provincia
                        },
                        UfficiCollegati = ufficio.uffici?.Length > 0 ? LeggiUffici(ufficio.uffici) : null
                    });
                }
            }
            return uffici;
        }
    }
}
