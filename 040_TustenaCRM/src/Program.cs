using System;
using System.Linq;
using Lorbemex.OBRAZO.TustenaCRM;

namespace TustenaCRM
{
    /// <summary>
    /// Il programma che l'attività pianificata di TustenaCRMUI esegue: TustenaCRM.exe &lt;stringa di
    /// connessione cifrata&gt; &lt;IDUtente&gt;. Esegue un ciclo di sincronizzazione (importazione ed
    /// esportazione) e termina.
    /// </summary>
    static class Program
    {
        static int Main(string[] args)
        {
            if (args.Length != 2)
            {
                Console.Error.WriteLine("Uso: TustenaCRM.exe <stringa di connessione cifrata> <IDUtente>");
                return 1;
            }
            // Cifrata con fnCryptString, che mette ogni carattere in XOR con 150: la stessa operazione
            // la decifra.
            string connectionString = new string(args[0].Select(c => (char)(c ^ 150)).ToArray());
            new TustenaServicesManager(connectionString, int.Parse(args[1])).StartServices();
            return 0;
        }
    }
}
