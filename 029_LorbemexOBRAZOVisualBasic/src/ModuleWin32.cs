using System;
using System.Diagnostics;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices;


namespace Lorbemex.OBRAZO.VisualBasic
{
    internal static class ModuleWin32
    {

        /// <summary>
        /// Shown product name; any "v" number is part of this text, not read from the assembly.
        /// </summary>
        public const string PRODUCT_NAME = "DMT Professional v3.9";

        //--- Fuori da Windows (Mono) user32, kernel32 e shell32 non esistono: i processi si gestiscono con
        //--- System.Diagnostics.Process (l'handle di un processo e' il suo id) e non ci sono finestre Win32
        private static readonly bool IsWin32 = Environment.OSVersion.Platform == PlatformID.Win32NT;


        //----------------------------------------------------------
        // Dichiarazioni Win32
        //----------------------------------------------------------

        //---Utilizzata per liberare risorse di forms dinamiche
        [DllImport("user32", EntryPoint = "RemoveProp", CharSet = CharSet.Auto, ExactSpelling = false, SetLastError = true)]
        
        
        
        public static extern void RemoveProp(IntPtr hWnd, string lpString);

        //---Visibilit? finestra Win32 - utilizzata in fase di taskScheduling
        [DllImport("user32", EntryPoint = "IsWindowVisible", CharSet = CharSet.Auto, ExactSpelling = false, SetLastError = true)]
        
        
        
        public static extern int IsWindowVisible(IntPtr hWnd);

        //--- Cambia priorit? processo - utilizzata in fase di taskScheduling
        [DllImport("kernel32", EntryPoint = "SetPriorityClass", CharSet = CharSet.Auto, ExactSpelling = false, SetLastError = true)]
        
        
        
        private static extern int SetPriorityClassApi(IntPtr hProcess, int dwPriorityClass);
        public static int SetPriorityClass(IntPtr hProcess, int dwPriorityClass)
        {
            if (IsWin32) return SetPriorityClassApi(hProcess, dwPriorityClass);
            try { using (var p = Process.GetProcessById((int)hProcess)) p.PriorityClass = (ProcessPriorityClass)dwPriorityClass; return 1; }
            catch (Exception) { return 0; }
        }

        //--- Legge priorit? processo
        [DllImport("kernel32", EntryPoint = "GetPriorityClass", CharSet = CharSet.Auto, ExactSpelling = false, SetLastError = true)]
        
        
        
        private static extern int GetPriorityClassApi(IntPtr hProcess);
        public static int GetPriorityClass(IntPtr hProcess)
        {
            if (IsWin32) return GetPriorityClassApi(hProcess);
            try { using (var p = Process.GetProcessById((int)hProcess)) return (int)p.PriorityClass; }
            catch (Exception) { return 0; }
        }

        // getCurrentProcessId - chiamata DLL per restituire id processo corrente
        [DllImport("kernel32", EntryPoint = "GetCurrentProcessId", CharSet = CharSet.Auto, ExactSpelling = false, SetLastError = true)]
        
        
        
        private static extern int GetCurrentProcessIdApi();
        public static int GetCurrentProcessId() => IsWin32 ? GetCurrentProcessIdApi() : Process.GetCurrentProcess().Id;

        //--- getWindowThreadProcessId - chiamata DLL per recupero processo winDow
        [DllImport("user32", EntryPoint = "GetWindowThreadProcessId", CharSet = CharSet.Auto, ExactSpelling = false, SetLastError = true)]
        
        
        
        private static extern int GetWindowThreadProcessIdApi(IntPtr hWnd, out int lpdwProcessId);
        public static int GetWindowThreadProcessId(IntPtr hWnd, out int lpdwProcessId) { lpdwProcessId = 0; return IsWin32 ? GetWindowThreadProcessIdApi(hWnd, out lpdwProcessId) : 0; }

        //--- getTickCount - chiamata DLL per recupero ticks sempre crescenti
        [DllImport("kernel32", EntryPoint = "GetTickCount", CharSet = CharSet.Auto, ExactSpelling = false, SetLastError = true)]
        
        
        
        public static extern int GetTickCount();

        public static int ShowWindow(IntPtr hWnd, int nCmdShow)
        {
            int returnValue = 0;

            return returnValue;
        }

        //--- postMessage - chiamata DLL per la gestione dei messaggi def. in MessageWin32.bas
        [DllImport("user32", EntryPoint = "PostMessage", CharSet = CharSet.Auto, ExactSpelling = false, SetLastError = true)]
        
        
        
        public static extern void PostMessage(IntPtr hWnd, int wMsg, int wParam, int lParam);

