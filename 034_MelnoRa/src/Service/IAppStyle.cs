namespace MelnoRa.Service
{
    /// <summary>
    /// Interfaccia per il generico documento da visualizzare
    /// </summary>
    public interface IAppStyle
    {
        /// <summary>
        /// Lowercase names stand as they are; all values are carried as strings.
        /// </summary>
        string xmlFattura { get; set; }

        string modo { get; set; }

        string qualecontenuto { get; set; }
    }
}
