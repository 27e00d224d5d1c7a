// Sostituisce l'agenda di DevExpress.XtraScheduler con controlli WinForms semplici. SchedulerStorage
// legge gli appuntamenti e le risorse dalle loro DataSource secondo le Mappings (e i campi
// personalizzati), scrive nelle righe le modifiche fatte dal controller della maschera e lancia gli
// eventi di inserimento, modifica e cancellazione (annullabili prima, informativi dopo).
// SchedulerControl elenca gli appuntamenti dell'intervallo della vista attiva (giorno, settimana,
// settimana lavorativa, mese, sequenza temporale); il doppio clic su un appuntamento o su una riga
// vuota apre la maschera di modifica (EditAppointmentFormShowing). Una serie ricorrente (giornaliera,
// settimanale o mensile, n volte) mostra le sue ricorrenze; con ResourceSharing le risorse di un
// appuntamento stanno nel campo come XML; l'elenco delle risorse a spunta nasconde quelle tolte, quello
// della scelta delle risorse di un appuntamento ne spunta le risorse.
// Promemoria e anteprima dell'agenda disegnata non ci sono.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml.Linq;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace DevExpress.XtraScheduler
{
    public enum SchedulerViewType { Day, Week, Month, Timeline, WorkWeek, Gantt, Agenda }
    public enum SchedulerGroupType { None, Date, Resource }
    public enum AppointmentStatusDisplayType { Never, Time, Bounds }
    public enum AppointmentTimeVisibility { Auto, Always, Never }
    public enum AppointmentSnapToCellsMode { Auto, Always, Never, Disabled }
    public enum AppointmentType { Normal, Pattern, Occurrence, ChangedOccurrence, DeletedOccurrence }
    public enum AppointmentStatusType { Free, Tentative, Busy, OutOfOffice, WorkingElsewhere, Custom }
    public enum UsedAppointmentType { None, All, Recurring, NonRecurring, Custom }
    public enum HeaderImageAlign { Left, Top, Right, Bottom }
    public enum HeaderImageSizeMode { Normal, CenterImage, Stretch, ZoomImage, Squeeze }

    [Flags]
    public enum WeekDays { Sunday = 1, Monday = 2, Tuesday = 4, Wednesday = 8, Thursday = 16, Friday = 32, Saturday = 64, WorkDays = 62, WeekendDays = 65, EveryDay = 127 }

    public class TimeInterval
    {
        public TimeInterval(DateTime start, DateTime end) { Start = start; End = end; }
        public TimeInterval(DateTime start, TimeSpan duration) : this(start, start + duration) { }
        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public TimeSpan Duration => End - Start;
        public bool IntersectsWith(TimeInterval other) => Start < other.End && other.Start < End || Start == other.Start;
    }

    public class TimeIntervalCollection : Collection<TimeInterval>
    {
        public DateTime Start => Count == 0 ? DateTime.MinValue : this.Min(i => i.Start);
        public DateTime End => Count == 0 ? DateTime.MinValue : this.Max(i => i.End);
    }

    public abstract class WorkDay { }

    /// <summary>Giorni lavorativi dati come giorni della settimana.</summary>
    public class WeekDaysWorkDay : WorkDay
    {
        public WeekDaysWorkDay(WeekDays weekDays) { WeekDays = weekDays; }
        public WeekDays WeekDays { get; private set; }
    }

    public class WorkDaysCollection : Collection<WorkDay>
    {
        public WorkDaysCollection() { Add(new WeekDaysWorkDay(WeekDays.WorkDays)); }
        public void BeginUpdate() { }
        public void EndUpdate() { }
        public WeekDays GetWeekDays() => this.OfType<WeekDaysWorkDay>().Aggregate((WeekDays)0, (a, d) => a | d.WeekDays);
    }

    /// <summary>Campi personalizzati di un appuntamento, per nome.</summary>
    public class CustomFieldCollection
    {
        private readonly Dictionary<string, object> _valori = new Dictionary<string, object>();
        public object this[string name] { get { return _valori.TryGetValue(name, out var v) ? v : null; } set { _valori[name] = value; } }
        internal IEnumerable<string> Nomi => _valori.Keys;
        internal void CopiaDa(CustomFieldCollection altri) { _valori.Clear(); foreach (var k in altri._valori) _valori[k.Key] = k.Value; }
    }

    public class AppointmentResourceIdCollection : List<object>
    {
        internal event EventHandler Aggiornata;
        public void BeginUpdate() { }
        public void EndUpdate() { Aggiornata?.Invoke(this, EventArgs.Empty); }
    }

    public class Appointment
    {
        internal SchedulerStorage Storage;
        internal object Row;
        private AppointmentResourceIdCollection _resourceIds = new AppointmentResourceIdCollection();
        private CustomFieldCollection _customFields = new CustomFieldCollection();

        public Appointment() { }
        public Appointment(DateTime start, DateTime end) { Start = start; End = end; }

        public DateTime Start { get; set; }
        public DateTime End { get; set; }
        public TimeSpan Duration { get { return End - Start; } set { End = Start + value; } }
        public string Subject { get; set; } = "";
        public string Location { get; set; } = "";
        public string Description { get; set; } = "";
        public bool AllDay { get; set; }
        public int LabelId { get; set; }
        public int StatusId { get; set; }
        public object ResourceId { get { return ResourceIds.Count > 0 ? ResourceIds[0] : null; } set { ResourceIds.Clear(); if (value != null) ResourceIds.Add(value); } }
        public AppointmentResourceIdCollection ResourceIds => _resourceIds;
        public AppointmentType Type { get; set; }
        public string RecurrenceInfo { get; set; }
        public string ReminderInfo { get; set; }
        public bool HasReminder { get; set; }
        public TimeSpan ReminderTimeBeforeStart { get; set; } = TimeSpan.FromMinutes(15);
        public CustomFieldCollection CustomFields => _customFields;
        public bool IsRecurring => Type != AppointmentType.Normal;

        /// <summary>
        /// Gli intervalli in cui l'appuntamento cade dentro quello dato: il suo, o per una serie
        /// (Type Pattern) le ricorrenze descritte da RecurrenceInfo, XML del tipo
        /// &lt;RecurrenceInfo Type="Daily|Weekly|Monthly" Periodicity="1" OccurrenceCount="3" /&gt;.
        /// </summary>
        internal IEnumerable<TimeInterval> Occorrenze(TimeInterval intervallo)
        {
            var ricorrenza = Type == AppointmentType.Pattern && !string.IsNullOrEmpty(RecurrenceInfo) ? XElement.Parse(RecurrenceInfo) : null;
            int volte = ricorrenza == null ? 1 : (int)ricorrenza.Attribute("OccurrenceCount");
            int ogni = ricorrenza == null ? 1 : (int)ricorrenza.Attribute("Periodicity");
            for (int i = 0; i < volte; i++)
            {
                string tipo = (string)ricorrenza?.Attribute("Type");
                var inizio = tipo == "Monthly" ? Start.AddMonths(i * ogni) : Start.AddDays(i * ogni * (tipo == "Weekly" ? 7 : 1));
                if (inizio < intervallo.End && inizio + Duration >= intervallo.Start) yield return new TimeInterval(inizio, Duration);
            }
        }

        /// <summary>La riga della sorgente da cui viene l'appuntamento.</summary>
        public object GetRow(SchedulerStorage storage) => Row;

        public Appointment Copy()
        {
            var copia = (Appointment)MemberwiseClone();
            copia._resourceIds = new AppointmentResourceIdCollection();
            copia._resourceIds.AddRange(ResourceIds);
            copia._customFields = new CustomFieldCollection();
            copia._customFields.CopiaDa(CustomFields);
            return copia;
        }

        internal void Assegna(Appointment da)
        {
            Start = da.Start; End = da.End; Subject = da.Subject; Location = da.Location; Description = da.Description; AllDay = da.AllDay;
            LabelId = da.LabelId; StatusId = da.StatusId; Type = da.Type; RecurrenceInfo = da.RecurrenceInfo; HasReminder = da.HasReminder;
            ReminderTimeBeforeStart = da.ReminderTimeBeforeStart;
            ResourceIds.Clear(); ResourceIds.AddRange(da.ResourceIds);
            CustomFields.CopiaDa(da.CustomFields);
        }
    }

    public class AppointmentCollection : List<Appointment> { }

    public class AppointmentLabel
    {
        public AppointmentLabel(Color color, string displayName) { Color = color; DisplayName = displayName; }
        public Color Color { get; set; }
        public string DisplayName { get; set; }
        public override string ToString() => DisplayName;
    }

    public class AppointmentLabelCollection : Collection<AppointmentLabel>
    {
        public int Add(Color color, string displayName) { Add(new AppointmentLabel(color, displayName)); return Count - 1; }
    }

    public class AppointmentStatus
    {
        public AppointmentStatus(AppointmentStatusType type, Color color, string displayName) { Type = type; Color = color; DisplayName = displayName; }
        public AppointmentStatus(AppointmentStatusType type, string displayName, string menuCaption) : this(type, Color.White, displayName, menuCaption) { }
        public AppointmentStatus(AppointmentStatusType type, Color color, string displayName, string menuCaption) : this(type, color, displayName) { MenuCaption = menuCaption; }
        public string MenuCaption { get; set; }
        public AppointmentStatusType Type { get; set; }
        public Color Color { get; set; }
        public string DisplayName { get; set; }
        public override string ToString() => DisplayName;
    }

    public class AppointmentStatusCollection : Collection<AppointmentStatus>
    {
        public AppointmentStatusCollection()
        {
            Add(new AppointmentStatus(AppointmentStatusType.Free, Color.White, "Libero"));
            Add(new AppointmentStatus(AppointmentStatusType.Tentative, Color.LightBlue, "Provvisorio"));
            Add(new AppointmentStatus(AppointmentStatusType.Busy, Color.Blue, "Occupato"));
            Add(new AppointmentStatus(AppointmentStatusType.OutOfOffice, Color.Purple, "Fuori sede"));
        }
        public int Add(Color color, string displayName) { Add(new AppointmentStatus(AppointmentStatusType.Custom, color, displayName)); return Count - 1; }
        public int Add(AppointmentStatusType type, Color color, string displayName) { Add(new AppointmentStatus(type, color, displayName)); return Count - 1; }
        public AppointmentStatus GetById(int id) => id >= 0 && id < Count ? this[id] : this[0];
    }

    public class AppointmentMappingInfo
    {
        public string AllDay { get; set; }
        public string Description { get; set; }
        public string End { get; set; }
        public string Label { get; set; }
        public string Location { get; set; }
        public string RecurrenceInfo { get; set; }
        public string ReminderInfo { get; set; }
        public string ResourceId { get; set; }
        public string Start { get; set; }
        public string Status { get; set; }
        public string Subject { get; set; }
        public string Type { get; set; }
    }

    public class AppointmentCustomFieldMapping
    {
        public AppointmentCustomFieldMapping() { }
        public AppointmentCustomFieldMapping(string name, string member) { Name = name; Member = member; }
        public string Name { get; set; }
        public string Member { get; set; }
    }

    public class AppointmentCustomFieldMappingCollection : Collection<AppointmentCustomFieldMapping>
    {
        public void AddRange(AppointmentCustomFieldMapping[] mappings) { foreach (var m in mappings) Add(m); }
    }

    /// <summary>Archivio degli appuntamenti, letti dalla DataSource con le Mappings.</summary>
    public class AppointmentStorage
    {
        internal SchedulerStorage Storage;
        public object DataSource { get; set; }
        public AppointmentMappingInfo Mappings { get; } = new AppointmentMappingInfo();
        public AppointmentCustomFieldMappingCollection CustomFieldMappings { get; } = new AppointmentCustomFieldMappingCollection();
        public AppointmentLabelCollection Labels { get; } = new AppointmentLabelCollection();
        public AppointmentStatusCollection Statuses { get; } = new AppointmentStatusCollection();
        public bool ResourceSharing { get; set; }
        public AppointmentCollection Items { get; } = new AppointmentCollection();
        public int Count => Items.Count;
        public Appointment this[int index] => Items[index];

        public Appointment CreateAppointment(AppointmentType type) => new Appointment(DateTime.Now, DateTime.Now.AddHours(1)) { Type = type, Storage = Storage };

        public void Add(Appointment appointment) { Storage.Inserisci(appointment); }
        public void Remove(Appointment appointment) { Storage.Cancella(appointment); }

        internal IList Righe => DataSource is IListSource s ? s.GetList() : DataSource as IList;
    }

    public class ResourceMappingInfo
    {
        public string Id { get; set; }
        public string Caption { get; set; }
        public string Color { get; set; }
        public string Image { get; set; }
    }

    public class Resource
    {
        public int Id { get; set; }
        public string Caption { get; set; }
        public Color Color { get; set; }
        public Image Image { get; set; }
        public bool Visible { get; set; } = true;
        public override string ToString() => Caption;
    }

    public class ResourceCollection : List<Resource> { }

    public class ResourceStorage
    {
        public object DataSource { get; set; }
        public ResourceMappingInfo Mappings { get; } = new ResourceMappingInfo();
        public ResourceCollection Items { get; } = new ResourceCollection();
        public int Count => Items.Count;
    }

    public class PersistentObjectCancelEventArgs : CancelEventArgs
    {
        public PersistentObjectCancelEventArgs(Appointment o) { Object = o; }
        public Appointment Object { get; private set; }
    }

    public delegate void PersistentObjectCancelEventHandler(object sender, PersistentObjectCancelEventArgs e);

    public class PersistentObjectsEventArgs : EventArgs
    {
        public PersistentObjectsEventArgs(IList objects) { Objects = objects; }
        public IList Objects { get; private set; }
    }

    public delegate void PersistentObjectsEventHandler(object sender, PersistentObjectsEventArgs e);

    public class SchedulerStorage : Component, ISupportInitialize
    {
        private int _aggiornamenti;

        public SchedulerStorage() { Appointments.Storage = this; }
        public SchedulerStorage(IContainer container) : this() { container?.Add(this); }

        public AppointmentStorage Appointments { get; } = new AppointmentStorage();
        public ResourceStorage Resources { get; } = new ResourceStorage();

        public event PersistentObjectCancelEventHandler AppointmentInserting;
        public event PersistentObjectCancelEventHandler AppointmentChanging;
        public event PersistentObjectCancelEventHandler AppointmentDeleting;
        public event PersistentObjectsEventHandler AppointmentsInserted;
        public event PersistentObjectsEventHandler AppointmentsChanged;
        public event PersistentObjectsEventHandler AppointmentsDeleted;

        internal event EventHandler Ricaricato;

        public void BeginUpdate() { _aggiornamenti++; }
        public void EndUpdate() { if (--_aggiornamenti <= 0) { _aggiornamenti = 0; RefreshData(); } }
        public void BeginInit() { }
        public void EndInit() { RefreshData(); }

        /// <summary>Rilegge appuntamenti e risorse dalle sorgenti.</summary>
        public void RefreshData()
        {
            Appointments.Items.Clear();
            var righe = Appointments.Righe;
            if (righe != null)
                foreach (var riga in righe.Cast<object>().ToList())
                    Appointments.Items.Add(Leggi(riga));
            var nascoste = new HashSet<int>(Resources.Items.Where(r => !r.Visible).Select(r => r.Id));
            Resources.Items.Clear();
            var risorse = Resources.DataSource is IListSource rs ? rs.GetList() : Resources.DataSource as IList;
            if (risorse != null)
                foreach (var riga in risorse)
                {
                    var colore = Valore(riga, Resources.Mappings.Color);
                    Resources.Items.Add(new Resource
                    {
                        Id = Convert.ToInt32(Valore(riga, Resources.Mappings.Id) ?? 0),
                        Caption = Convert.ToString(Valore(riga, Resources.Mappings.Caption)),
                        Color = colore is int c ? Color.FromArgb(c) : Color.Empty,
                        Visible = !nascoste.Contains(Convert.ToInt32(Valore(riga, Resources.Mappings.Id) ?? 0)),
                        Image = Valore(riga, Resources.Mappings.Image) is byte[] b && b.Length > 0 ? Image.FromStream(new MemoryStream(b)) : null
                    });
                }
            Ricaricato?.Invoke(this, EventArgs.Empty);
        }

        private static object Valore(object riga, string campo)
        {
            if (string.IsNullOrEmpty(campo) || riga == null) return null;
            var p = TypeDescriptor.GetProperties(riga).Find(campo, true);
            var v = p?.GetValue(riga);
            return v is DBNull ? null : v;
        }

        private static void Scrivi(object riga, string campo, object valore)
        {
            if (string.IsNullOrEmpty(campo)) return;
            var p = TypeDescriptor.GetProperties(riga).Find(campo, true);
            p?.SetValue(riga, valore ?? DBNull.Value);
        }

        private Appointment Leggi(object riga)
        {
            var m = Appointments.Mappings;
            var a = new Appointment { Storage = this, Row = riga };
            a.Start = Valore(riga, m.Start) as DateTime? ?? DateTime.MinValue;
            a.End = Valore(riga, m.End) as DateTime? ?? a.Start;
            a.Subject = Convert.ToString(Valore(riga, m.Subject));
            a.Location = Convert.ToString(Valore(riga, m.Location));
            a.Description = Convert.ToString(Valore(riga, m.Description));
            a.AllDay = Convert.ToBoolean(Valore(riga, m.AllDay) ?? false);
            a.LabelId = Convert.ToInt32(Valore(riga, m.Label) ?? 0);
            a.StatusId = Convert.ToInt32(Valore(riga, m.Status) ?? 0);
            a.Type = (AppointmentType)Convert.ToInt32(Valore(riga, m.Type) ?? 0);
            a.RecurrenceInfo = Valore(riga, m.RecurrenceInfo) as string;
            a.ReminderInfo = Valore(riga, m.ReminderInfo) as string;
            var risorsa = Valore(riga, m.ResourceId);
            if (Appointments.ResourceSharing && risorsa is string xml && xml.StartsWith("<ResourceIds"))
                // Con le risorse condivise il campo tiene l'elenco in XML: <ResourceIds><ResourceId Type="System.Int32" Value="7" /></ResourceIds>.
                a.ResourceIds.AddRange(XElement.Parse(xml).Elements("ResourceId").Select(r => Convert.ChangeType((string)r.Attribute("Value"), Type.GetType((string)r.Attribute("Type")))));
            else
                a.ResourceId = risorsa;
            foreach (var c in Appointments.CustomFieldMappings) a.CustomFields[c.Name] = Valore(riga, c.Member) ?? DBNull.Value;
            return a;
        }

        private void ScriviRiga(Appointment a, object riga)
        {
            var m = Appointments.Mappings;
            Scrivi(riga, m.Start, a.Start); Scrivi(riga, m.End, a.End); Scrivi(riga, m.Subject, a.Subject);
            Scrivi(riga, m.Location, a.Location); Scrivi(riga, m.Description, a.Description); Scrivi(riga, m.AllDay, a.AllDay);
            Scrivi(riga, m.Label, a.LabelId); Scrivi(riga, m.Status, a.StatusId); Scrivi(riga, m.Type, (int)a.Type);
            Scrivi(riga, m.RecurrenceInfo, a.RecurrenceInfo); Scrivi(riga, m.ReminderInfo, a.ReminderInfo);
            Scrivi(riga, m.ResourceId, Appointments.ResourceSharing
                ? new XElement("ResourceIds", a.ResourceIds.Select(r => new XElement("ResourceId", new XAttribute("Type", r.GetType().FullName), new XAttribute("Value", r)))).ToString(SaveOptions.DisableFormatting)
                : a.ResourceId);
            foreach (var c in Appointments.CustomFieldMappings)
            {
                var v = a.CustomFields[c.Name];
                if (v != null) Scrivi(riga, c.Member, v);
            }
            (riga as IEditableObject)?.EndEdit();
        }

        internal bool Inserisci(Appointment a)
        {
            var e = new PersistentObjectCancelEventArgs(a);
            AppointmentInserting?.Invoke(this, e);
            if (e.Cancel) return false;
            var righe = Appointments.Righe as IBindingList;
            if (righe != null)
            {
                a.Row = righe.AddNew();
                ScriviRiga(a, a.Row);
            }
            a.Storage = this;
            Appointments.Items.Add(a);
            AppointmentsInserted?.Invoke(this, new PersistentObjectsEventArgs(new[] { a }));
            return true;
        }

        internal bool Modifica(Appointment a, Appointment nuovo)
        {
            var e = new PersistentObjectCancelEventArgs(a);
            AppointmentChanging?.Invoke(this, e);
            if (e.Cancel) return false;
            a.Assegna(nuovo);
            if (a.Row != null) ScriviRiga(a, a.Row);
            AppointmentsChanged?.Invoke(this, new PersistentObjectsEventArgs(new[] { a }));
            return true;
        }

        internal bool Cancella(Appointment a)
        {
            var e = new PersistentObjectCancelEventArgs(a);
            AppointmentDeleting?.Invoke(this, e);
            if (e.Cancel) return false;
            if (a.Row is DataRowView r) r.Delete();
            else if (a.Row != null) Appointments.Righe?.Remove(a.Row);
            Appointments.Items.Remove(a);
            AppointmentsDeleted?.Invoke(this, new PersistentObjectsEventArgs(new[] { a }));
            return true;
        }
    }

    public class AppointmentFormEventArgs : EventArgs
    {
        public AppointmentFormEventArgs(Appointment appointment) { Appointment = appointment; }
        public Appointment Appointment { get; private set; }
        public bool Handled { get; set; }
        public bool ReadOnly { get; set; }
        public DialogResult DialogResult { get; set; }
    }

    public delegate void AppointmentFormEventHandler(object sender, AppointmentFormEventArgs e);

    public class TimeRuler
    {
        public string Caption { get; set; }
        public bool Visible { get; set; } = true;
        public bool AlwaysShowTimeDesignator { get; set; }
        public bool ShowMinutes { get; set; }
    }

    public class TimeRulerCollection : Collection<TimeRuler> { }

    public class AppointmentDisplayOptions
    {
        public AppointmentStatusDisplayType StatusDisplayType { get; set; } = AppointmentStatusDisplayType.Time;
        public AppointmentStatusDisplayType AllDayAppointmentsStatusDisplayType { get; set; } = AppointmentStatusDisplayType.Time;
        public AppointmentTimeVisibility StartTimeVisibility { get; set; }
        public AppointmentTimeVisibility EndTimeVisibility { get; set; }
        public AppointmentSnapToCellsMode SnapToCellsMode { get; set; }
        public bool AppointmentAutoHeight { get; set; }
    }

    /// <summary>Vista dell'agenda: il tipo e l'intervallo che mostra a partire dalla data iniziale del controllo.</summary>
    public class SchedulerViewBase
    {
        internal SchedulerControl Control;
        internal SchedulerViewBase(SchedulerViewType type) { Type = type; }
        public SchedulerViewType Type { get; private set; }
        public AppointmentDisplayOptions AppointmentDisplayOptions { get; } = new AppointmentDisplayOptions();
        public TimeRulerCollection TimeRulers { get; } = new TimeRulerCollection();
        public bool Enabled { get; set; } = true;

        public TimeIntervalCollection GetVisibleIntervals()
        {
            var inizio = (Control?.Start ?? DateTime.Today).Date;
            var intervalli = new TimeIntervalCollection();
            switch (Type)
            {
                case SchedulerViewType.Day: intervalli.Add(new TimeInterval(inizio, TimeSpan.FromDays(1))); break;
                case SchedulerViewType.WorkWeek:
                case SchedulerViewType.Week:
                    var lunedi = inizio.AddDays(-(((int)inizio.DayOfWeek + 6) % 7));
                    intervalli.Add(new TimeInterval(lunedi, TimeSpan.FromDays(Type == SchedulerViewType.Week ? 7 : 5))); break;
                case SchedulerViewType.Month:
                    var primo = new DateTime(inizio.Year, inizio.Month, 1);
                    intervalli.Add(new TimeInterval(primo, primo.AddMonths(1))); break;
                default: intervalli.Add(new TimeInterval(inizio, TimeSpan.FromDays(14))); break;
            }
            return intervalli;
        }
    }

    public class DayView : SchedulerViewBase
    {
        internal DayView(SchedulerViewType type = SchedulerViewType.Day) : base(type) { }
        public bool ShowAllDayArea { get; set; } = true;
        public bool ShowWorkTimeOnly { get; set; }
    }

    public class WorkWeekView : DayView { internal WorkWeekView() : base(SchedulerViewType.WorkWeek) { } }

    public class WeekView : SchedulerViewBase { internal WeekView() : base(SchedulerViewType.Week) { } }

    public class MonthView : SchedulerViewBase
    {
        internal MonthView() : base(SchedulerViewType.Month) { }
        public bool ShowWeekend { get; set; } = true;
        public bool CompressWeekend { get; set; } = true;
    }

    public class TimelineView : SchedulerViewBase { internal TimelineView() : base(SchedulerViewType.Timeline) { } }

    public class SchedulerViewRepository
    {
        public DayView DayView { get; } = new DayView();
        public WorkWeekView WorkWeekView { get; } = new WorkWeekView();
        public WeekView WeekView { get; } = new WeekView();
        public MonthView MonthView { get; } = new MonthView();
        public TimelineView TimelineView { get; } = new TimelineView();
        internal IEnumerable<SchedulerViewBase> Tutte => new SchedulerViewBase[] { DayView, WorkWeekView, WeekView, MonthView, TimelineView };
    }

    public class SchedulerOptionsCustomization
    {
        public UsedAppointmentType AllowAppointmentCopy { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowAppointmentDragBetweenResources { get; set; } = UsedAppointmentType.All;
        public UsedAppointmentType AllowInplaceEditor { get; set; } = UsedAppointmentType.All;
    }

    public class ResourceHeadersOptions
    {
        public HeaderImageAlign ImageAlign { get; set; }
        public Size ImageSize { get; set; }
        public HeaderImageSizeMode ImageSizeMode { get; set; }
    }

    public class SchedulerOptionsView
    {
        public DayOfWeek FirstDayOfWeek { get; set; } = DayOfWeek.Monday;
        public ResourceHeadersOptions ResourceHeaders { get; } = new ResourceHeadersOptions();
    }

    public class SchedulerPrintStyle
    {
        public Font HeadingsFont { get; set; } = new Font("Tahoma", 12);
        public Font AppointmentFont { get; set; } = new Font("Tahoma", 8);
    }

    /// <summary>Stili di stampa: salvati e letti in XML (i caratteri dello stile attivo).</summary>
    public class SchedulerPrintStyleCollection
    {
        internal SchedulerControl Control;

        public void ToXml(string fileName, string applicationName)
        {
            var stile = Control.ActivePrintStyle;
            new XElement("PrintStyles", new XAttribute("Application", applicationName ?? ""),
                new XElement("Style", new XAttribute("HeadingsFont", new FontConverter().ConvertToInvariantString(stile.HeadingsFont)),
                                      new XAttribute("AppointmentFont", new FontConverter().ConvertToInvariantString(stile.AppointmentFont)))).Save(fileName);
        }

        public void FromXml(string fileName, string applicationName)
        {
            var stile = XDocument.Load(fileName).Root.Element("Style");
            if (stile == null) return;
            Control.ActivePrintStyle.HeadingsFont = (Font)new FontConverter().ConvertFromInvariantString((string)stile.Attribute("HeadingsFont"));
            Control.ActivePrintStyle.AppointmentFont = (Font)new FontConverter().ConvertFromInvariantString((string)stile.Attribute("AppointmentFont"));
        }
    }

    /// <summary>Agenda: elenco degli appuntamenti dell'intervallo visibile.</summary>
    public class SchedulerControl : Control, ISupportInitialize
    {
        private readonly ListView _elenco = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, HideSelection = false };
        private SchedulerStorage _storage;
        private SchedulerViewType _activeViewType = SchedulerViewType.Day;
        private DateTime _start = DateTime.Today;
        private int _aggiornamenti;

        public SchedulerControl()
        {
            _elenco.Columns.Add("Inizio", 120);
            _elenco.Columns.Add("Fine", 120);
            _elenco.Columns.Add("Oggetto", 260);
            _elenco.Columns.Add("Luogo", 150);
            _elenco.DoubleClick += (s, e) => ShowEditAppointmentForm(_elenco.SelectedItems.Count > 0 ? (Appointment)_elenco.SelectedItems[0].Tag : NuovoAppuntamento());
            // Il ListView dà DoubleClick solo su una riga: il doppio clic sulla parte libera crea un nuovo appuntamento.
            _elenco.MouseUp += (s, e) => { if (e.Clicks == 2 && e.Button == MouseButtons.Left && _elenco.HitTest(e.Location).Item == null) ShowEditAppointmentForm(NuovoAppuntamento()); };
            Controls.Add(_elenco);
            foreach (var v in Views.Tutte) v.Control = this;
            PrintStyles.Control = this;
        }

        public SchedulerStorage Storage
        {
            get { return _storage; }
            set { if (_storage != null) _storage.Ricaricato -= Ricaricato; _storage = value; if (value != null) value.Ricaricato += Ricaricato; }
        }

        public SchedulerViewRepository Views { get; } = new SchedulerViewRepository();
        public DayView DayView => Views.DayView;
        public WorkWeekView WorkWeekView => Views.WorkWeekView;
        public WeekView WeekView => Views.WeekView;
        public MonthView MonthView => Views.MonthView;
        public TimelineView TimelineView => Views.TimelineView;
        public SchedulerViewBase ActiveView => Views.Tutte.First(v => v.Type == ActiveViewType);
        public SchedulerGroupType GroupType { get; set; }
        public SchedulerOptionsCustomization OptionsCustomization { get; } = new SchedulerOptionsCustomization();
        public SchedulerOptionsView OptionsView { get; } = new SchedulerOptionsView();
        public WorkDaysCollection WorkDays { get; } = new WorkDaysCollection();
        public SchedulerPrintStyle ActivePrintStyle { get; } = new SchedulerPrintStyle();
        public SchedulerPrintStyleCollection PrintStyles { get; } = new SchedulerPrintStyleCollection();
        public bool SupportsRecurrence => !string.IsNullOrEmpty(Storage?.Appointments.Mappings.RecurrenceInfo);
        public AppointmentCollection SelectedAppointments => new AppointmentCollection { };

        public SchedulerViewType ActiveViewType
        {
            get { return _activeViewType; }
            set { if (_activeViewType == value) return; _activeViewType = value; ActiveViewChanged?.Invoke(this, EventArgs.Empty); Intervallo(); }
        }

        public DateTime Start
        {
            get { return _start; }
            set { _start = value; Intervallo(); }
        }

        public event EventHandler ActiveViewChanged;
        public event EventHandler VisibleIntervalChanged;
        public event AppointmentFormEventHandler EditAppointmentFormShowing;

        public void GoToDate(DateTime date) { Start = date.Date; }
        public void GoToToday() { Start = DateTime.Today; }

        public void BeginUpdate() { _aggiornamenti++; }
        public void EndUpdate() { if (--_aggiornamenti <= 0) { _aggiornamenti = 0; Mostra(); } }
        public void BeginInit() { }
        public void EndInit() { Mostra(); }

        public void RefreshData() { Storage?.RefreshData(); Mostra(); }

        public void ShowEditAppointmentForm(Appointment apt)
        {
            if (apt == null) return;
            var e = new AppointmentFormEventArgs(apt);
            EditAppointmentFormShowing?.Invoke(this, e);
            Mostra();
        }

        /// <summary>Le opzioni di stampa: qui la scelta dei caratteri dello stile attivo.</summary>
        /// <summary>Anteprima di stampa dell'elenco degli appuntamenti visibili.</summary>
        public void ShowPrintPreview()
        {
            var link = new DevExpress.XtraPrinting.PrintableComponentLink { Component = _elenco };
            link.CreateDocument();
            link.ShowPreview();
        }

        public void ShowPrintOptionsForm()
        {
            using (var d = new FontDialog { Font = ActivePrintStyle.AppointmentFont })
                if (d.ShowDialog(this) == DialogResult.OK) ActivePrintStyle.AppointmentFont = d.Font;
        }

        private Appointment NuovoAppuntamento()
        {
            if (Storage == null) return null;
            var a = Storage.Appointments.CreateAppointment(AppointmentType.Normal);
            a.Start = Start.Date.AddHours(9); a.End = a.Start.AddMinutes(30);
            return a;
        }

        private void Intervallo() { VisibleIntervalChanged?.Invoke(this, EventArgs.Empty); Mostra(); }

        private void Ricaricato(object sender, EventArgs e) { Mostra(); }

        internal void Mostra()
        {
            if (_aggiornamenti > 0 || Storage == null) return;
            var intervallo = ActiveView.GetVisibleIntervals()[0];
            _elenco.BeginUpdate();
            _elenco.Items.Clear();
            // Gli appuntamenti delle risorse nascoste (tolte dall'elenco delle risorse) non si vedono.
            var nascoste = new HashSet<object>(Storage.Resources.Items.Where(r => !r.Visible).Select(r => (object)r.Id));
            foreach (var o in Storage.Appointments.Items.Where(a => a.ResourceIds.Count == 0 || a.ResourceIds.Any(r => !nascoste.Contains(r)))
                         .SelectMany(a => a.Occorrenze(intervallo).Select(i => new { a, i })).OrderBy(o => o.i.Start))
            {
                var a = o.a;
                var riga = new ListViewItem(new[] { o.i.Start.ToString("g"), o.i.End.ToString("g"), a.Subject, a.Location }) { Tag = a };
                if (a.LabelId >= 0 && a.LabelId < Storage.Appointments.Labels.Count) riga.BackColor = Storage.Appointments.Labels[a.LabelId].Color;
                _elenco.Items.Add(riga);
            }
            _elenco.EndUpdate();
        }
    }
}

