/*
 * Event data that pairs a list of modified objects with a SchedulerDataSet; both references are
 * stored as given, with no null check or copy.
 */
using System.Collections;

namespace TalviTra.Scheduler {
    public class AppointmentStorageModifiedEventArgs : System.EventArgs {
        private IList objects;
        private SchedulerDataSet dataSet;
        public AppointmentStorageModifiedEventArgs(IList objects, SchedulerDataSet dataSet) {
            this.objects = objects;
            this.dataSet = dataSet;
        }
        /// <summary>
        /// Objects is a non-generic IList, so handlers must cast each element.
        /// </summary>
        public IList Objects {
            get {
                return objects;
            }
        }
        public SchedulerDataSet DataSet {
            get {
                return dataSet;
            }
        }
    }
}
