/*
 * Event data that carries one DevExpress scheduler Appointment. The appointment is set once in the
 * constructor and exposed only through a read-only property.
 */
#region usings
using System;
using DevExpress.XtraScheduler;
#endregion

namespace TalviTra.Scheduler
{
    #region AppointmentEditEventArgs
    public class AppointmentEditEventArgs : EventArgs
    {
        #region Fields
        #endregion
        /// <summary>
        /// Whatever the constructor receives, null included, is passed through unchanged.
        /// </summary>
        private Appointment currentAppointment;
        #region Ctors
        public AppointmentEditEventArgs(Appointment currentAppointment)
        {
            this.currentAppointment = currentAppointment;
        }
        #endregion
        #region Properties
        public Appointment CurrentAppointment
        {
            get { return currentAppointment; }
        } 
        #endregion
    }
    #endregion
}
