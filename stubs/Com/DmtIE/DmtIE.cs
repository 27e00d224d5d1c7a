// Sostituisce i tipi della libreria COM DmtIE (importazione ed esportazione della suite) che i
// chiamanti usano: la configurazione, l'interfaccia degli oggetti di importazione e i file dati.
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;

namespace DmtIE
{
    public class Configuration
    {
        public ADODB.Connection Connection { get; set; }
    }

    /// <summary>Oggetto di importazione, creato dal suo ProgID (TestataIE.NomeClasseOggetto).</summary>
    public interface IObjectIE
    {
        ADODB.Connection Connection { get; set; }
        int UserID { get; set; }
        /// <summary>IDTestataIE: la riga di TestataIE con la MappaturaDMT e a cui va il registro TestataIELog.</summary>
        int HeaderIEID { get; set; }
        bool SilentModality { get; set; }
        string ConfigurationScript { get; set; }
        string MappingFileName { get; set; }
        DataFiles DataFiles { get; }
        bool CheckImportConfiguration();
        bool ImportInitialize();
        bool Import();
        void ImportTerminate();
    }

    public class DataFile
    {
        public DataFile(string name) { Name = name; }
        public string Name { get; }
        public string FormatClassName { get; set; }
        /// <summary>Percorso del file dati, dato dal ConfigurationScript di DataFiles.</summary>
        public string FileName { get; set; }
    }

    /// <summary>I file dati di un oggetto di importazione.</summary>
    public class DataFiles : IEnumerable
    {
        private readonly List<DataFile> files;
        private string configurationScript;

        public DataFiles(params string[] names) { files = names.Select(n => new DataFile(n)).ToList(); }

        /// <summary>
        /// &lt;DataFiles&gt;&lt;DataFile Name="..." FileName="..."/&gt;&lt;/DataFiles&gt;: il percorso di ogni file dati, per nome.
        /// </summary>
        public string ConfigurationScript
        {
            get { return configurationScript; }
            set
            {
                configurationScript = value;
                if (string.IsNullOrEmpty(value)) return;
                foreach (XElement e in XDocument.Parse(value).Root.Elements("DataFile"))
                    foreach (DataFile f in files.Where(f => f.Name == (string)e.Attribute("Name")))
                        f.FileName = (string)e.Attribute("FileName");
            }
        }

        public IEnumerator GetEnumerator() => files.GetEnumerator();
    }
}
