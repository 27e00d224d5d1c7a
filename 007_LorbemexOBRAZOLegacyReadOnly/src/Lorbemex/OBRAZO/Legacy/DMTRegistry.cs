/*
 * Reads and writes the program's per-user settings in the Windows registry under
 * HKEY_CURRENT_USER, in Software\VB and VBA Program Settings\<product>\MenuSettings, the layout
 * Visual Basic's SaveSetting uses. The constructor opens or creates that key once, and every
 * property then goes straight to it: getters re-read the value on each call and setters write at
 * once. The private fields therefore only hold the last value seen. Flags are stored as the
 * strings 1 and 0. Per-user grid flags live in their own subkeys, opened on each call, and two
 * properties probe fixed HKEY_LOCAL_MACHINE keys.
 */
namespace Lorbemex.OBRAZO.Legacy {

  using System;
  using Microsoft.Win32;

  public class DMTRegistry {
    #region Private Constants

    // Registry paths used in this class
    private const string MENUSETTINGS = @"Software\VB and VBA Program Settings\{0}\MenuSettings";
    /// <summary>
    /// Both paths take the product name through {0}. The grid path is later suffixed with the user
    /// id with no separator, so user 12 reads ...\GridSettings\User12.
    /// </summary>
    private const string USERGRIDSETTINGS = @"Software\VB and VBA Program Settings\{0}\GridSettings\User";

    /// <summary>
    /// Fixed machine-wide paths with no placeholder, opened read-only by ExistVLFatt and ExistVLGC.
    /// </summary>
    private const string VLFATT = @"SOFTWARE\IlSole24OreVialibera\VLFATT\Connessione";
    private const string VLGC = @"SOFTWARE\IlSole24OreVialibera\VLGC\Connessione_ACCESS";

    #endregion

    #region Private Fields

    /// <summary>
    /// Opened in the constructor with write access and shared by every MenuSettings property; this
    /// class never closes it.
    /// </summary>
    private readonly RegistryKey _menuSettingsKey;
    private RegistryKey _vlFattKey;
    private RegistryKey _vlGCKey;
    /// <summary>
    /// HKEY_CURRENT_USER root, used to open the per-user grid subkeys.
    /// </summary>
    private readonly RegistryKey _rk;
    private RegistryKey _rkLM;
    /// <summary>
    /// Last-seen copies of registry values. Getters always re-read the registry, so these are never
    /// consulted as a cache.
    /// </summary>
    private string _PATH, _REPORTSPATH, _UTENTE, _LASTUSER, _LastUserPWD, _FIRSTUSER, _FIRSTPASSWORD, _LastIDUser, _LASTBRANCH,
            _AZIENDA;
    private readonly String MenuSettings;
    private readonly String UserGridSettings;
    private bool _DBTYPE, _printStandardCopies, _highPriorityProcess, _enableLock;
    private string _SERIALNUMBER;
    private bool _TalviTraStarting, _DMTFirstLaunch, _TrustedConnection;
    private string _connectionString, _odbcConnectionString;
    private bool _importVL, _existVLFatt, _existVLGC;

    #endregion

    #region Constructor

    /// <summary>
    /// CreateSubKey opens the key if it exists or creates it, writable in both cases, so setters
    /// work on a first run. The formatted paths have to be assigned before that call.
    /// </summary>
    public DMTRegistry(string productName) {
      MenuSettings = string.Format(MENUSETTINGS, productName);
      UserGridSettings = string.Format(USERGRIDSETTINGS, productName);
      _rk = Registry.CurrentUser;
      _menuSettingsKey = _rk.CreateSubKey(MenuSettings);
    }


    #endregion

    #region Public Registry Values

    public string REPORTSPATH {
      get {
        if (_menuSettingsKey != null) {
          // GetValue gives null when the value is missing, and the string cast lets that through.
          // The getter then returns null, while string.Empty comes back only when the key itself
          // is null. A value stored with a non-string registry type makes the cast throw
          // InvalidCastException.
          _REPORTSPATH = (string)_menuSettingsKey.GetValue("Report");
          return _REPORTSPATH;
        }
        return string.Empty;
      }
      set {
        _REPORTSPATH = value;
        // There is no null check on the key here, and RegistryKey.SetValue rejects a null value
        // with ArgumentNullException.
        _menuSettingsKey.SetValue("Report", _REPORTSPATH);
      }
    }

