using System.Threading.Tasks;

namespace System
{
    /// <summary>
    /// Rappresenta un oggetto che può essere configurato asincronamente
    /// </summary>
    public interface IAsyncInitializable
    {
        /// <summary>
        /// Configura l'oggetto in modo asincrono
        /// </summary>
        /// <returns></returns>
        Task InitializeAsync();
    }
}