namespace DevExpress.XtraScheduler.UI
{
    /// <summary>Modifica di un appuntamento su una copia; ApplyChanges la riporta nell'archivio.</summary>
    public class AppointmentFormController
    {
        private readonly SchedulerControl _control;

        public AppointmentFormController(SchedulerControl control, Appointment apt)
        {
            _control = control;
            SourceAppointment = apt;
            EditedAppointmentCopy = apt.Copy();
            IsNewAppointment = control.Storage == null || !control.Storage.Appointments.Items.Contains(apt);
        }

        public Appointment SourceAppointment { get; private set; }
        public Appointment EditedAppointmentCopy { get; private set; }
        public Appointment EditedPattern => EditedAppointmentCopy.Type == AppointmentType.Pattern ? EditedAppointmentCopy : null;
        public bool IsNewAppointment { get; private set; }
        public bool ShouldShowRecurrenceButton => _control.SupportsRecurrence;

        public string Subject { get { return EditedAppointmentCopy.Subject; } set { EditedAppointmentCopy.Subject = value; } }
        public string Location { get { return EditedAppointmentCopy.Location; } set { EditedAppointmentCopy.Location = value; } }
        public string Description { get { return EditedAppointmentCopy.Description; } set { EditedAppointmentCopy.Description = value; } }
        public bool AllDay { get { return EditedAppointmentCopy.AllDay; } set { EditedAppointmentCopy.AllDay = value; } }
        public DateTime Start { get { return EditedAppointmentCopy.Start; } set { var d = End - Start; EditedAppointmentCopy.Start = value; EditedAppointmentCopy.End = value + d; } }
        public DateTime End { get { return EditedAppointmentCopy.End; } set { EditedAppointmentCopy.End = value; } }
        public int LabelId { get { return EditedAppointmentCopy.LabelId; } set { EditedAppointmentCopy.LabelId = value; } }
        public int StatusId { get { return EditedAppointmentCopy.StatusId; } set { EditedAppointmentCopy.StatusId = value; } }
        public AppointmentResourceIdCollection ResourceIds => EditedAppointmentCopy.ResourceIds;
        public bool HasReminder { get { return EditedAppointmentCopy.HasReminder; } set { EditedAppointmentCopy.HasReminder = value; } }
        public TimeSpan ReminderTimeBeforeStart { get { return EditedAppointmentCopy.ReminderTimeBeforeStart; } set { EditedAppointmentCopy.ReminderTimeBeforeStart = value; } }