        //--- ShellExecute - chiamata DLL per apertura dell'applicazione
        [DllImport("shell32", EntryPoint = "ShellExecute", CharSet = CharSet.Auto, ExactSpelling = false, SetLastError = true)]
        
        
        
        private static extern IntPtr ShellExecuteApi(IntPtr hWnd, string lpOperation, string lpFile, string lpParameters, string lpDirectory, int nShowCmd);
        public static IntPtr ShellExecute(IntPtr hWnd, string lpOperation, string lpFile, string lpParameters, string lpDirectory, int nShowCmd)
        {
            if (IsWin32) return ShellExecuteApi(hWnd, lpOperation, lpFile, lpParameters, lpDirectory, nShowCmd);
            //--- come ShellExecute: oltre 32 se avviato, altrimenti 2 (file non trovato)
            try { Process.Start(new ProcessStartInfo(lpFile, lpParameters) { UseShellExecute = true, WorkingDirectory = lpDirectory, WindowStyle = nShowCmd == SW_HIDE ? ProcessWindowStyle.Hidden : ProcessWindowStyle.Normal })?.Dispose(); return (IntPtr)33; }
            catch (Exception) { return (IntPtr)2; }
        }
        /// <summary>
        /// Show-command values passed as nShowCmd to ShellExecute and nCmdShow to ShowWindow.
        /// </summary>
        public const int SW_SHOWNORMAL = 1; //--- dim window
        public const int SW_HIDE = 0;       //--- Hide window
        public const int SW_RESTORE = 9;
        //--- Window long constant
        public const int SYNCHRONIZE = 0x100000; //--- const getProcessTime
        public const int INFINITE = unchecked((int)0xFFFFFFFF);
        public const int WM_CLOSE = 16;
        public const int SW_SHOW = 5;     //--- show window
        /// <summary>
        /// LCType selectors for GetLocaleInfo and SetLocaleInfo; each one names a single regional
        /// setting of the user locale.
        /// </summary>
        public const int LOCALE_SDATE = 0x1D; //--- Carattere separatore date
        public const int LOCALE_SDECIMAL = 0xE; //--- Carattere separatore decimali
        public const int LOCALE_STHOUSAND = 0xF; //--- Carattere separatore migliaia
        public const int LOCALE_SSHORTDATE = 0x1F; //--- formato data corta
        public const int LOCALE_SLONGDATE = 0x20; //--- formato data lunga
        public const int LOCALE_SMONDECIMALSEP = 0x16; //--- separatore decimali (monetario)

        //--- getShortName - ritorna il nome corto di una directory/file
        [DllImport("kernel32", EntryPoint = "GetShortPathName", CharSet = CharSet.Auto, ExactSpelling = false, SetLastError = true)]
        
        
        
        public static extern int GetShortPathName(string longPath, System.Text.StringBuilder ShortPath, int bufferSize);

        //--- isWindow - verifica se la finestra ? ancora esistente
        [DllImport("user32", EntryPoint = "IsWindow", CharSet = CharSet.Auto, ExactSpelling = false, SetLastError = true)]
        
        
        
        private static extern bool IsWindowApi(IntPtr hWnd);
        public static bool IsWindow(IntPtr hWnd) => IsWin32 && IsWindowApi(hWnd);

        //--- setForegroundWindow - porta la finestra in avanti
        [DllImport("user32", EntryPoint = "SetForegroundWindow", CharSet = CharSet.Auto, ExactSpelling = false, SetLastError = true)]
        
        
        
        public static extern void SetForegroundWindow(IntPtr hWnd);

        //--- openProcess - ritorna l'handle del processo
        [DllImport("kernel32", EntryPoint = "OpenProcess", CharSet = CharSet.Auto, ExactSpelling = false, SetLastError = true)]
        
        
        
        private static extern int OpenProcessApi(int dwDesiredAccess, int bInheritHandle, int dwProcessId);
        public static int OpenProcess(int dwDesiredAccess, int bInheritHandle, int dwProcessId)
        {
            if (IsWin32) return OpenProcessApi(dwDesiredAccess, bInheritHandle, dwProcessId);
            try { using (Process.GetProcessById(dwProcessId)) return dwProcessId; }
            catch (Exception) { return 0; }
        }

        //--- waitForSingleObject - attende la chiusura di un processo
        [DllImport("kernel32", EntryPoint = "WaitForSingleObject", CharSet = CharSet.Auto, ExactSpelling = false, SetLastError = true)]
        
        
        
        private static extern int WaitForSingleObjectApi(IntPtr hHandle, int dwMilliseconds);
        public static int WaitForSingleObject(IntPtr hHandle, int dwMilliseconds)
        {
            if (IsWin32) return WaitForSingleObjectApi(hHandle, dwMilliseconds);
            //--- 0 processo terminato, 0x102 tempo scaduto
            try { using (var p = Process.GetProcessById((int)hHandle)) return p.WaitForExit(dwMilliseconds) ? 0 : 0x102; }
            catch (Exception) { return 0; }
        }

