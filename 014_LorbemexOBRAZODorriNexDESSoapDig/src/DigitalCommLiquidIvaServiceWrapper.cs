using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using Lorbemex.OBRAZO.DorriNex.Data;
using Lorbemex.OBRAZO.DorriNex.DES.SoapDigitalCommLiquidIva.AuthService;
using Lorbemex.OBRAZO.DorriNex.DES.SoapDigitalCommLiquidIva.DigitalCommLiquidIvaService;
using Lorbemex.OBRAZO.DorriNex.DES.SoapDigitalCommLiquidIva;
using System.Data.Entity;
using System.Data.Entity.Core.Objects;
using System.Data.OleDb;
using System.ServiceModel;
using System.ServiceModel.Channels;
using System.ServiceModel.Description;
using System.ServiceModel.Dispatcher;
using System.Xml.Linq;

namespace Lorbemex.OBRAZO.DorriNex.DES.SoapDigitalCommLiquidIva
{
    [ComVisible(true)]
    [Guid("768DE101-F604-4458-A23C-6CFC93D1882D")]
    public class DigitalCommLiquidIvaServiceWrapper : IDigitalCommLiquidIvaServiceWrapper
    {
        AuthApiPortType_v1Client _clientAuth;
        FlussoCompletoAdempimentiPortType_v2Client _clientLiquidIva;
        FlussoCompletoAdempimentiResponse response;

        MessageInspectorBehavior messageInspectorBehavior;

        DorriNexDbContext _dbContext;
        SqlConnectionStringBuilder connectionStringBuilder;
        System.Data.Common.DbConnectionStringBuilder oleDbBuilder;

        const string rootKeyPath = "Software\\VB and VBA Program Settings";
        const string keyCurrentUserPath = "HKEY_CURRENT_USER";
        string pathMenuSettings;
        int _IDFirm;
        int _IDBranch;
        string _productName = string.Empty;
        string GestionaleConVersione = string.Empty;

        public DigitalCommLiquidIvaServiceWrapper()
        {
        }

