/*
 * Declares the delegate types for scheduler events, the FilterType choice, the base view contract
 * that the choice and main view interfaces extend, and a wrapper for a native window typed as
 * object.
 */
using System.Windows.Forms;
namespace TalviTra.Scheduler {
    public delegate void AppointmentModifyRequestEventHandler(object sender, AppointmentModifyRequestEventArgs e);
    public delegate void AppointmentStorageModifiedEventHandler(object sender, AppointmentStorageModifiedEventArgs e);
    public delegate void AppointmentStorageReloadEventHandler(object sender, AppointmentStorageReloadEventArgs e);
    public delegate void AutomaticAppointmentsLoadEventHandler(object sender, AutomaticAppointmentsLoadEventArgs e);
    public delegate void CurrentAppointmentChangedEventHandler(object sender, CurrentAppointmentChangedEventArgs e);
    public delegate void RequestViewChangeEventHandler(object sender, RequestViewChangeEventArgs args);
    public delegate void AppointmentEditEventHandler(object sender, AppointmentEditEventArgs e);
    /// <summary>
    /// Returned by ISchedulerMainView.CurrentFilter.
    /// </summary>
    public enum FilterType { Private, Public, Both }
    public interface ISchedulerView {
        /// <summary>
        /// The setter lets a controller and a view be wired to each other after construction, while
        /// ISchedulerController holds the matching view references.
        /// </summary>
        ISchedulerController Controller { get; set; }

        void Initialize ();
        void Deinitialize ();
        void AttachTo (Control control);
    }
    public interface ISchedulerWindow {
        object NativeWindow { get; }
    }
}
