using System;

namespace TalviTra.Scheduler
{
    /// <summary>
    /// Parametro contenente le informazioni sull'evento AutomaticAppointmentLoad
    /// </summary>
    public class AutomaticAppointmentsLoadEventArgs : EventArgs
    {
        /// <summary>
        /// Carries no data; subscribers learn only that the automatic appointments were loaded.
        /// </summary>
        public AutomaticAppointmentsLoadEventArgs()
        {
        }
    }
}
