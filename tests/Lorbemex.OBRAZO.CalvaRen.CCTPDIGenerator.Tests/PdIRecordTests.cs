using System;
using System.IO;
using System.Text;
using System.Xml.Linq;
using System.Xml.Serialization;
using Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator;
using Xunit;

namespace Lorbemex.OBRAZO.CalvaRen.CCTPDIGenerator.Tests
{
    public class PdIRecordTests
    {
        [Fact]
        public void RecordFilled_Serialized_ReadsBack()
        {
            var pdi = new PdI2001DC
            {
                FileName = "fattura.pdf",
                FileType = PdIFileType.pdf,
                NumeroFattura = "12/A",
                DataEmissione = new DateTime(2024, 3, 15),
                PeriodoImposta = 2024,
                SoggettoDestinatario = new SoggettoDC { Denominazione = "Rossi srl", PartitaIVA = "01234567890" }
            };
            pdi.SetFileContent(Encoding.ASCII.GetBytes("abc"));
            string path = Path.GetTempFileName();
            try
            {
                pdi.Serialize(path);

                XElement root = XDocument.Load(path).Root;
                XNamespace ns = ((XmlRootAttribute)Attribute.GetCustomAttribute(typeof(PdI2001DC), typeof(XmlRootAttribute))).Namespace;
                Assert.Equal(ns + "PdI2001DC", root.Name);
                Assert.Equal("SHA256", root.Element(ns + "HashType").Value);

                PdI2001DC letto;
                using (var stream = File.OpenRead(path))
                    letto = (PdI2001DC)new XmlSerializer(typeof(PdI2001DC)).Deserialize(stream);
                Assert.Equal("BA7816BF8F01CFEA414140DE5DAE2223B00361A396177A9CB410FF61F20015AD", letto.HashValue);
                Assert.Equal("abc", Encoding.ASCII.GetString(letto.FileContent));
                Assert.Equal("12/A", letto.NumeroFattura);
                Assert.Equal(new DateTime(2024, 3, 15), letto.DataEmissione);
                Assert.Equal("Rossi srl", letto.SoggettoDestinatario.Denominazione);
            }
            finally
            {
                File.Delete(path);
            }
        }
    }
}
