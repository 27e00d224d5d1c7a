// Sostituisce il componente COM obrazoFunctionsLib.Functions (CLSID 7E2E64E9-11B8-11D3-ABEB-00105A2FBE08):
// fnCryptString cifra la stringa di connessione che le attività pianificate ricevono con -e, nella
// codifica che i programmi in background decifrano (ogni carattere in XOR con 150; la stessa chiamata
// la decifra).
using System.Runtime.InteropServices;

namespace obrazoFunctionsLib
{
    [ComVisible(true), Guid("7E2E64E9-11B8-11D3-ABEB-00105A2FBE08")]
    public class Functions
    {
        public string fnCryptString(string strInput)
        {
            if (string.IsNullOrEmpty(strInput))
                return string.Empty;
            var caratteri = strInput.ToCharArray();
            for (int i = 0; i < caratteri.Length; i++)
                caratteri[i] = (char)(caratteri[i] ^ 150);
            return new string(caratteri);
        }
    }
}
