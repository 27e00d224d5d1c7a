/*
 * Declares the contracts that link a scheduler controller to its views. The controller holds a
 * choice view and a general view, and each view points back through its own Controller property.
 * The choice view raises RequestViewChange and can switch its controls on or off. The main view
 * raises appointment events and exposes the DevExpress SchedulerControl, the current filter and
 * typed table adapters.
 */
using DevExpress.XtraScheduler;
namespace TalviTra.Scheduler {
    public interface ISchedulerController {
        ISchedulerView SchedulerView { get; set; }
        ISchedulerChoiceView SchedulerChoiceView { get; set; }

        void Initialize ();
        void Deinitialize ();
    }
}
namespace TalviTra.Scheduler
{

    /// <summary>
    /// Inherits Controller, Initialize, Deinitialize and AttachTo from ISchedulerView.
    /// </summary>
    public interface ISchedulerChoiceView : ISchedulerView
    {
        event RequestViewChangeEventHandler RequestViewChange;
        void EnableSchedulerControls();
        void DisableSchedulerControls();
    }
}
namespace TalviTra.Scheduler
{
    public interface ISchedulerMainView : ISchedulerView
    {
        event AppointmentStorageModifiedEventHandler AppointmentStorageModified;
        event AppointmentModifyRequestEventHandler AppointmentModifyRequest;
        event AutomaticAppointmentsLoadEventHandler AutomaticAppointmentsLoad;
        event CurrentAppointmentChangedEventHandler CurrentAppointmentChanged;
        event AppointmentEditEventHandler AppointmentEdit;

        SchedulerControl SchedulerControl { get; }
        FilterType CurrentFilter { get; }
        /// <summary>
        /// The view exposes the typed SchedulerDataSet adapters, so code that holds only the view
        /// can still reach the data tables.
        /// </summary>
        SchedulerDataSetTableAdapters.AppuntamentoTableAdapter AppuntamentoTableAdapter { get; }
        SchedulerDataSetTableAdapters.UtenteTableAdapter UtenteTableAdapter { get; }
        SchedulerDataSetTableAdapters.AppuntamentoEtichettaTableAdapter AppuntamentoEtichettaTableAdapter { get; }

        void ChangeView(object viewType);
        void ShowReadOnlyAppointmentMessage();
        void ShowOperationDeniedMessage();
        void SelectAppointment(Appointment appointment);
        void EditAppointment(Appointment appointment);
        
        void Activate();
        void Deactivate();
        void BeginUpdate ();
        void EndUpdate ();
        void ReloadData ();
    }
}
