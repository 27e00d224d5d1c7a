// Sostituisce la libreria COM dell'Utilità di pianificazione di Windows (taskschd.dll, spazio dei
// nomi di interoperabilità TaskScheduler). Le cartelle dell'Utilità sono sottocartelle di una
// cartella base (variabile d'ambiente TASKSCHEDULER_DIR, altrimenti "TaskScheduler" nei dati
// locali dell'utente); ogni attività registrata è un file <nome>.xml con la sua definizione.
// Le password non vengono mai scritte. Nessuna attività viene eseguita dal sistema.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Xml.Linq;

namespace TaskScheduler
{
    public enum _TASK_TRIGGER_TYPE2 { TASK_TRIGGER_TIME = 1 }

    public enum _TASK_ACTION_TYPE { TASK_ACTION_EXEC = 0 }

    public enum _TASK_LOGON_TYPE { TASK_LOGON_NONE = 0, TASK_LOGON_PASSWORD = 1 }

    public enum _TASK_CREATION { TASK_CREATE = 2 }

    public enum _TASK_INSTANCES_POLICY { TASK_INSTANCES_IGNORE_NEW = 2 }

    public interface ITaskService
    {
        void Connect(object serverName, object user, object domain, object password);
        ITaskFolder GetFolder(string path);
        ITaskDefinition NewTask(int flags);
    }

    public interface ITaskFolder
    {
        string Name { get; }
        string Path { get; }
        IEnumerable<ITaskFolder> GetFolders(int flags);
        ITaskFolder CreateFolder(string subFolderName, object sddl = null);
        IEnumerable<IRegisteredTask> GetTasks(int flags);
        void DeleteTask(string name, int flags);
        IRegisteredTask RegisterTaskDefinition(string path, ITaskDefinition definition, int flags, object userId, object password, _TASK_LOGON_TYPE logonType, object sddl);
    }

    public interface IRegisteredTask
    {
        string Name { get; }
        int LastTaskResult { get; }
    }

    public interface ITaskDefinition
    {
        RegistrationInfo RegistrationInfo { get; }
        Principal Principal { get; }
        TaskSettings Settings { get; }
        TriggerCollection Triggers { get; }
        ActionCollection Actions { get; }
    }

    public interface ITimeTrigger
    {
        bool Enabled { get; set; }
        RepetitionPattern Repetition { get; }
        string StartBoundary { get; set; }
        string EndBoundary { get; set; }
    }

    public interface IExecAction
    {
        string Path { get; set; }
        string Arguments { get; set; }
    }

    public class TaskSchedulerClass : ITaskService
    {
        string radice;