    public string PATH {
      get {
        if (_menuSettingsKey != null) {
          _PATH = (string)_menuSettingsKey.GetValue("PATH");
          return _PATH;
        }
        return string.Empty;
      }
      set {
        _PATH = value;
        _menuSettingsKey.SetValue("PATH", _PATH);
      }
    }

    public string UTENTE {
      get {
        if (_menuSettingsKey != null) {
          _UTENTE = (string)_menuSettingsKey.GetValue("UTENTE");
          return _UTENTE;
        }
        return string.Empty;
      }
      set {
        _UTENTE = value;
        _menuSettingsKey.SetValue("UTENTE", _UTENTE);
      }
    }

    public string LASTUSER {
      get {
        if (_menuSettingsKey != null) {
          // A missing LASTUSER reads as Guest; FIRSTUSER uses the same default.
          _LASTUSER = (string)_menuSettingsKey.GetValue("LASTUSER", "Guest");
          return _LASTUSER;
        }
        return string.Empty;
      }
      set {
        _LASTUSER = value;
        _menuSettingsKey.SetValue("LASTUSER", _LASTUSER);
      }
    }

    public string LastUserPWD {
      get {
        if (_menuSettingsKey != null) {
          _LastUserPWD = (string)_menuSettingsKey.GetValue("LastUserPWD");
          return _LastUserPWD;
        }
        return string.Empty;
      }
      set {
        _LastUserPWD = value;
        _menuSettingsKey.SetValue("LastUserPWD", _LastUserPWD);
      }
    }

    public string FIRSTUSER {
      get {
        if (_menuSettingsKey != null) {
          _FIRSTUSER = (string)_menuSettingsKey.GetValue("FIRSTUSER", "Guest");
          return _FIRSTUSER;
        }
        return string.Empty;
      }
      set {
        _FIRSTUSER = value;
        _menuSettingsKey.SetValue("FIRSTUSER", _FIRSTUSER);
      }
    }

    public string FIRSTPASSWORD {
      get {
        if (_menuSettingsKey != null) {
          _FIRSTPASSWORD = (string)_menuSettingsKey.GetValue("FIRSTPASSWORD");
          return _FIRSTPASSWORD;
        }
        return string.Empty;
      }
      set {
        _FIRSTPASSWORD = value;
        _menuSettingsKey.SetValue("FIRSTPASSWORD", _FIRSTPASSWORD);
      }
    }

    /// <summary>
    /// Reading this property deletes FIRSTUSER and FIRSTPASSWORD; passing false makes a missing
    /// value no error. It returns true whenever the key is open, whether or not anything was
    /// removed.
    /// </summary>
    public bool DeleteCredentials {
      get {
        // delete the specified value from the registry
        if (_menuSettingsKey != null) {
          _menuSettingsKey.DeleteValue("FIRSTUSER", false);
          _menuSettingsKey.DeleteValue("FIRSTPASSWORD", false);
          return true;
        }
        return false;
      }
    }

    public string LastIDUser {
      get {
        if (_menuSettingsKey != null) {
          // A missing id reads as the string -1, as does LASTBRANCH below, so callers get text,
          // not a number.
          _LastIDUser = (string)_menuSettingsKey.GetValue("LastIDUser", "-1");
          return _LastIDUser;
        }
        return string.Empty;
      }
      set {
        _LastIDUser = value;
        _menuSettingsKey.SetValue("LastIDUser", _LastIDUser);
      }
    }

    public string LASTBRANCH {
      get {
        if (_menuSettingsKey != null) {
          _LASTBRANCH = (string)_menuSettingsKey.GetValue("LASTBRANCH", "-1");
          return _LASTBRANCH;
        }
        return string.Empty;
      }
      set {
        _LASTBRANCH = value;
        _menuSettingsKey.SetValue("LASTBRANCH", _LASTBRANCH);
      }
    }

    public string AZIENDA {
      get {
        if (_menuSettingsKey != null) {
          _AZIENDA = (string)_menuSettingsKey.GetValue("AZIENDA");
          return _AZIENDA;
        }
        return string.Empty;
      }
      set {
        _AZIENDA = value;
        _menuSettingsKey.SetValue("AZIENDA", _AZIENDA);
      }
    }

