/*
 * Builds one shared XmlSchemaSet from two schema texts held as resource strings; it is created on
 * the first read of Instance and then reused.
 */
using System.IO;
using System.Runtime.InteropServices;
using System.Xml;
using System.Xml.Schema;

namespace Lorbemex.DorriNex.FatturaGenerator
{
    [ComVisible(false)]
    public class EFatturaSchemas
    {
        private static EFatturaSchemas instance;

        public XmlSchemaSet Schemas { get; private set; }

        public static EFatturaSchemas Instance
        {
            get
            {
                // Loading happens on the first read only, so later reads return the same object
                // and schemas.
                if (instance == null)
                {
                    instance = new EFatturaSchemas();
                }
                return instance;
            }
        }

        private EFatturaSchemas()
        {
            Schemas = LoadSchemas();
        }

        private static XmlSchemaSet LoadSchemas()
        {
            var schemas = new XmlSchemaSet();

            schemas.Add("http://ivaservizi.agenziaentrate.gov.it/docs/xsd/fatture/v1.2",
                XmlReader.Create(new StringReader(Resource.Schema_VFPR12)));

            // The second schema goes under the XML Signature namespace, in the same set.
            schemas.Add("http://www.w3.org/2000/09/xmldsig#",
                XmlReader.Create(new StringReader(Resource.Signature)));

            return schemas;
        }
    }
}