        /// <summary>
        /// Si collega sempre alla macchina locale: la cartella base viene creata se manca.
        /// </summary>
        public void Connect(object serverName, object user, object domain, object password)
        {
            radice = Environment.GetEnvironmentVariable("TASKSCHEDULER_DIR");
            if (string.IsNullOrEmpty(radice))
                radice = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData), "TaskScheduler");
            Directory.CreateDirectory(radice);
        }

        public ITaskFolder GetFolder(string path)
        {
            if (radice == null)
                throw new InvalidOperationException("Servizio non connesso: chiamare prima Connect.");
            TaskFolder cartella = new TaskFolder(radice, path);
            if (!Directory.Exists(cartella.Cartella))
                throw new FileNotFoundException("Cartella inesistente", path);
            return cartella;
        }

        public ITaskDefinition NewTask(int flags)
        {
            return new TaskDefinition();
        }
    }

    class TaskFolder : ITaskFolder
    {
        // Valori HRESULT dell'Utilità di pianificazione.
        const int ERROR_ALREADY_EXISTS = unchecked((int)0x800700B7);
        const int ERROR_LOGON_FAILURE = unchecked((int)0x8007052E);
        const int SCHED_S_TASK_HAS_NOT_RUN = 0x00041303;
        const int TASK_UPDATE = 4;

        readonly string radice;
        readonly string[] parti;

        public TaskFolder(string radice, string path)
        {
            this.radice = radice;
            parti = (path ?? string.Empty).Split(new[] { '\\' }, StringSplitOptions.RemoveEmptyEntries);
        }

        internal string Cartella
        {
            get { return System.IO.Path.Combine(new[] { radice }.Concat(parti).ToArray()); }
        }

        public string Name
        {
            get { return parti.Length == 0 ? "\\" : parti[parti.Length - 1]; }
        }

        public string Path
        {
            get { return "\\" + string.Join("\\", parti); }
        }

        public IEnumerable<ITaskFolder> GetFolders(int flags)
        {
            return Directory.GetDirectories(Cartella).OrderBy(d => d)
                .Select(d => (ITaskFolder)new TaskFolder(radice, Path + "\\" + System.IO.Path.GetFileName(d))).ToList();
        }

        public ITaskFolder CreateFolder(string subFolderName, object sddl = null)
        {
            TaskFolder nuova = new TaskFolder(radice, Path + "\\" + subFolderName);
            if (Directory.Exists(nuova.Cartella))
                throw new COMException("La cartella esiste già.", ERROR_ALREADY_EXISTS);
            Directory.CreateDirectory(nuova.Cartella);
            return nuova;
        }

        /// <summary>
        /// Qui nessuna attività viene mai eseguita: l'ultimo risultato è "non ancora eseguita", salvo
        /// che il file dell'attività ne porti un altro nell'attributo LastTaskResult (un'esecuzione simulata).
        /// </summary>
        public IEnumerable<IRegisteredTask> GetTasks(int flags)
        {
            return Directory.GetFiles(Cartella, "*.xml").OrderBy(f => f)
                .Select(f => (IRegisteredTask)new RegisteredTask(System.IO.Path.GetFileNameWithoutExtension(f),
                    (int?)XDocument.Load(f).Root.Attribute("LastTaskResult") ?? SCHED_S_TASK_HAS_NOT_RUN)).ToList();
        }

        public void DeleteTask(string name, int flags)
        {
            string file = FileAttivita(name);
            if (!File.Exists(file))
                throw new FileNotFoundException("Attività inesistente", name);
            File.Delete(file);
        }

        /// <summary>
        /// Con TASK_CREATE un'attività con lo stesso nome non viene sostituita; con TASK_UPDATE sì.
        /// La password serve solo a verificare che le credenziali siano state date.
        /// </summary>
        public IRegisteredTask RegisterTaskDefinition(string path, ITaskDefinition definition, int flags, object userId, object password, _TASK_LOGON_TYPE logonType, object sddl)
        {
            string file = FileAttivita(path);
            bool esiste = File.Exists(file);
            if (esiste && (flags & TASK_UPDATE) == 0)
                throw new COMException("L'attività esiste già.", ERROR_ALREADY_EXISTS);
            if (!esiste && (flags & (int)_TASK_CREATION.TASK_CREATE) == 0)
                throw new FileNotFoundException("Attività inesistente", path);
            if (logonType == _TASK_LOGON_TYPE.TASK_LOGON_PASSWORD && (string.IsNullOrEmpty(userId as string) || string.IsNullOrEmpty(password as string)))
                throw new COMException("Nome utente o password non corretti.", ERROR_LOGON_FAILURE);

            XNamespace ns = "http://schemas.microsoft.com/windows/2004/02/mit/task";
            Func<string, object, XElement> el = (n, v) => v == null ? null : new XElement(ns + n, v);
            RegistrationInfo info = definition.RegistrationInfo;
            TaskSettings s = definition.Settings;
            new XDocument(new XElement(ns + "Task", new XAttribute("version", "1.2"),
                new XElement(ns + "RegistrationInfo", el("Date", info.Date), el("Author", info.Author), el("Description", info.Description), el("URI", info.URI)),
                new XElement(ns + "Principals", new XElement(ns + "Principal", new XAttribute("id", definition.Principal.Id ?? "Author"),
                    el("UserId", userId as string), el("LogonType", logonType == _TASK_LOGON_TYPE.TASK_LOGON_PASSWORD ? "Password" : null))),
                new XElement(ns + "Settings",
                    el("MultipleInstancesPolicy", s.MultipleInstances == _TASK_INSTANCES_POLICY.TASK_INSTANCES_IGNORE_NEW ? "IgnoreNew" : null),
                    el("DisallowStartIfOnBatteries", s.DisallowStartIfOnBatteries), el("StopIfGoingOnBatteries", s.StopIfGoingOnBatteries),
                    el("AllowHardTerminate", s.AllowHardTerminate), el("StartWhenAvailable", s.StartWhenAvailable),
                    el("RunOnlyIfNetworkAvailable", s.RunOnlyIfNetworkAvailable),
                    new XElement(ns + "IdleSettings", el("StopOnIdleEnd", s.IdleSettings.StopOnIdleEnd), el("RestartOnIdle", s.IdleSettings.RestartOnIdle)),
                    el("AllowStartOnDemand", s.AllowDemandStart), el("Enabled", s.Enabled), el("Hidden", s.Hidden), el("RunOnlyIfIdle", s.RunOnlyIfIdle),
                    el("WakeToRun", s.WakeToRun), el("ExecutionTimeLimit", s.ExecutionTimeLimit), el("Priority", s.Priority)),
                new XElement(ns + "Triggers", definition.Triggers.Elenco.Select(t => new XElement(ns + "TimeTrigger",
                    t.Repetition.Interval == null ? null : new XElement(ns + "Repetition", el("Interval", t.Repetition.Interval), el("StopAtDurationEnd", t.Repetition.StopAtDurationEnd)),
                    el("StartBoundary", t.StartBoundary), el("EndBoundary", t.EndBoundary), el("Enabled", t.Enabled)))),
                new XElement(ns + "Actions", new XAttribute("Context", "Author"), definition.Actions.Elenco.Select(a => new XElement(ns + "Exec",
                    el("Command", a.Path), el("Arguments", a.Arguments)))))).Save(file);
            return new RegisteredTask(System.IO.Path.GetFileNameWithoutExtension(file), SCHED_S_TASK_HAS_NOT_RUN);
        }

        string FileAttivita(string name)
        {
            return new TaskFolder(radice, Path + "\\" + name).Cartella + ".xml";
        }
    }

    class RegisteredTask : IRegisteredTask
    {
        public RegisteredTask(string name, int lastTaskResult)
        {
            Name = name;
            LastTaskResult = lastTaskResult;
        }

        public string Name { get; private set; }
        public int LastTaskResult { get; private set; }
    }

    class TaskDefinition : ITaskDefinition
    {
        public RegistrationInfo RegistrationInfo { get; } = new RegistrationInfo();
        public Principal Principal { get; } = new Principal();
        public TaskSettings Settings { get; } = new TaskSettings();
        public TriggerCollection Triggers { get; } = new TriggerCollection();
        public ActionCollection Actions { get; } = new ActionCollection();
    }

    public class RegistrationInfo
    {
        public string Date { get; set; }
        public string Author { get; set; }
        public string Description { get; set; }
        public string URI { get; set; }
    }

    public class Principal
    {
        public string Id { get; set; }
        public _TASK_LOGON_TYPE LogonType { get; set; }
    }

    public class TaskSettings
    {
        public _TASK_INSTANCES_POLICY MultipleInstances { get; set; }
        public bool DisallowStartIfOnBatteries { get; set; }
        public bool StopIfGoingOnBatteries { get; set; }
        public bool AllowHardTerminate { get; set; }
        public bool StartWhenAvailable { get; set; }
        public bool RunOnlyIfNetworkAvailable { get; set; }
        public IdleSettings IdleSettings { get; } = new IdleSettings();
        public bool AllowDemandStart { get; set; }
        public bool Enabled { get; set; }
        public bool Hidden { get; set; }
        public bool RunOnlyIfIdle { get; set; }
        public bool WakeToRun { get; set; }
        public string ExecutionTimeLimit { get; set; }
        public int Priority { get; set; }
    }

    public class IdleSettings
    {
        public bool StopOnIdleEnd { get; set; }
        public bool RestartOnIdle { get; set; }
    }

    public class TriggerCollection
    {
        internal readonly List<ITimeTrigger> Elenco = new List<ITimeTrigger>();

        public ITimeTrigger Create(_TASK_TRIGGER_TYPE2 type)
        {
            ITimeTrigger trigger = new TimeTrigger();
            Elenco.Add(trigger);
            return trigger;
        }
    }

    class TimeTrigger : ITimeTrigger
    {
        public bool Enabled { get; set; } = true;
        public RepetitionPattern Repetition { get; } = new RepetitionPattern();
        public string StartBoundary { get; set; }
        public string EndBoundary { get; set; }
    }

    public class RepetitionPattern
    {
        public string Interval { get; set; }
        public bool StopAtDurationEnd { get; set; }
    }

    public class ActionCollection
    {
        internal readonly List<IExecAction> Elenco = new List<IExecAction>();

        public IExecAction Create(_TASK_ACTION_TYPE type)
        {
            IExecAction azione = new ExecAction();
            Elenco.Add(azione);
            return azione;
        }
    }

    class ExecAction : IExecAction
    {
        public string Path { get; set; }
        public string Arguments { get; set; }
    }
}