        public string InviaLiquidazioneIVA(string ProductName, int IDDocExchange, out bool ErrorFound)
        {
            string strRetValue = string.Empty;
            string id = string.Empty;
            string pin = string.Empty;
            string applicationName = string.Empty;
            string securityToken = string.Empty;
            string codiceFiscaleDichiarazione = string.Empty;
            string transmitterId = string.Empty;
            string senderId = string.Empty;
            string fileContent = string.Empty;
            string fileName = string.Empty;
            bool docSigned = false;
            bool IsAttoEnabled = false;
            string message = string.Empty;
            string AuthUri = string.Empty;
            string DigitalCommUrl = string.Empty;
            StringBuilder sb = new StringBuilder();

            _productName = ProductName;

            try
            {
                ErrorFound = false;

                InitConnectionStringBuilder();
                using (_dbContext = new DorriNexDbContext(connectionStringBuilder.ConnectionString))
                {
                    Filiale filialeCorrente = _dbContext.Filiale
                        .Where(f => f.ID == _IDBranch)
                        .SingleOrDefault();

                    if (filialeCorrente != null)
                    {
                        AttivitaAzienda attivita = _dbContext.AttivitaAzienda
                                                             .Where(aa => aa.ID == filialeCorrente.IDAttivitaAzienda)
                                                             .SingleOrDefault();

                        if (attivita != null)
                        {
                            Azienda aziendaCorrente = _dbContext.Azienda
                                .Where(ac => ac.ID == attivita.IDAzienda)
                                .SingleOrDefault();

                            if (aziendaCorrente != null)
                            {
                                _IDFirm = aziendaCorrente.ID;

                                Anagrafica ana = _dbContext.Anagrafica.Where(r => r.ID == aziendaCorrente.IDAnagrafica).SingleOrDefault();
                                if (ana != null)
                                {
                                    if (ana.CodiceFiscale.Length > 0)
                                        codiceFiscaleDichiarazione = ana.CodiceFiscale;
                                    else
                                        codiceFiscaleDichiarazione = ana.PartitaIva;

                                    transmitterId = codiceFiscaleDichiarazione;
                                    senderId = codiceFiscaleDichiarazione;

                                }
                            }
                        }

                        strRetValue = string.Empty;

                        HUB_Servizi servizi = _dbContext.HUB_Servizi.Where(f => f.ID == 1).SingleOrDefault();
                        if (servizi != null)
                        {
                            applicationName = servizi.ApplicationName;
                            AuthUri = servizi.AuthServiceUri;
                            DigitalCommUrl = servizi.DigitalCommUrl;
                            strRetValue = Init(AuthUri, DigitalCommUrl);
                        }

                        if (strRetValue == "OK")
                        {
                            HUB_ConfigKitAdempimenti groupFirm = new HUB_ConfigKitAdempimenti();
                            groupFirm = _dbContext.HUB_ConfigKitAdempimenti
                                .Where(hc => hc.IDAzienda == _IDFirm)
                                .FirstOrDefault();

                            if(groupFirm != null)
                            {
                                id = groupFirm.Id;
                                securityToken = GetSecurityToken(id, groupFirm.Secret);
                                pin = CryptString(groupFirm.PIN);
                            }

                            sb.AppendLine(string.Empty);

                            IQueryable<DocExchange> docExchanges = from e in _dbContext.DocExchange
                                                                   let idOggetto = (from x in _dbContext.DocExchange
                                                                                    where x.ID == IDDocExchange
                                                                                    select x.IDOggetto).FirstOrDefault()
                                                                   where
                                                                       (e.IDOggetto == idOggetto)
                                                                       &&
                                                                       (e.IDTipoOggetto == (int)DorriNexInitData.TipoOggetto.DICHIARAZIONI_VOCI_IVA && e.ID >= IDDocExchange
                                                                       || e.IDTipoOggetto == (int)DorriNexInitData.TipoOggetto.LIQUIDAZIONI_IVA && e.ID == IDDocExchange)
                                                                   select e;

                            foreach (DocExchange documentToExchange in docExchanges.ToList())
                            {
                                if (documentToExchange != null)
                                {
                                    if (documentToExchange.BinaryData.DocSigned != null && documentToExchange.BinaryData.DocSigned.Length > 0)
                                    {
                                        fileContent = RemoveWhiteSpaceFromStylesheets(Convert.ToBase64String(documentToExchange.BinaryData.DocSigned));
                                        fileName = documentToExchange.NomeSigned;
                                        docSigned = true;
                                    }
                                    else
                                    {
                                        fileContent = RemoveWhiteSpaceFromStylesheets(Convert.ToBase64String(documentToExchange.BinaryData.DocXML));    
                                        fileName = documentToExchange.NomeXml;
                                    }
                                }

                                if (docSigned)
                                    pin = string.Empty;

                                response = _clientLiquidIva.flussoCompletoAdempimenti(
                                    new flussoCompletoAdempimentiRequest1(new FlussoCompletoAdempimentiRequest()
                                    {
                                        auth = new Auth()
                                        {
                                            id = id,
                                            securityToken = securityToken,
                                            appName = applicationName
                                        },
                                        codiceFiscale = codiceFiscaleDichiarazione,
                                        transmitterId = transmitterId,
                                        senderId = senderId,       
                                        base64FileContent = fileContent,
                                        filename = fileName,
                                        codiceFiscaleFirmatario = "",
                                        pinFirmatario = pin
                                    }));

                                ErrorFound = response.flussoCompletoAdempimentiResponse.isError;
                                message = response.flussoCompletoAdempimentiResponse.message;

                                if (message.Length > 255)
                                    documentToExchange.EsitoInvioCIva = message.Substring(0, 255);
                                else
                                    documentToExchange.EsitoInvioCIva = message;

                                string sid = response.flussoCompletoAdempimentiResponse.sdiId;
                                if (sid?.Length > 0) documentToExchange.SdiID = sid;
                                string hid = response.flussoCompletoAdempimentiResponse.hubId;
                                if (hid?.Length > 0) documentToExchange.HubID = hid;
                                string url = response.flussoCompletoAdempimentiResponse.url;
                                if (url?.Length > 0)
                                    documentToExchange.UrlCIva = url;

                                _dbContext.SaveChanges();

                                string opened = fileName + " - " + message;
                                sb.AppendLine(opened);
                            }
                        }
                    }

                    return sb.ToString();
                }
            }
            catch (Exception e)
            {
                ErrorFound = true;
                return e.Message;
            }

        }
        public static string RemoveWhiteSpaceFromStylesheets(string body)
        {
            body = Regex.Replace(body, "[a-zA-Z]+#", "#");
            body = Regex.Replace(body, "[\\n\\r]+\\s*", string.Empty);
            body = Regex.Replace(body, "\\s+", " ");
            body = Regex.Replace(body, "\\s?([:,;{}])\\s?", "$1");
            body = body.Replace(";}", "}");
            body = Regex.Replace(body, "([\\s:]0)(px|pt|%|em)", "$1");
            // Remove comments from CSS
            body = Regex.Replace(body, @"/\*[\d\D]*?\*/", string.Empty);
            return body;
        }

