/*
 * Event data for a request to modify a scheduler object. It carries the request type, the user id
 * and the object itself, and handlers can set Cancel to veto the request.
 */
namespace TalviTra.Scheduler {
    public class AppointmentModifyRequestEventArgs : System.EventArgs {
        private int userId;
        private object schedulerObject;
        private ModifyRequestType requestType;
        private bool cancel;
        public AppointmentModifyRequestEventArgs( ModifyRequestType requestType, int userId, object schedulerObject) {
            this.userId = userId;
            this.schedulerObject = schedulerObject;
            this.requestType = requestType;
            // Cancel starts false, so the request stands unless some handler sets it.
            cancel = false;
        }
        public int UserId { 
            get { 
                return userId; 
            }
        }
        public object SchedulerObject {
            get {
                return schedulerObject;
            }
        }
        public ModifyRequestType RequestType { 
            get { 
                return requestType; 
            }
        }
        /// <summary>
        /// This is the only settable member, so it is the one way a handler can report back to the
        /// code raising the event.
        /// </summary>
        public bool Cancel { 
            get { 
                return cancel; 
            } 
            set { 
                cancel = value; 
            } 
        }
    }
}
