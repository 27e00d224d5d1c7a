/*
 * Keeps Windows Task Scheduler tasks for one company in step with rows of the AttivitaPianificate
 * table. The two create methods share one path: they remove the row that has the same
 * IDRefAttivita, connect to the local Task Scheduler COM service, and find or create a folder
 * named after the company under the root. They then clear the old task from that folder, build a
 * definition that runs one program, add a time trigger and register the task. Last, they save a
 * new row and raise AttivitaPianificataCreata, deleting the task again if the save fails. The
 * other methods read, toggle or remove rows by task type or reference id, and every query is
 * limited to the company given to the constructor.
 */
using Lorbemex.OBRAZO.WTaskScheduler.Model;
using System;
using System.Data.Entity.Infrastructure;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using System.Runtime.Serialization;
using System.Threading.Tasks;

namespace Lorbemex.OBRAZO.WTaskScheduler
{
    /// <summary>
    /// Thrown by TaskAttivo, AttivaTask, DisattivaTask and their async forms when no row matches
    /// the instance's task type and company.
    /// </summary>
    [Serializable]
    public class AttivitaPianificataAssenteException : Exception
    {
        public AttivitaPianificataAssenteException()
        {
        }

        public AttivitaPianificataAssenteException(string message) : base(message)
        {
        }

        public AttivitaPianificataAssenteException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected AttivitaPianificataAssenteException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

     /// <summary>
     /// Thrown by SaveAttivitaPianificata when saving the new row fails with a DbUpdateException,
     /// after the task has already been removed from the folder; it wraps that exception's inner
     /// exception. The class is internal, so outside this assembly it can only be caught as
     /// Exception.
     /// </summary>
     [Serializable]
    class AttivitaNonCreataException : Exception
    {
        public AttivitaNonCreataException()
        {
        }

        public AttivitaNonCreataException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected AttivitaNonCreataException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    [Serializable]
    class AttivitaSchedulataException : Exception
    {
        public AttivitaSchedulataException()
        {
        }

        public AttivitaSchedulataException(string message) : base(message)
        {
        }

        public AttivitaSchedulataException(string message, Exception innerException) : base(message, innerException)
        {
        }

        protected AttivitaSchedulataException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }

    public class TaskSchedulerManager : IDisposable
    {
        #region Properties

        /// <summary>
        /// Set once Dispose(bool) has run, so later calls return at once.
        /// </summary>
        bool disposed;

        /// <summary>
        /// Owned by this instance: created in the constructor and disposed in Dispose(bool).
        /// </summary>
        TaskSchedulerDbContext _TaskSchedulerDbContext;

        /// <summary>
        /// Filters the type-based queries and is stored as TipoAttivita on every new row; only the
        /// first constructor assigns it.
        /// </summary>
        private int _IDTipoAttivita;

        /// <summary>
        /// Prefix of every task name built by GetTaskName.
        /// </summary>
        private string _TipoAttivita;

        /// <summary>
        /// Nullable, but both constructors assign it, and every row query and every saved row uses
        /// it.
        /// </summary>
        private int? _IDAzienda;

        #endregion

        /// <summary>
        /// Reads the type label from the database through OttieniTipoAttivitaDaId, so the database
        /// is queried during construction and any failure there escapes from the constructor.
        /// </summary>
        public TaskSchedulerManager(string connectionString, int idTipoAttivita, int idAzienda)
        {
            _TaskSchedulerDbContext = new TaskSchedulerDbContext(connectionString);
            _IDTipoAttivita = idTipoAttivita;
            _TipoAttivita = _TaskSchedulerDbContext.OttieniTipoAttivitaDaId(idTipoAttivita);
            _IDAzienda = idAzienda;
        }