        private void InitializeSoapTracer()
        {

        }

        private void AddMessageInspector(System.ServiceModel.Description.ServiceEndpoint serviceEndpoint)
        {
            if (messageInspectorBehavior != null)
            {
                serviceEndpoint.Behaviors.Add(messageInspectorBehavior);
            }
        }

        private byte[] ToByteArray(string value)
        {
            byte[] byteArray = Encoding.UTF8.GetBytes(value);
            return byteArray;
        }

        private string Init(string uriAuth, string uriDigitalComm)
        {
            try
            {
                MtomMessageEncodingBindingElement messageElement = new MtomMessageEncodingBindingElement();
                messageElement.MessageVersion = System.ServiceModel.Channels.MessageVersion.Soap12;
                CustomBinding binding = new CustomBinding(new BindingElement[] { messageElement, new HttpsTransportBindingElement() });
                _clientAuth = new AuthApiPortType_v1Client(binding, new EndpointAddress(uriAuth));

                HttpsTransportBindingElement transport = new HttpsTransportBindingElement();
                transport.MaxReceivedMessageSize = 5242880L;

                CustomBinding binding2 = new CustomBinding(new BindingElement[] { messageElement, transport });

                _clientLiquidIva = new FlussoCompletoAdempimentiPortType_v2Client(binding2, new EndpointAddress(uriDigitalComm));                
                return "OK";
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
        public string LoadCredentials(string ProductName, out string id, out string secret, out string pin)
        {
            string strRetValue=string.Empty;

            _productName = ProductName;

            id = string.Empty;
            secret = string.Empty;
            pin = string.Empty;

            try
            {
                InitConnectionStringBuilder();
                using (_dbContext = new DorriNexDbContext(connectionStringBuilder.ConnectionString))
                {
                    Filiale filialeCorrente = _dbContext.Filiale
                        .Where(f => f.ID == _IDBranch)
                        .SingleOrDefault();

                    if (filialeCorrente != null)
                    {
                        AttivitaAzienda attivita = _dbContext.AttivitaAzienda
                                                             .Where(aa => aa.ID == filialeCorrente.IDAttivitaAzienda)
                                                             .SingleOrDefault();

                        if (attivita != null)
                        {
                            Azienda aziendaCorrente = _dbContext.Azienda
                                .Where(ac => ac.ID == attivita.IDAzienda)
                                .SingleOrDefault();

                            if (aziendaCorrente != null)
                            {
                                HUB_ConfigKitAdempimenti cka = _dbContext.HUB_ConfigKitAdempimenti
                                .Where(cka => cka.IDAzienda == aziendaCorrente.ID)
                                .SingleOrDefault();

                                if (cka != null)
                                {
                                    id = cka.Id;
                                    secret = cka.Secret;
                                    pin = CryptString(cka.PIN);
                                    strRetValue = "OK";
                                }
                            }
                        }
                    }

                    return strRetValue;
                }
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }

        public string VerifyCredentials(string ProductName, string id, string secret)
        {
            string strRetValue = string.Empty;

            _productName = ProductName;

            try
            {
                InitConnectionStringBuilder();
                using (_dbContext = new DorriNexDbContext(connectionStringBuilder.ConnectionString))
                {
                    Filiale filialeCorrente = _dbContext.Filiale
                        .Where(f => f.ID == _IDBranch)
                        .SingleOrDefault();

                    if (filialeCorrente != null)
                    {
                        AttivitaAzienda attivita = _dbContext.AttivitaAzienda
                                                             .Where(aa => aa.ID == filialeCorrente.IDAttivitaAzienda)
                                                             .SingleOrDefault();

                        if (attivita != null)
                        {

                            Azienda aziendaCorrente = _dbContext.Azienda
                                .Where(ac => ac.ID == attivita.IDAzienda)
                                .SingleOrDefault();

                            if (aziendaCorrente != null)
                            {
                                HUB_Servizi servizi = _dbContext.HUB_Servizi
                                    .Where(f => f.ID == 1)
                                    .SingleOrDefault();
                                if (servizi != null)
                                {
                                    string uriAuth = servizi.AuthServiceUri;
                                    string uriDigitalComm = servizi.DigitalCommUrl;

                                    Init(uriAuth, uriDigitalComm);

                                    strRetValue = GetSecurityToken(id, secret);
                                }
                            }
                        }
                    }
                    return strRetValue;
                }
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }

        public string SaveCredentials(string ProductName, string id, string secret, string pin)
        {
            string strRetValue = string.Empty;

            _productName = ProductName;

            try
            {
                InitConnectionStringBuilder();
                using (_dbContext = new DorriNexDbContext(connectionStringBuilder.ConnectionString))
                {
                    Filiale filialeCorrente = _dbContext.Filiale
                        .Where(f => f.ID == _IDBranch)
                        .SingleOrDefault();

                    if (filialeCorrente != null)
                    {
                        AttivitaAzienda attivita = _dbContext.AttivitaAzienda
                                                             .Where(aa => aa.ID == filialeCorrente.IDAttivitaAzienda)
                                                             .SingleOrDefault();

                        if (attivita != null)
                        {
                            Azienda aziendaCorrente = _dbContext.Azienda
                                .Where(ac => ac.ID == attivita.IDAzienda)
                                .SingleOrDefault();

                            if (aziendaCorrente != null) 
                            {
                                HUB_ConfigKitAdempimenti cka = _dbContext.HUB_ConfigKitAdempimenti
                                    .Where(cka => cka.IDAzienda == aziendaCorrente.ID)
                                    .SingleOrDefault();
                                if (cka != null)
                                {
                                    cka.Id = id;
                                    cka.Secret = secret;
                                    cka.PIN = CryptString(pin);
                                    _dbContext.SaveChanges();
                                }
                                else
                                {
                                    HUB_ConfigKitAdempimenti mcka = _dbContext.HUB_ConfigKitAdempimenti
                                        .OrderByDescending(mcka => mcka.IDConfig)
                                        .FirstOrDefault();

                                    HUB_ConfigKitAdempimenti cka1 = new HUB_ConfigKitAdempimenti();
                                    if (mcka != null)
                                        cka1.IDConfig = mcka.IDConfig + 1;
                                    else
                                        cka1.IDConfig = 1;
                                    cka1.IDAzienda = aziendaCorrente.ID;
                                    cka1.Id = id;
                                    cka1.Secret = secret;
                                    cka1.PIN = CryptString(pin);
                                    cka1.CCT = false;
                                    _dbContext.HUB_ConfigKitAdempimenti.Add(cka1);
                                    _dbContext.SaveChanges();
                                }
                            }
                        }
                    }
                    return strRetValue;
                }
            }
            catch (Exception e)
            {
                return e.Message;
            }
        }

        public string GetSecurityToken(string id, string secret)
        {


            try
            {
                using (_clientAuth)
                {
                    string nonce = _clientAuth.getNonce(id);
                    if (nonce == null)
                    {
                        throw new NullReferenceException("Nonce is null.");
                    }

                    StringBuilder sb = new StringBuilder();
                    sb.Append(id.ToLowerInvariant());
                    sb.Append(secret);

                    string hash = Compute256Hash(sb.ToString());

                    sb = new StringBuilder();
                    sb.Append(hash);
                    sb.Append(nonce);

                    string digest = Compute256Hash(sb.ToString());

                    return _clientAuth.verifyDigest(id, digest);
                }
            }
            catch (Exception)
            {
                return "Errore";
            }
        }

        private static string Compute256Hash(string stringToHash)
        {
            StringBuilder sb = new StringBuilder();

            using (SHA256 sha256 = SHA256.Create())
            {
                byte[] sourceBytes = Encoding.UTF8.GetBytes(stringToHash);

                byte[] hashBytes = sha256.ComputeHash(sourceBytes, 0, sourceBytes.Length);

                foreach (byte b in hashBytes)
                    sb.Append(b.ToString("x2"));
            }

            return sb.ToString();
        }
        private void InitConnectionStringBuilder()
        {
            GestionaleConVersione = _productName;
            pathMenuSettings = string.Format("{0}\\{1}\\{2}\\MenuSettings", keyCurrentUserPath, rootKeyPath, GestionaleConVersione);
            string connectionString = (string)Registry.GetValue(pathMenuSettings, "ConnectionString", null);

            connectionStringBuilder = new SqlConnectionStringBuilder();
            oleDbBuilder = new System.Data.Common.DbConnectionStringBuilder { ConnectionString = connectionString };

            connectionStringBuilder.DataSource = (string)oleDbBuilder["Data Source"];
            connectionStringBuilder.InitialCatalog = oleDbBuilder["Initial Catalog"].ToString();

            if ((string)Registry.GetValue(pathMenuSettings, "TrustedConnection", null) != "0")
            {
                connectionStringBuilder.IntegratedSecurity = true;
                connectionStringBuilder.Remove("User ID");
                connectionStringBuilder.Remove("Password");
            }
            else
            {
                connectionStringBuilder.Remove("Integrated Security");
                connectionStringBuilder.UserID = (string)Registry.GetValue(pathMenuSettings, "LASTUSER", null);
                connectionStringBuilder.Password = CryptString((string)Registry.GetValue(pathMenuSettings, "LastUserPWD", string.Empty));

                oleDbBuilder["User ID"] = (string)Registry.GetValue(pathMenuSettings, "LASTUSER", null);
                oleDbBuilder["Password"] = CryptString((string)Registry.GetValue(pathMenuSettings, "LastUserPWD", string.Empty));
            }
            _IDBranch = Convert.ToInt32(Registry.GetValue(pathMenuSettings, "LASTBRANCH", 0));
        }
        private string CryptString(string strInput)
        {
            string strRetValue = string.Empty;

            if (!string.IsNullOrEmpty(strInput))
            {
                for (int i = 0; i < strInput.Length; i++)
                {
                    strRetValue += Convert.ToChar(Convert.ToInt32(strInput.Substring(i, 1).ToCharArray(0, 1)[0]) ^ 150).ToString();
                }
            }
            return strRetValue;
        }
    }
}