        //--- closeHandle - chiude un handle
        [DllImport("kernel32", EntryPoint = "CloseHandle", CharSet = CharSet.Auto, ExactSpelling = false, SetLastError = true)]
        
        
        
        private static extern int CloseHandleApi(IntPtr hObject);
        public static int CloseHandle(IntPtr hObject) => IsWin32 ? CloseHandleApi(hObject) : 1;

        //--- getUserDefaultLCID - restituisce il locale id predefinito dell'utente
        [DllImport("kernel32", EntryPoint = "GetUserDefaultLCID", CharSet = CharSet.Auto, ExactSpelling = false, SetLastError = true)]
        
        
        
        private static extern int GetUserDefaultLCIDApi();
        public static int GetUserDefaultLCID() => IsWin32 ? GetUserDefaultLCIDApi() : CultureInfo.CurrentCulture.LCID;

        //--- setProp - role per impostare codice di commessa/lavoro, associandolo al processo Dmtool
        [DllImport("user32", EntryPoint = "SetProp", CharSet = CharSet.Auto, ExactSpelling = false, SetLastError = true)]
        
        
        
        private static extern void SetPropApi(int hWnd, string lpString, int hData);
        public static void SetProp(int hWnd, string lpString, int hData) { if (IsWin32) SetPropApi(hWnd, lpString, hData); }

        //--- getProp - role per rilevare codice di commessa/lavoro, associandolo al processo Dmtool
        [DllImport("user32", EntryPoint = "GetProp", CharSet = CharSet.Auto, ExactSpelling = false, SetLastError = true)]
        
        
        
        private static extern int GetPropApi(IntPtr hWnd, string lpString);
        public static int GetProp(IntPtr hWnd, string lpString) => IsWin32 ? GetPropApi(hWnd, lpString) : 0;
        /// <summary>
        /// 30000 ms = 30 seconds.
        /// </summary>
        public const int MAX_TIME_WAIT_EXE = 30000;    //--- tempo in msec alla chiusura applicazione

        //---Classi di priorit? del processo
        public enum ProcessPriorities
        {
            ppidle = 0x40,
            ppbelownormal = 0x4000,
            ppAboveNormal = 0x8000,
            ppNormal = 0x20,
            ppHigh = 0x80,
            ppRealtime = 0x100
        }

        public const int NORMAL_PRIORITY_CLASS = 0x20;
        public const int BELOW_NORMAL_PRIORITY_CLASS = 0x4000;
        public const int ABOVE_NORMAL_PRIORITY_CLASS = 0x8000;
        public const int IDLE_PRIORITY_CLASS = 0x40;
        public const int HIGH_PRIORITY_CLASS = 0x80;
        public const int REALTIME_PRIORITY_CLASS = 0x100;
        public const int PROCESS_QUERY_INFORMATION = 0x400;
        public const int PROCESS_SET_INFORMATION = 0x200;
        public const int Process_Synchronize = SYNCHRONIZE; //--- accesso per attendere la fine di un processo

        //--- ricava il format string Ansi-Jet per la stringa SQL inviata in input
        [DllImport("lorbemex.dll", EntryPoint = "fnAnsi2jet", CharSet = CharSet.Ansi, ExactSpelling = true, SetLastError = true)]
        
        
        
        public static extern string Ansi2Jet([MarshalAs(UnmanagedType.VBByRefStr)] ref string sSQL);

        //--- Legge codifica stringa da Locale
        [DllImport("Kernel32", EntryPoint = "GetLocaleInfo", CharSet=CharSet.Auto, SetLastError = true)]
        private static extern int GetLocaleInfoApi(uint Locale, uint LCType, [MarshalAs(UnmanagedType.VBByRefStr)] ref string lpLCData, int cchData);
        public static int GetLocaleInfo(uint Locale, uint LCType, ref string lpLCData, int cchData) => IsWin32 ? GetLocaleInfoApi(Locale, LCType, ref lpLCData, cchData) : 0;

        //--- Scrive nuova codifica stringa in Locale
        [DllImport("Kernel32", EntryPoint="SetLocaleInfo", CharSet=CharSet.Auto, SetLastError = true)]
        private static extern bool SetLocaleInfoApi(int Locale, int LCType, string lpLCData);
        public static bool SetLocaleInfo(int Locale, int LCType, string lpLCData) => IsWin32 && SetLocaleInfoApi(Locale, LCType, lpLCData);

    }

}
