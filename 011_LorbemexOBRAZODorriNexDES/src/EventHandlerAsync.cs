using System;
using System.Threading.Tasks;

namespace Lorbemex.OBRAZO.DorriNex.DES
{
    /// <summary>
    /// Rappresenta un metodo che verrà eseguito in maniera asincrona alla ricezione di un evento.
    /// </summary>
    /// <param name="sender">Mittente della sottoscrizione.</param>
    /// <param name="e">Parametri addizionali per la sottoscrizione.</param>
    /// <returns>Task in attesa del completamento della sottoscrizione.</returns>
    public delegate Task EventHandlerAsync(object sender, EventArgs e);

    /// <summary>
    /// Rappresenta un metodo che verrà eseguito in maniera asincrona alla ricezione di un evento.
    /// </summary>
    /// <typeparam name="TEventArgs">Il tipo di dati che verranno utilizzati nella sottoscrizione.</typeparam>
    /// <param name="sender">Mittente della sottoscrizione.</param>
    /// <param name="e">Parametri addizionali per la sottoscrizione.</param>
    /// <returns>Task in attesa del completamento della sottoscrizione.</returns>
    public delegate Task EventHandlerAsync<TEventArgs>(object sender, TEventArgs e);
}
