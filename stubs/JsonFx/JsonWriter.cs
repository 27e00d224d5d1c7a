// Sostituisce JsonWriter della libreria JsonFx (spazio dei nomi JsonFx.Json): scrive un oggetto
// in JSON compatto, con i nomi delle proprietà pubbliche, passando il lavoro a Newtonsoft.Json.
using System.Globalization;
using System.IO;
using Newtonsoft.Json;

namespace JsonFx.Json
{
    public class JsonWriter
    {
        private readonly JsonSerializer _serializer = new JsonSerializer();

        public string Write(object value)
        {
            using (var writer = new StringWriter(CultureInfo.InvariantCulture))
            {
                _serializer.Serialize(writer, value);
                return writer.ToString();
            }
        }
    }
}