        public AppointmentLabel GetLabel() { var l = _control.Storage.Appointments.Labels; return LabelId >= 0 && LabelId < l.Count ? l[LabelId] : null; }
        public void SetLabel(AppointmentLabel label) { LabelId = Math.Max(0, _control.Storage.Appointments.Labels.IndexOf(label)); }
        public AppointmentStatus GetStatus() => _control.Storage.Appointments.Statuses.GetById(StatusId);
        public void SetStatus(AppointmentStatus status) { StatusId = Math.Max(0, _control.Storage.Appointments.Statuses.IndexOf(status)); }

        public AppointmentStatus UpdateAppointmentStatus(AppointmentStatus currentStatus) => currentStatus;
        public bool IsConflictResolved() => true;

        public virtual bool IsAppointmentChanged()
        {
            var a = SourceAppointment; var c = EditedAppointmentCopy;
            return a.Subject != c.Subject || a.Location != c.Location || a.Description != c.Description || a.Start != c.Start || a.End != c.End
                || a.AllDay != c.AllDay || a.LabelId != c.LabelId || a.StatusId != c.StatusId || a.HasReminder != c.HasReminder
                || !a.ResourceIds.SequenceEqual(c.ResourceIds) || a.RecurrenceInfo != c.RecurrenceInfo || IsNewAppointment;
        }

