// Sostituisce i programmi della suite che il menu avvia per nome (i gestori delle funzioni in <PATH>\<Gestore>,
// DBUp.exe, IMPAZIENDA.exe, GestLic.exe, GDPRLog.exe, Lorbemex.exe ...): una sola copia, installata con
// ciascuno di quei nomi (install.sh). Aggiunge al registro LEGACYEXE_LOG (predefinito LegacyExe.log nella
// cartella temporanea) il nome con cui è stato avviato, gli argomenti e i valori della sua sezione
// HKCU\Software\VB and VBA Program Settings\<prodotto>\<nome> (prodotto da LEGACYEXE_PRODUCT), poi esce con 0.
using System;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.Win32;

static class Program
{
    static int Main(string[] args)
    {
        string name = Path.GetFileName(Environment.GetCommandLineArgs()[0].Replace('\\', Path.DirectorySeparatorChar));
        string product = Environment.GetEnvironmentVariable("LEGACYEXE_PRODUCT") ?? "DMT Professional v3.9";
        string log = Environment.GetEnvironmentVariable("LEGACYEXE_LOG") ?? Path.Combine(Path.GetTempPath(), "LegacyExe.log");

        var text = new StringBuilder(name + "\t" + string.Join(" ", args) + Environment.NewLine);
        string root = @"Software\VB and VBA Program Settings\" + product + @"\";
        // La sezione ha il nome del programma; IMPAZIENDA.exe e simili scrivono in quella senza estensione.
        using (RegistryKey key = Registry.CurrentUser.OpenSubKey(root + name) ?? Registry.CurrentUser.OpenSubKey(root + Path.GetFileNameWithoutExtension(name)))
            if (key != null)
                foreach (string value in key.GetValueNames().OrderBy(v => v, StringComparer.Ordinal))
                    text.Append("\t" + value + "=" + key.GetValue(value) + Environment.NewLine);
        File.AppendAllText(log, text.ToString());
        return 0;
    }
}
