/*
 * Event data that gives handlers the SchedulerDataSet for a reload, stored unchanged from the
 * constructor and exposed read-only.
 */
namespace TalviTra.Scheduler {
    public class AppointmentStorageReloadEventArgs : System.EventArgs {
        private SchedulerDataSet dataSet;
        public AppointmentStorageReloadEventArgs(SchedulerDataSet dataSet) {
            this.dataSet = dataSet;
        }
        public SchedulerDataSet DataSet {
            get {
                return dataSet;
            }
        }
    }
}
