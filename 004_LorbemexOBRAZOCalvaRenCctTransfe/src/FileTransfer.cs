using System;
using System.IO;
using System.ServiceModel;
using Lorbemex.OBRAZO.CalvaRen.CctTransfer.FileTransferProdService;

namespace Lorbemex.OBRAZO.CalvaRen.CctTransfer
{
    /// <summary>
    /// Sends the index file (PdI) at filePath to the FileTransfer service (UploadPdI); a fault is
    /// returned as a result with IsFault set.
    /// </summary>
    internal class FileTransfer : IFileTransfer
    {
        private readonly FileTransferClient client;

        internal FileTransfer(BasicHttpBinding binding, EndpointAddress address)
        {
            client = new FileTransferClient(binding, address);
        }

        public IUploadResult Upload(string userName, string sercurityToken, Soggetto soggettoTitolare, string filePath)
        {
            var soggetto = new SoggettoDC { CodiceFiscale = soggettoTitolare.CodiceFiscale, Cognome = soggettoTitolare.Cognome, Denominazione = soggettoTitolare.Denominazione,
                IdPaese = soggettoTitolare.IdPaese, Nome = soggettoTitolare.Nome, PartitaIVA = soggettoTitolare.PartitaIVA };
            try
            {
                var output = client.UploadPdI(new UserIdentityInputDC { Username = userName, SecurityToken = sercurityToken },
                    new UploadPdIInputDC { PdI = File.ReadAllBytes(filePath), SoggettoTitolare = soggetto });
                return new UploadResult { DateChangeStatus = output.DateChangeStatus, DateCreation = output.DateCreation, IdDoc = output.IdDoc,
                    IdPdI = output.IdPdI, IdStatus = output.IdStatus, StatusName = output.StatusName };
            }
            catch (FaultException ex)
            {
                return new UploadResult { IsFault = true, FaultCode = ex.Code.Name, FaultMessage = ex.Message };
            }
        }

        public void Dispose()
        {
            if (client.State == CommunicationState.Faulted) client.Abort(); else client.Close();
        }

        private class UploadResult : IUploadResult
        {
            public DateTime DateChangeStatus { get; set; }
            public DateTime DateCreation { get; set; }
            public int IdDoc { get; set; }
            public int IdPdI { get; set; }
            public int IdStatus { get; set; }
            public string StatusName { get; set; }
            public bool IsFault { get; set; }
            public string FaultCode { get; set; }
            public string FaultMessage { get; set; }
        }
    }
}
