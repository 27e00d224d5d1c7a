using System;
using DevExpress.XtraScheduler;

namespace TalviTra.Scheduler
{
    /// <summary>
    /// Parametro contenente le informazioni sulla modifica dell'appuntamento corrente evento
    /// </summary>
    public class CurrentAppointmentChangedEventArgs : EventArgs
    {
        /// <summary>
        /// Appuntamento corrente
        /// </summary>
        private Appointment currentAppointment;
         
        /// <summary>
        /// Costruttore
        /// </summary>
        /// <param name="currentAppointment">Appuntamento corrente</param>
        public CurrentAppointmentChangedEventArgs(Appointment currentAppointment)
        {
            // Stored as passed; a null appointment is neither checked nor rejected here.
            this.currentAppointment = currentAppointment;
        }

        /// <summary>
        /// Appuntamento corrente
        /// </summary>
        public Appointment CurrentAppointment
        {
            // Read-only, so handlers see the appointment but cannot swap it for another.
            get { return currentAppointment; }
        }
    }
}