    public bool PrintStandardCopies {
      get {
        // read the specified value from the registry
        if (_menuSettingsKey != null) {
          // Only the exact string 1 gives true; 0, a missing value or any other text gives false.
          // The result is refreshed on every read.
          if ((string)_menuSettingsKey.GetValue("PrintStandardCopies") == "1") _printStandardCopies = true;
          else _printStandardCopies = false;
          return _printStandardCopies;
        }
        return false;
      }
      set {
        _printStandardCopies = value;
        // Written back as the strings 1 or 0 so the getter's comparison can read it again.
        if (_printStandardCopies) _menuSettingsKey.SetValue("PrintStandardCopies", "1");
        else _menuSettingsKey.SetValue("PrintStandardCopies", "0");
      }
    }

    public bool HighPriorityProcess {
      get {
        // read the specified value from the registry
        if (_menuSettingsKey != null) {
          if ((string)_menuSettingsKey.GetValue("HighPriorityProcess") == "1") _highPriorityProcess = true;
          else _highPriorityProcess = false;
          return _highPriorityProcess;
        }
        return false;
      }
      set {
        _highPriorityProcess = value;
        if (_highPriorityProcess) _menuSettingsKey.SetValue("HighPriorityProcess", "1");
        else _menuSettingsKey.SetValue("HighPriorityProcess", "0");
      }
    }

    public bool EnableLock {
      get {
        // read the specified value from the registry
        if (_menuSettingsKey != null) {
          if ((string)_menuSettingsKey.GetValue("EnableLock") == "1") _enableLock = true;
          else _enableLock = false;
          return _enableLock;
        }
        return false;
      }
      set {
        _enableLock = value;
        if (_enableLock) _menuSettingsKey.SetValue("EnableLock", "1");
        else _menuSettingsKey.SetValue("EnableLock", "0");
      }
    }

    public bool TalviTraStarting {
      get {
        if (_menuSettingsKey != null) {
          // Unlike the other flags, a missing value defaults to 1, so TalviTraStarting reads true
          // until 0 is stored.
          _TalviTraStarting = (string)_menuSettingsKey.GetValue("TalviTraStarting", "1") == "1";
          return _TalviTraStarting;
        }
        return false;
      }
      set {
        _TalviTraStarting = value;
        if (_TalviTraStarting) _menuSettingsKey.SetValue("TalviTraStarting", "1");
        else _menuSettingsKey.SetValue("TalviTraStarting", "0");
      }
    }

    public bool DMTFirstLaunch {
      get {
        // read the specified value from the registry
        if (_menuSettingsKey != null) {
          if ((string)_menuSettingsKey.GetValue("DMTFirstLaunch") == "1") _DMTFirstLaunch = true;
          else _DMTFirstLaunch = false;
          return _DMTFirstLaunch;
        }
        return false;
      }
      set {
        _DMTFirstLaunch = value;
        if (_DMTFirstLaunch) _menuSettingsKey.SetValue("DMTFirstLaunch", "1");
        else _menuSettingsKey.SetValue("DMTFirstLaunch", "0");
      }
    }

    /// <summary>
    /// Opens the user's grid subkey read-only on each call. A missing subkey, or any value other
    /// than 1, returns false. The opened key is not disposed here.
    /// </summary>
    public bool GetAutoSaveFilters(int userid) {
      // read the specified value from the registry
      RegistryKey userKey = _rk.OpenSubKey(UserGridSettings + userid);
      if (userKey != null) {
        if ((string)userKey.GetValue("AutoSaveFilters") == "1") return true;
      }
      return false;
    }

    public void SetAutoSaveFilters(int userid, bool value) {
      // Tries the subkey for writing and, if it is absent, creates it with ReadWriteSubTree so the
      // value can be set in the same call.
      RegistryKey userKey = _rk.OpenSubKey(UserGridSettings + userid, true);
      if (userKey == null)
        userKey = _rk.CreateSubKey(UserGridSettings + userid, RegistryKeyPermissionCheck.ReadWriteSubTree);
      if (userKey != null) {
        if (value) userKey.SetValue("AutoSaveFilters", "1");
        else userKey.SetValue("AutoSaveFilters", "0");
      }
    }

    public bool GetFirstTimeMsg(int userid) {
      // read the specified value from the registry
      RegistryKey userKey = _rk.OpenSubKey(UserGridSettings + userid);
      if (userKey != null) {
        if ((string)userKey.GetValue("FirstTimeMsg") == "1") return true;
      }
      return false;
    }