        /// <summary>
        /// Builds the label from the catalog, so catalog "X" gives "SAF[X]" and task names such as
        /// "SAF[X]_&lt;guid&gt;". _IDTipoAttivita keeps its default of 0, so new rows and type
        /// queries on this instance use 0.
        /// </summary>
        public TaskSchedulerManager(string connectionString, int idAzienda, string catalog)
        {
            _TaskSchedulerDbContext = new TaskSchedulerDbContext(connectionString);
            _TipoAttivita = "SAF[" + catalog + "]";
            _IDAzienda = idAzienda;
        }

        /// <summary>
        /// The old row for idRefAttivita is removed and committed before the new task is
        /// registered. Its task name is then used to delete the old task from the company folder.
        /// </summary>
        public void CreateRecurrentTask(string companyName, int intervalloSincronizzazione, string applicazionPath, string arguments, string description, string user, string password, int idUtenteDb, Guid idRefAttivita)
        {
            string oldTaskName;
            ClearTaskOnIdRefAttivita(idRefAttivita, out oldTaskName);
            // Each call opens its own COM connection; Type.Missing for every argument connects to
            // the local computer as the current user.
            TaskScheduler.ITaskService taskService = new TaskScheduler.TaskSchedulerClass();
            taskService.Connect(Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            TaskScheduler.ITaskFolder rootFolder = taskService.GetFolder(@"\");
            TaskScheduler.ITaskFolder companyFolder = GetOrCreateCompanyFolderToRecurrent(companyName, rootFolder, oldTaskName);
            // A fresh GUID name for each call, so the new task never takes the name of the task
            // being replaced.
            string taskName = GetTaskName();
            TaskScheduler.ITaskDefinition newTask = InitNewTask(applicazionPath, arguments, description, taskService, companyFolder, taskName);
            TaskScheduler.ITimeTrigger trigger = newTask.Triggers.Create(TaskScheduler._TASK_TRIGGER_TYPE2.TASK_TRIGGER_TIME) as TaskScheduler.ITimeTrigger;
            trigger.Enabled = true;
            // Minutes become an ISO 8601 duration, for example 90 becomes "PT1H30M".
            trigger.Repetition.Interval = GetRepetitionInterval(intervalloSincronizzazione);
            trigger.Repetition.StopAtDurationEnd = false;
            // The start is the current minute with seconds cut off, so 14:37:52 becomes 14:37:00.
            // The Unspecified kind makes the "O" text carry no offset, and the scheduler reads it
            // as local time.
            DateTime startTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, 0, 0, DateTimeKind.Unspecified);
            trigger.StartBoundary = startTime.ToString("O");
            // The task is registered before the row is saved, because SaveAttivitaPianificata
            // needs the registered name to delete the task if the save fails.
            RegisterTask(user, password, companyFolder, taskName, newTask);
            SaveAttivitaPianificata(taskName, companyFolder, idUtenteDb, intervalloSincronizzazione, idRefAttivita);
        }

        /// <summary>
        /// With logon false, user and password are ignored and the task is registered without
        /// stored credentials. With endBoundary true, the trigger expires one day after its start.
        /// </summary>
        public void CreateRunOnlyOnceTask(string companyName, DateTime startTime, string applicazionPath, string arguments, string description, int idUtenteDb, Guid idRefAttivita, bool logon, string user = null, string password = null, bool endBoundary = true)
        {
            string oldTaskName;
            ClearTaskOnIdRefAttivita(idRefAttivita, out oldTaskName);
            TaskScheduler.ITaskService taskService = new TaskScheduler.TaskSchedulerClass();
            taskService.Connect(Type.Missing, Type.Missing, Type.Missing, Type.Missing);
            TaskScheduler.ITaskFolder rootFolder = taskService.GetFolder(@"\");
            // Uses the run-once folder cleanup, which also removes other tasks whose names contain
            // the old name.
            TaskScheduler.ITaskFolder companyFolder = GetOrCreateCompanyFolderRunOnlyOnce(companyName, rootFolder, oldTaskName);
            string taskName = GetTaskName();
            TaskScheduler.ITaskDefinition newTask = InitNewTask(applicazionPath, arguments, description, taskService, companyFolder, taskName);
            TaskScheduler.ITimeTrigger trigger = newTask.Triggers.Create(TaskScheduler._TASK_TRIGGER_TYPE2.TASK_TRIGGER_TIME) as TaskScheduler.ITimeTrigger;
            trigger.Enabled = true;
            // Seconds and milliseconds of startTime are dropped; 09:15:40 starts the trigger at
            // 09:15:00.
            DateTime startBoundary = new DateTime(startTime.Year, startTime.Month, startTime.Day, startTime.Hour, startTime.Minute, 0, 0, DateTimeKind.Unspecified);
            trigger.StartBoundary = startBoundary.ToString("O");
            if (endBoundary)
            {
                // One day after the start, for example 09:15 gives 09:15 of the next day. Because
                // StartWhenAvailable is set, a missed start can still run until then.
                trigger.EndBoundary = startBoundary.AddDays(1).ToString("O");
            }
            RegisterTaskRunOnlyOnce(companyFolder, taskName, newTask, logon, user, password);
            // The row gets interval 0 and the startTime as passed, seconds included, as
            // DataPianificazione.
            SaveAttivitaPianificata(taskName, companyFolder, idUtenteDb, 0, idRefAttivita, startTime);
        }

        /// <summary>
        /// Nothing happens when no row matches. When the row exists, it is removed even if the
        /// folder is missing, the task is already gone or access to it is denied.
        /// </summary>
        public void DeleteTaskByIDRefAttivita(string companyName, Guid idRefAttivita)
        {
            AttivitaPianificate attivita = _TaskSchedulerDbContext.AttivitaPianificate.Where(a => a.IDRefAttivita == idRefAttivita && a.IDAzienda == _IDAzienda).FirstOrDefault();
            if (attivita != null)
            {
                TaskScheduler.TaskSchedulerClass taskScheduler = new TaskScheduler.TaskSchedulerClass();
                ((TaskScheduler.ITaskService)taskScheduler).Connect(Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                // GetFolders(0) returns only the direct subfolders of the root, and the name match
                // is case-sensitive.
                TaskScheduler.ITaskFolder taskFolder = ((TaskScheduler.ITaskService)taskScheduler).GetFolder("\\").GetFolders(0).Cast<TaskScheduler.ITaskFolder>().Where(t => t.Name == companyName).FirstOrDefault();
                if (taskFolder != null)
                {
                    try
                    {
                        taskFolder.DeleteTask(attivita.Nome, 0);
                    }
                    catch (FileNotFoundException)
                    {
                    }
                    catch (UnauthorizedAccessException)
                    {
                    }
                }
                _TaskSchedulerDbContext.AttivitaPianificate.Remove(attivita);
                _TaskSchedulerDbContext.SaveChanges();
            }
        }

        /// <summary>
        /// Controlla tramite gli attivitaPianificate orientati a bollettino, se esse vengono eseguite su questa macchina
        /// </summary>
        /// <returns>True se il nome macchina è presente</returns>
        public bool TaskScheduledFromThisMachine()
        {
            // Takes NomePC of the first matching row; no row gives null, and the method then
            // returns false. The match with the machine name is case-sensitive.
            string machineNameTaskPianificate = _TaskSchedulerDbContext.AttivitaPianificate
                .Where(a => a.TipoAttivita == _IDTipoAttivita && a.IDAzienda == _IDAzienda)
                .Select(a => a.NomePC).FirstOrDefault();
            if (machineNameTaskPianificate == System.Environment.MachineName)
            {
                return true;
            }
            return false;
        }

        public bool TaskAttivo()
        {
            // The company's row of this task type, as in AttivaTask. A row counts as active when
            // Attiva is set and AttivaDa lies within the last 24 hours. Activated 25 hours ago gives
            // false; exactly 24 hours still gives true.
            AttivitaPianificate attivita = _TaskSchedulerDbContext.AttivitaPianificate.Where(a => a.TipoAttivita == _IDTipoAttivita && a.IDAzienda == _IDAzienda).FirstOrDefault();
            if (attivita == null)
            {
                throw new AttivitaPianificataAssenteException();
            }
            if (!attivita.Attiva)
            {
                return false;
            }
            if (!attivita.AttivaDa.HasValue)
            {
                return false;
            }
            TimeSpan t = DateTime.Now.Subtract(attivita.AttivaDa.Value);
            if (t.TotalHours > 24)
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        public void AttivaTask()
        {
            // Stamps AttivaDa with local time, which TaskAttivo compares against DateTime.Now to
            // apply its 24-hour window.
            AttivitaPianificate attivita = _TaskSchedulerDbContext.AttivitaPianificate.Where(a => a.TipoAttivita == _IDTipoAttivita && a.IDAzienda == _IDAzienda).FirstOrDefault();
            if (attivita == null)
            {
                throw new AttivitaPianificataAssenteException();
            }
            attivita.Attiva = true;
            attivita.AttivaDa = DateTime.Now;
            _TaskSchedulerDbContext.SaveChanges();
        }

        public void DisattivaTask()
        {
            // AttivaDa is left as it was; TaskAttivo still returns false because Attiva is checked
            // first.
            AttivitaPianificate attivita = _TaskSchedulerDbContext.AttivitaPianificate.Where(a => a.TipoAttivita == _IDTipoAttivita && a.IDAzienda == _IDAzienda).FirstOrDefault();
            if (attivita == null)
            {
                throw new AttivitaPianificataAssenteException();
            }
            attivita.Attiva = false;
            _TaskSchedulerDbContext.SaveChanges();
        }

        public bool NomeAttivitaPianificataEsistente(string nomeAttivita)
        {
            // Counts rows with exactly this name in the company, of any task type.
            return _TaskSchedulerDbContext.AttivitaPianificate.Where(a => a.Nome == nomeAttivita && a.IDAzienda == _IDAzienda).Count() > 0;
        }

        public async Task AttivaTaskAsync()
        {
            // The lookup still runs synchronously; only the save is awaited.
            AttivitaPianificate attivita = _TaskSchedulerDbContext.AttivitaPianificate.Where(a => a.TipoAttivita == _IDTipoAttivita && a.IDAzienda == _IDAzienda).FirstOrDefault();
            if (attivita == null)
            {
                throw new AttivitaPianificataAssenteException();
            }
            attivita.Attiva = true;
            attivita.AttivaDa = DateTime.Now;
            await _TaskSchedulerDbContext.SaveChangesAsync();
        }

        public async Task DisattivaTaskAsync()
        {
            AttivitaPianificate attivita = _TaskSchedulerDbContext.AttivitaPianificate.Where(a => a.TipoAttivita == _IDTipoAttivita && a.IDAzienda == _IDAzienda).FirstOrDefault();
            if (attivita == null)
            {
                throw new AttivitaPianificataAssenteException();
            }
            attivita.Attiva = false;
            await _TaskSchedulerDbContext.SaveChangesAsync();
        }

        /// <summary>
        /// Returns null when no row matches, where the activation methods throw instead.
        /// </summary>
        public AttivitaPianificate AttivitaDaTipoTask()
        {
            return _TaskSchedulerDbContext.AttivitaPianificate.Where(a => a.TipoAttivita == _IDTipoAttivita && a.IDAzienda == _IDAzienda).FirstOrDefault();
        }

        /// <summary>
        /// Same lookup as ClearTaskOnIdRefAttivita; null when no row matches.
        /// </summary>
        public AttivitaPianificate AttivitaDaIdRefAttivita(Guid idRefAttivita)
        {
            return _TaskSchedulerDbContext.AttivitaPianificate.Where(a => a.IDRefAttivita == idRefAttivita && a.IDAzienda == _IDAzienda).FirstOrDefault();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        #region Events

        /// <summary>
        /// Raised only after a new row has been saved; the sender is the saved row, not this
        /// manager.
        /// </summary>
        public event EventHandler<AttivitaPianificataCreataEventArgs> AttivitaPianificataCreata;

        #endregion

        #region Implementation

        void RegisterTask(string user, string password, TaskScheduler.ITaskFolder companyFolder, string taskName, TaskScheduler.ITaskDefinition newTask)
        {
            // Password logon stores user and password with the task, so it can run whether or not
            // that user is logged on; wrong credentials make RegisterTaskDefinition throw.
            newTask.Principal.LogonType = TaskScheduler._TASK_LOGON_TYPE.TASK_LOGON_PASSWORD;
            companyFolder.RegisterTaskDefinition(taskName, newTask, (int)TaskScheduler._TASK_CREATION.TASK_CREATE, user, password,
                TaskScheduler._TASK_LOGON_TYPE.TASK_LOGON_PASSWORD, Type.Missing);
        }

        /// <summary>
        /// Chooses between stored credentials and registration with no user and TASK_LOGON_NONE.
        /// </summary>
        void RegisterTaskRunOnlyOnce(TaskScheduler.ITaskFolder companyFolder, string taskName, TaskScheduler.ITaskDefinition newTask, bool logon, string user, string password)
        {
            if (logon)
            {
                newTask.Principal.LogonType = TaskScheduler._TASK_LOGON_TYPE.TASK_LOGON_PASSWORD;
                companyFolder.RegisterTaskDefinition(taskName, newTask, (int)TaskScheduler._TASK_CREATION.TASK_CREATE, user, password,
                    TaskScheduler._TASK_LOGON_TYPE.TASK_LOGON_PASSWORD, Type.Missing);
            }
            else
            {
                companyFolder.RegisterTaskDefinition(taskName, newTask, (int)TaskScheduler._TASK_CREATION.TASK_CREATE, null, null, TaskScheduler._TASK_LOGON_TYPE.TASK_LOGON_NONE, Type.Missing);
            }
        }

        TaskScheduler.ITaskFolder GetOrCreateCompanyFolderRunOnlyOnce(string companyName, TaskScheduler.ITaskFolder rootFolder, string oldTaskName)
        {
            // Only direct subfolders of the root are searched, with a case-sensitive name match.
            TaskScheduler.ITaskFolder companyFolder = rootFolder.GetFolders(0).Cast<TaskScheduler.ITaskFolder>().Where(t => t.Name == companyName).FirstOrDefault();
            if (companyFolder == null)
            {
                companyFolder = rootFolder.CreateFolder(companyName);
            }
            else
            {
                // The task with the exact old name is deleted if it is still in the folder. Besides
                // it, any task whose name contains oldTaskName and whose last result is 0 is also
                // deleted. With no old name nothing else is deleted. Access-denied errors on those
                // extra deletions are ignored.
                if (!string.IsNullOrEmpty(oldTaskName))
                {
                    try
                    {
                        // Only a not-found error is swallowed here; an access-denied error
                        // propagates and ends task creation after the old row has already been
                        // removed.
                        companyFolder.DeleteTask(oldTaskName, 0);
                    }
                    catch (FileNotFoundException)
                    {
                    }
                }
                // GetTasks(0) leaves out hidden tasks, so they are never matched here.
                foreach (TaskScheduler.IRegisteredTask item in companyFolder.GetTasks(0))
                {
                    if (item.LastTaskResult == 0 && !string.IsNullOrEmpty(oldTaskName) && item.Name.Contains(oldTaskName))
                    {
                        try
                        {
                            companyFolder.DeleteTask(item.Name, 0);
                        }
                        catch (UnauthorizedAccessException)
                        { }
                    }
                }
            }
            return companyFolder;
        }

        /// <summary>
        /// Removes only the task whose name equals oldTaskName. With an empty old name nothing
        /// matches, because no task name is empty.
        /// </summary>
        TaskScheduler.ITaskFolder GetOrCreateCompanyFolderToRecurrent(string companyName, TaskScheduler.ITaskFolder rootFolder, string oldTaskName)
        {
            TaskScheduler.ITaskFolder companyFolder = rootFolder.GetFolders(0).Cast<TaskScheduler.ITaskFolder>().Where(t => t.Name == companyName).FirstOrDefault();
            if (companyFolder == null)
            {
                companyFolder = rootFolder.CreateFolder(companyName);
            }
            else
            {
                foreach (TaskScheduler.IRegisteredTask item in companyFolder.GetTasks(0))
                {
                    if (item.Name == oldTaskName)
                    {
                        try
                        {
                            // The name comes from the enumeration itself, so only access denied is
                            // expected, and it is ignored.
                            companyFolder.DeleteTask(item.Name, 0);
                        }
                        catch (UnauthorizedAccessException)
                        { }
                    }
                }
            }
            return companyFolder;
        }

        /// <summary>
        /// Returns the name of the removed row through oldTaskName, or an empty string when no row
        /// exists. The removal is saved immediately, apart from the later insert.
        /// </summary>
        void ClearTaskOnIdRefAttivita(Guid idRefAttivita, out string oldTaskName)
        {
            AttivitaPianificate attivita = _TaskSchedulerDbContext.AttivitaPianificate.Where(a => a.IDRefAttivita == idRefAttivita && a.IDAzienda == _IDAzienda).FirstOrDefault();
            if (attivita != null)
            {
                oldTaskName = attivita.Nome;
                _TaskSchedulerDbContext.AttivitaPianificate.Remove(attivita);
                _TaskSchedulerDbContext.SaveChanges();
            }
            else
            {
                oldTaskName = string.Empty;
            }
        }

        /// <summary>
        /// Attiva and AttivaDa are not set, so a new row counts as inactive for TaskAttivo until
        /// AttivaTask is called. Only a DbUpdateException triggers removal of the registered task.
        /// </summary>
        void SaveAttivitaPianificata(string nomeAttivita, TaskScheduler.ITaskFolder folder, int idUtente, int intervalloSincronizzazione, Guid idRefAttivita, DateTime? dataPianificazione = null)
        {
            try
            {
                AttivitaPianificate attivitaPianificata = new AttivitaPianificate()
                {
                    Nome = nomeAttivita,
                    NomePC = Environment.MachineName,
                    TipoAttivita = _IDTipoAttivita,
                    IDUtente = idUtente,
                    IntervalloSincronizzazione = intervalloSincronizzazione,
                    IDRefAttivita = idRefAttivita,
                    DataPianificazione = dataPianificazione,
                    IDAzienda = _IDAzienda,
                };
                _TaskSchedulerDbContext.AttivitaPianificate.Add(attivitaPianificata);
                _TaskSchedulerDbContext.SaveChanges();
                // Inside the try, so a DbUpdateException thrown by a handler would also remove the
                // task and be wrapped.
                OnAttivitaPianificataCreata(attivitaPianificata, new AttivitaPianificataCreataEventArgs(_IDTipoAttivita, nomeAttivita));
            }
            catch (DbUpdateException ex)
            {
                // This deletion is not guarded; if it throws, that exception replaces the
                // AttivitaNonCreataException.
                folder.DeleteTask(nomeAttivita, 0);
                throw new AttivitaNonCreataException("Impossibile registrare la creazione dell'attività ", ex.InnerException);
            }
        }

        /// <summary>
        /// The null check avoids invoking an event that has no subscribers.
        /// </summary>
        void OnAttivitaPianificataCreata(object sender, AttivitaPianificataCreataEventArgs attivitaPianificataCreataEventArgs)
        {
            if (AttivitaPianificataCreata != null)
            {
                AttivitaPianificataCreata(sender, attivitaPianificataCreataEventArgs);
            }
        }

        TaskScheduler.ITaskDefinition InitNewTask(string applicazionPath, string arguments, string description, TaskScheduler.ITaskService taskService, TaskScheduler.ITaskFolder companyFolder, string taskName)
        {
            // Keeps seconds and milliseconds, unlike the trigger starts, because it only records
            // the registration time.
            DateTime refTime = new DateTime(DateTime.Now.Year, DateTime.Now.Month, DateTime.Now.Day, DateTime.Now.Hour, DateTime.Now.Minute, DateTime.Now.Second, DateTime.Now.Millisecond, DateTimeKind.Unspecified);
            TaskScheduler.ITaskDefinition newTask = taskService.NewTask(0);
            newTask.RegistrationInfo.Date = refTime.ToString("O");
            newTask.RegistrationInfo.Author = string.Format(@"{0}\{1}", Environment.UserDomainName, Environment.UserName);
            newTask.RegistrationInfo.Description = description;
            // The URI is the folder path followed by the task name, for example
            // "\Company\SAF[X]_<guid>".
            newTask.RegistrationInfo.URI = string.Format(@"{0}\{1}", companyFolder.Path, taskName);
            newTask.Principal.Id = "Author";
            // If a run is still going when the trigger fires again, the new run is skipped rather
            // than queued.
            newTask.Settings.MultipleInstances = TaskScheduler._TASK_INSTANCES_POLICY.TASK_INSTANCES_IGNORE_NEW;
            newTask.Settings.DisallowStartIfOnBatteries = false;
            newTask.Settings.StopIfGoingOnBatteries = true;
            newTask.Settings.AllowHardTerminate = true;
            newTask.Settings.StartWhenAvailable = true;
            newTask.Settings.RunOnlyIfNetworkAvailable = false;
            newTask.Settings.IdleSettings.StopOnIdleEnd = true;
            newTask.Settings.IdleSettings.RestartOnIdle = false;
            newTask.Settings.AllowDemandStart = true;
            newTask.Settings.Enabled = true;
            newTask.Settings.Hidden = false;
            newTask.Settings.RunOnlyIfIdle = false;
            newTask.Settings.WakeToRun = true;
            // A run is stopped after seven days, and priority 7 is below normal.
            newTask.Settings.ExecutionTimeLimit = "P7D";
            newTask.Settings.Priority = 7;
            // Each task gets a single exec action that starts applicazionPath with the given
            // arguments.
            TaskScheduler.IExecAction execAction = newTask.Actions.Create(TaskScheduler._TASK_ACTION_TYPE.TASK_ACTION_EXEC) as TaskScheduler.IExecAction;
            execAction.Path = applicazionPath;
            execAction.Arguments = arguments;
            return newTask;
        }

        string GetTaskName()
        {
            // For example "SAF[X]" gives "SAF[X]_" followed by a 36-character GUID.
            return _TipoAttivita + "_" + Guid.NewGuid().ToString();
        }

        /// <summary>
        /// Whole hours and the remaining minutes are written separately: 45 gives "PT45M", 120
        /// gives "PT2H", 61 gives "PT1H1M", and 0 gives only "PT".
        /// </summary>
        string GetRepetitionInterval(int intervalloSincronizzazione)
        {
            int hours = intervalloSincronizzazione / 60;
            int minutes = intervalloSincronizzazione % 60;
            string intervallo = "PT";
            if (hours != 0)
            {
                intervallo = intervallo + hours.ToString() + "H";
            }
            if (minutes != 0)
            {
                intervallo = intervallo + minutes.ToString() + "M";
            }
            return intervallo;
        }

        /// <summary>
        /// The context is disposed on every first call, whatever the value of disposing; the flag
        /// keeps a second call from disposing it again.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (disposed)
            {
                return;
            }

            if (disposing)
            {
                // Dispose managed resources.
                handle.Dispose();
            }
            _TaskSchedulerDbContext.Dispose();
            // Note disposing has been done.
            disposed = true;

        }

        private System.Runtime.InteropServices.SafeHandle handle = new Microsoft.Win32.SafeHandles.SafeFileHandle(IntPtr.Zero, true);

        #endregion
    }
}
