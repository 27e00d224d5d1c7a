namespace Lorbemex.OBRAZO.CalvaRen.CctTransfer
{
    /// <summary>
    /// Subject that owns the documents sent with <see cref="IFileTransfer.Upload" />.
    /// </summary>
    public class Soggetto : ISoggetto
    {
        public string CodiceFiscale { get; set; }

        public string Cognome { get; set; }

        public string Denominazione { get; set; }

        public string IdPaese { get; set; }

        public string Nome { get; set; }

        public string PartitaIVA { get; set; }
    }
}