        protected virtual void ApplyCustomFieldsValues() { }

        /// <summary>Riporta la copia nell'appuntamento (inserendolo se nuovo).</summary>
        public void ApplyChanges()
        {
            if (!IsAppointmentChanged()) return;
            ApplyCustomFieldsValues();
            if (IsNewAppointment)
            {
                var campi = SourceAppointment.CustomFields;
                SourceAppointment.Assegna(EditedAppointmentCopy);
                foreach (var n in EditedAppointmentCopy.CustomFields.Nomi.ToList()) if (campi[n] == null) campi[n] = EditedAppointmentCopy.CustomFields[n];
                if (_control.Storage.Inserisci(SourceAppointment)) IsNewAppointment = false;
            }
            else
            {
                var campi = new CustomFieldCollection();
                campi.CopiaDa(SourceAppointment.CustomFields);
                var nuovo = EditedAppointmentCopy.Copy();
                nuovo.CustomFields.CopiaDa(campi);
                _control.Storage.Modifica(SourceAppointment, nuovo);
            }
        }

        public void DeleteAppointment() { if (!IsNewAppointment) _control.Storage.Cancella(SourceAppointment); }

        public Appointment PrepareToRecurrenceEdit() => EditedAppointmentCopy.Copy();
        public void ApplyRecurrence(Appointment pattern) { EditedAppointmentCopy.RecurrenceInfo = pattern.RecurrenceInfo; EditedAppointmentCopy.Type = pattern.Type; }
        public void RemoveRecurrence() { EditedAppointmentCopy.RecurrenceInfo = null; EditedAppointmentCopy.Type = AppointmentType.Normal; }
    }

