namespace Lorbemex.OBRAZO.DorriNex.Service
{
    /// <summary>
    /// Interfaccia per la serializzazione degli XML
    /// </summary>
    public interface IXmlSerializerService<T>
    {
        /// <summary>
        /// Serializza un oggetto come XML
        /// </summary>
        /// <param name="objectToSerialize"></param>
        /// <returns></returns>
        string Serialize(T objectToSerialize);

        /// <summary>
        /// Deserializza un XML
        /// </summary>
        /// <param name="xmlString"></param>
        /// <returns></returns>
        T Deserialize(string xmlString);
    }
}
