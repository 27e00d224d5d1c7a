using System;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.UI;

namespace TalviTra.Scheduler
{
    /// <summary>
    /// Controller per la gestione della Custom Form
    /// </summary>
    public class CustomAppointmentFormController : AppointmentFormController
    {
        #region " PUBLIC PROPERTY "

        /// <summary>
        /// Accedi al proprietario
        /// </summary>
        public int? Owner
        {
            // A direct cast: it throws if the stored field is DBNull rather than null, unlike Firm
            // below.
            get { return (int?)EditedAppointmentCopy.CustomFields["Owner"]; }
            set { EditedAppointmentCopy.CustomFields["Owner"] = value; }
        }


        /// <summary>
        /// Accedi all'azienda
        /// </summary>
        public int? Firm
        {
            // Firm may come back as DBNull from the data source, so it is mapped to null before
            // the cast, which would otherwise throw.
            get {
                if (EditedAppointmentCopy.CustomFields["Firm"] == DBNull.Value)
                    return null;

                return (int?)EditedAppointmentCopy.CustomFields["Firm"]; 
            }
            set { EditedAppointmentCopy.CustomFields["Firm"] = value; }
        }

        /// <summary>
        /// Accedi all'indicatore riservato
        /// </summary>
        public bool? Private
        {
            get { return (bool?)EditedAppointmentCopy.CustomFields["Private"]; }
            set { EditedAppointmentCopy.CustomFields["Private"] = value; }
        }

        #endregion

        #region " PRIVATE PROPERTY "

        /// <summary>
        /// Accedi al proprietario sorgente
        /// </summary>
        private int? SourceOwner
        {
            // Reads the unedited appointment, so it can be compared with Owner on the working
            // copy.
            get { return (int?)SourceAppointment.CustomFields["Owner"]; }
            set { SourceAppointment.CustomFields["Owner"] = value; }
        }


        /// <summary>
        /// Accedi all'azienda sorgente
        /// </summary>
        private int? SourceFirm
        {
            // Same DBNull-to-null mapping as Firm, so the two can be compared as int? in
            // IsAppointmentChanged.
            get { 
                if (SourceAppointment.CustomFields["Firm"] == DBNull.Value)
                    return null;

                return (int?)SourceAppointment.CustomFields["Firm"];
            }
            set { SourceAppointment.CustomFields["Firm"] = value; }
        }

        /// <summary>
        /// Accedi all'indicatore riservato sorgente
        /// </summary>
        private bool? SourcePrivate
        {
            // Like SourceOwner, a DBNull value here makes the cast throw.
            get { return (bool?)SourceAppointment.CustomFields["Private"]; }
            set { SourceAppointment.CustomFields["Private"] = value; }
        }

        #endregion

        #region " COSTRUTTORI "

        /// <summary>
        /// Costruttore con ereditarietà padre
        /// </summary>
        /// <param name="control">controllo Scheduler</param>
        /// <param name="appointment">Appuntamento</param>
        public CustomAppointmentFormController(SchedulerControl control, Appointment appointment)
            : base(control, appointment)
        {

        }

        #endregion

        #region " PUBLIC METHODS "

        /// <summary>
        /// Restituisce un valore che identifica se l'appuntamento è stato modificato
        /// </summary>
        /// <returns>True/False</returns>
        public override bool IsAppointmentChanged()
        {
            // Verifica i valori attuali con quelli pre modifica
            if (base.IsAppointmentChanged())
                return true;

            // E i campo predefiniti?
            if (SourceFirm != Firm)
                return true;

            // Nullable comparison: null equals null, and null differs from any value.
            if (SourceOwner != Owner)
                return true;

            // Without these checks, editing only owner, firm or private would leave the form
            // thinking nothing changed, and the edit would be dropped.
            if (SourcePrivate != Private)
                return true;

            // Reached only when the standard fields and all three custom fields match the source.
            return false;
        }

        /// <summary>
        /// Applica i valori dei campi predefiniti
        /// </summary>
        protected override void ApplyCustomFieldsValues()
        {
            // Copies the custom fields from the edited copy back to the source appointment; they
            // are not carried over by the standard field copy.
            SourceOwner = Owner;
            SourceFirm = Firm;
            SourcePrivate = Private;
        }

        #endregion
    }
}