    public void SetFirstTimeMsg(int userid, bool value) {
      RegistryKey userKey = _rk.OpenSubKey(UserGridSettings + userid, true);
      if (userKey == null)
        userKey = _rk.CreateSubKey(UserGridSettings + userid, RegistryKeyPermissionCheck.ReadWriteSubTree);
      if (userKey != null) {
        if (value) userKey.SetValue("FirstTimeMsg", "1");
        else userKey.SetValue("FirstTimeMsg", "0");
      }
    }

    public string SERIALNUMBER {
      get {
        // read the specified value from the registry
        if (_menuSettingsKey != null) {
          _SERIALNUMBER = (string)_menuSettingsKey.GetValue("SERIALNUMBER");
          return _SERIALNUMBER;
        }
        return string.Empty;
      }
      set {
        _SERIALNUMBER = value;
        _menuSettingsKey.SetValue("SERIALNUMBER", _SERIALNUMBER);
      }
    }

    /// <summary>
    /// Kept as a 1/0 flag like the others, so only two states can be stored.
    /// </summary>
    public Boolean DBTYPE {
      get {
        // read the specified value from the registry
        if (_menuSettingsKey != null) {
          if ((string)_menuSettingsKey.GetValue("DBTYPE") == "1") _DBTYPE = true;
          else _DBTYPE = false;
          return _DBTYPE;
        }
        return false;
      }
      set {
        _DBTYPE = value;
        if (_DBTYPE) _menuSettingsKey.SetValue("DBTYPE", "1");
        else _menuSettingsKey.SetValue("DBTYPE", "0");
      }
    }

    public Boolean TrustedConnection {
      get {
        // read the specified value from the registry
        if (_menuSettingsKey != null) {
          if ((string)_menuSettingsKey.GetValue("TrustedConnection") == "1") _TrustedConnection = true;
          else _TrustedConnection = false;
          return _TrustedConnection;
        }
        return false;
      }
      set {
        _TrustedConnection = value;
        if (_TrustedConnection) _menuSettingsKey.SetValue("TrustedConnection", "1");
        else _menuSettingsKey.SetValue("TrustedConnection", "0");
      }
    }

    /// <summary>
    /// Reads and writes the value ConnectionString, kept separate from OdbcConnectionString below.
    /// </summary>
    public string CONNECTIONSTRING {
      get {
        // read the specified value from the registry
        if (_menuSettingsKey != null) {
          _connectionString = (string)_menuSettingsKey.GetValue("ConnectionString");
          return _connectionString;
        }
        return string.Empty;
      }
      set {
        _odbcConnectionString = value;
        _menuSettingsKey.SetValue("ConnectionString", _odbcConnectionString);
      }
    }

    public string ODBCCONNECTIONSTRING {
      get {
        // read the specified value from the registry
        if (_menuSettingsKey != null) {
          _odbcConnectionString = (string)_menuSettingsKey.GetValue("OdbcConnectionString");
          return _odbcConnectionString;
        }
        return string.Empty;
      }
      set {
        _odbcConnectionString = value;
        _menuSettingsKey.SetValue("OdbcConnectionString", _odbcConnectionString);
      }
    }

    public bool IMPORTVL {
      get {
        if (_menuSettingsKey != null) {
          if ((string)_menuSettingsKey.GetValue("ImportVL") == "1") _importVL = true;
          else _importVL = false;
          return _importVL;
        }
        return false;
      }
      set {
        _importVL = value;
        if (_importVL) _menuSettingsKey.SetValue("ImportVL", "1");
        else _menuSettingsKey.SetValue("ImportVL", "0");
      }
    }

    public bool ExistVLFatt {
      get {
        _existVLFatt = false;
        _rkLM = Registry.LocalMachine;
        // Opened read-only on each read. The result is true only when the key exists and holds a
        // Dati value, and a non-string Dati makes the cast throw.
        _vlFattKey = _rkLM.OpenSubKey(VLFATT, false);
        if (_vlFattKey != null) {
          if ((string)_vlFattKey.GetValue("Dati") != null) {
            _existVLFatt = true;
          }
        }
        return _existVLFatt;
      }
    }

    public bool ExistVLGC {
      get {
        _existVLGC = false;
        _rkLM = Registry.LocalMachine;
        // Same check as ExistVLFatt, against the VLGC path.
        _vlGCKey = _rkLM.OpenSubKey(VLGC, false);
        if (_vlGCKey != null) {
          if ((string)_vlGCKey.GetValue("Dati") != null) {
            _existVLGC = true;
          }
        }
        return _existVLGC;
      }
    }
    #endregion
  }

}
