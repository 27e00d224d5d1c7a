// Sostituisce la classe COM DMTRESOURCELIBLib.Resource (libreria delle risorse di testo della
// suite): restituisce la stringa registrata sotto un identificativo numerico.
using System;
using System.Collections.Generic;

namespace DMTRESOURCELIBLib
{
    public class Resource
    {
        // Tabella delle stringhe lette dalla suite.
        private static readonly Dictionary<int, string> messaggi = new Dictionary<int, string>
        {
            // Nome del prodotto con la versione: è anche la chiave del prodotto sotto
            // HKCU\Software\VB and VBA Program Settings.
            { 1368, "DMT Professional v3.9" },
            // Nome del programma, senza versione (titoli delle finestre).
            { 1261, "DMT Professional" },
            // Nome della società: cartella delle attività pianificate.
            { 1316, "Lorbemex" },
        };

        /// <summary>
        /// Restituisce il testo dell'identificativo, o una stringa vuota se non è in tabella.
        /// </summary>
        public string GetMessage(int id)
        {
            string testo;
            return messaggi.TryGetValue(id, out testo) ? testo : String.Empty;
        }
    }
}