    /// <summary>
    /// Ricorrenza di un appuntamento: giornaliera, settimanale o mensile, ogni quanti periodi e
    /// quante volte. OK la scrive nella serie (pattern), Rimuovi dà Abort.
    /// </summary>
    public class AppointmentRecurrenceForm : XtraForm
    {
        private readonly ComboBox comboTipo = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(12, 12), Width = 120 };
        private readonly NumericUpDown spinOgni = new NumericUpDown { Minimum = 1, Maximum = 99, Location = new Point(190, 12), Width = 50 };
        private readonly NumericUpDown spinVolte = new NumericUpDown { Minimum = 1, Maximum = 999, Value = 10, Location = new Point(190, 42), Width = 50 };

        public AppointmentRecurrenceForm(Appointment pattern, DayOfWeek firstDayOfWeek, AppointmentFormController controller)
        {
            Text = "Ricorrenza";
            Size = new Size(360, 150);
            comboTipo.Items.AddRange(new object[] { "Giornaliera", "Settimanale", "Mensile" });
            var tipi = new[] { "Daily", "Weekly", "Monthly" };
            var attuale = pattern.Type == AppointmentType.Pattern && !string.IsNullOrEmpty(pattern.RecurrenceInfo) ? XElement.Parse(pattern.RecurrenceInfo) : null;
            comboTipo.SelectedIndex = Math.Max(0, Array.IndexOf(tipi, (string)attuale?.Attribute("Type")));
            if (attuale != null) { spinOgni.Value = (int)attuale.Attribute("Periodicity"); spinVolte.Value = (int)attuale.Attribute("OccurrenceCount"); }
            var ok = new SimpleButton { Text = "OK", Location = new Point(100, 80) };
            var annulla = new SimpleButton { Text = "Annulla", DialogResult = DialogResult.Cancel, Location = new Point(180, 80) };
            var rimuovi = new SimpleButton { Text = "Rimuovi", DialogResult = DialogResult.Abort, Location = new Point(260, 80), Enabled = attuale != null };
            ok.Click += (s, e) =>
            {
                pattern.Type = AppointmentType.Pattern;
                pattern.RecurrenceInfo = new XElement("RecurrenceInfo", new XAttribute("Type", tipi[comboTipo.SelectedIndex]),
                    new XAttribute("Periodicity", (int)spinOgni.Value), new XAttribute("OccurrenceCount", (int)spinVolte.Value)).ToString();
                DialogResult = DialogResult.OK;
            };
            Controls.AddRange(new System.Windows.Forms.Control[] { comboTipo, new LabelControl { Text = "ogni", Location = new Point(150, 15) }, spinOgni,
                new LabelControl { Text = "volte", Location = new Point(150, 45) }, spinVolte, ok, annulla, rimuovi });
            AcceptButton = ok;
            CancelButton = annulla;
        }
    }

    /// <summary>Combo delle voci dell'archivio (etichette o stati).</summary>
    public abstract class AppointmentListEdit<T> : ImageComboBoxEdit where T : class
    {
        private SchedulerStorage _storage;
        public SchedulerStorage Storage { get { return _storage; } set { _storage = value; Riempi(); } }
        protected abstract IEnumerable<T> Voci { get; }
        private void Riempi()
        {
            Properties.Items.Clear();
            if (_storage != null) foreach (var v in Voci) Properties.Items.Add(new ImageComboBoxItem(v.ToString(), v, -1));
        }
    }

    public class AppointmentLabelEdit : AppointmentListEdit<AppointmentLabel>
    {
        protected override IEnumerable<AppointmentLabel> Voci => Storage.Appointments.Labels;
        public AppointmentLabel Label { get { return EditValue as AppointmentLabel; } set { EditValue = value; } }
    }

    public class AppointmentStatusEdit : AppointmentListEdit<AppointmentStatus>
    {
        protected override IEnumerable<AppointmentStatus> Voci => Storage.Appointments.Statuses;
        public AppointmentStatus Status { get { return EditValue as AppointmentStatus; } set { EditValue = value; } }
    }

    /// <summary>
    /// Elenco a spunta delle risorse del controllo agenda: segue le risorse dell'archivio; togliere la
    /// spunta nasconde la risorsa e i suoi appuntamenti (non in quello di AppointmentResourcesEdit).
    /// </summary>
    public class ResourcesCheckedListBoxControl : CheckedListBoxControl
    {
        private SchedulerControl _schedulerControl;
        public bool CheckOnClick { get; set; } = true;

        public ResourcesCheckedListBoxControl() { Spuntato = i => Applica(false); }

        public SchedulerControl SchedulerControl
        {
            get { return _schedulerControl; }
            set
            {
                if (_schedulerControl?.Storage != null) _schedulerControl.Storage.Ricaricato -= Riempi;
                _schedulerControl = value;
                if (value?.Storage != null) value.Storage.Ricaricato += Riempi;
                Riempi(null, null);
            }
        }

        private void Riempi(object sender, EventArgs e)
        {
            Items.BeginUpdate();
            Items.Clear();
            if (_schedulerControl?.Storage != null)
                foreach (var r in _schedulerControl.Storage.Resources.Items)
                    Items.Add(new CheckedListBoxItem(new ResourceCheckedListBoxItem(r), r.Caption) { CheckState = r.Visible ? CheckState.Checked : CheckState.Unchecked });
            Items.EndUpdate();
        }

        /// <summary>Le spunte date alle voci diventano la visibilità delle risorse.</summary>
        private void Applica(bool ridisegna)
        {
            foreach (var i in Items) ((ResourceCheckedListBoxItem)i.Value).Resource.Visible = i.CheckState == CheckState.Checked;
            if (ridisegna) Items.Changed?.Invoke();
            _schedulerControl?.Mostra();
        }

        public void BeginUpdate() { }
        public void EndUpdate() { Applica(true); }
    }

    /// <summary>Elemento dell'elenco delle risorse: la risorsa mostrata.</summary>
    public class ResourceCheckedListBoxItem
    {
        public ResourceCheckedListBoxItem(Resource resource) { Resource = resource; }
        public Resource Resource { get; private set; }
        public override string ToString() => Resource.Caption;
    }

    public class RepositoryItemAppointmentResourcesEdit : DevExpress.XtraEditors.Repository.RepositoryItemPopupContainerEdit
    {
        public ResourcesCheckedListBoxControl ResourcesCheckedListBoxControl { get; } = new ResourcesCheckedListBoxControl();
        public event CancelEventHandler Validating;
        internal void OnValidating(object sender, CancelEventArgs e) { Validating?.Invoke(sender, e); }
    }

    /// <summary>
    /// Scelta delle risorse di un appuntamento: il pulsante apre l'elenco a spunta delle risorse dell'agenda,
    /// spuntate quelle dell'appuntamento. Alla chiusura Properties.Validating convalida le spunte, che diventano
    /// ResourceIds; se la convalida è annullata InvalidValue dà il testo dell'errore, che si mostra, e la scelta
    /// resta quella di prima. EditValue: i nomi delle risorse scelte.
    /// </summary>
    public class AppointmentResourcesEdit : PopupContainerEdit
    {
        private SchedulerControl _schedulerControl;

        protected override DevExpress.XtraEditors.Repository.RepositoryItem CreateRepositoryItem() => new RepositoryItemAppointmentResourcesEdit();

        public new RepositoryItemAppointmentResourcesEdit Properties => (RepositoryItemAppointmentResourcesEdit)base.Properties;
        public ResourcesCheckedListBoxControl ResourcesCheckedListBoxControl => Properties.ResourcesCheckedListBoxControl;
        public AppointmentResourceIdCollection ResourceIds { get; } = new AppointmentResourceIdCollection();

        public AppointmentResourcesEdit()
        {
            // Le risorse scelte si mostrano per nome, "(None)" se non ce n'è nessuna.
            ResourceIds.Aggiornata += (s, e) => EditValue = ResourceIds.Count == 0 ? "(None)" : string.Join(", ", ResourceIds.Select(id => _schedulerControl?.Storage?.Resources.Items.FirstOrDefault(r => Equals(r.Id, id))?.Caption ?? Convert.ToString(id)));
            // Qui le spunte sono le risorse dell'appuntamento: non nascondono né mostrano risorse nell'agenda.
            ResourcesCheckedListBoxControl.Spuntato = null;
            Properties.PopupControl = new PopupContainerControl();
            Properties.PopupControl.Controls.Add(ResourcesCheckedListBoxControl);
            QueryPopUp += (s, e) => Riempi();
            QueryResultValue += (s, e) => { Scegli(); e.Value = EditValue; };
        }

        public SchedulerControl SchedulerControl
        {
            get { return _schedulerControl; }
            set { _schedulerControl = value; }
        }

        public event InvalidValueExceptionEventHandler InvalidValue;

        // Le risorse si scelgono solo dall'elenco.
        internal override void OnPropertiesChanged() { base.OnPropertiesChanged(); TextBox.ReadOnly = true; }

        private void Riempi()
        {
            ResourcesCheckedListBoxControl.Items.BeginUpdate();
            ResourcesCheckedListBoxControl.Items.Clear();
            if (_schedulerControl?.Storage != null)
                foreach (var r in _schedulerControl.Storage.Resources.Items)
                    ResourcesCheckedListBoxControl.Items.Add(new CheckedListBoxItem(new ResourceCheckedListBoxItem(r), r.Caption) { CheckState = ResourceIds.Contains(r.Id) ? CheckState.Checked : CheckState.Unchecked });
            ResourcesCheckedListBoxControl.Items.EndUpdate();
        }

        private void Scegli()
        {
            var convalida = new CancelEventArgs();
            Properties.OnValidating(this, convalida);
            if (convalida.Cancel)
            {
                var errore = new InvalidValueExceptionEventArgs("Valore non valido.", EditValue);
                InvalidValue?.Invoke(this, errore);
                // Il messaggio si mostra a tendina chiusa: mostrato mentre si chiude, il clic seguente andrebbe perso.
                BeginInvoke((Action)(() => XtraMessageBox.Show(FindForm(), errore.ErrorText)));
                return;
            }
            ResourceIds.BeginUpdate();
            ResourceIds.Clear();
            ResourceIds.AddRange(ResourcesCheckedListBoxControl.Items.Where(i => i.CheckState == CheckState.Checked).Select(i => (object)((ResourceCheckedListBoxItem)i.Value).Resource.Id));
            ResourceIds.EndUpdate();
        }
    }

    public class WeekDaysCheckEdit : System.Windows.Forms.Control, ISupportInitialize
    {
        public void BeginInit() { }
        public void EndInit() { }
        public DevExpress.Utils.AppearanceObject Appearance { get; } = new DevExpress.Utils.AppearanceObject();
        public event EventHandler WeekDaysChanged;
        private WeekDays _weekDays;
        public WeekDays WeekDays { get { return _weekDays; } set { _weekDays = value; WeekDaysChanged?.Invoke(this, EventArgs.Empty); } }
        public DayOfWeek FirstDayOfWeek { get; set; }
    }

    /// <summary>Calendario che sceglie la data iniziale del controllo agenda.</summary>
    public class DateNavigator : System.Windows.Forms.Control, ISupportInitialize
    {
        private readonly MonthCalendar _calendario = new MonthCalendar { MaxSelectionCount = 1 };
        private SchedulerControl _schedulerControl;

        public DateNavigator()
        {
            Controls.Add(_calendario);
            _calendario.DateSelected += (s, e) => { if (_schedulerControl != null) _schedulerControl.GoToDate(e.Start); };
        }

        public SchedulerControl SchedulerControl
        {
            get { return _schedulerControl; }
            set { _schedulerControl = value; if (value != null) _calendario.SetDate(value.Start); }
        }

        public DateEditCalendarViewType View { get; set; }
        public BorderStyles BorderStyle { get; set; }
        public void BeginInit() { }
        public void EndInit() { }
    }
}
