/*
 * Persists task categories in table XpoTaskCategory with a description, image resource name and
 * position, and links them to sub-categories and to tasks.
 */
#region
using DevExpress.Xpo;
#endregion

namespace Lorbemex.OBRAZO.Navigator
{
    [Persistent("XpoTaskCategory")]
    public class TaskCategory : ObrazoXPBaseObject
    {
        private string _description;
        private string _imageResourceName;


        public TaskCategory():base()
        {
        }

        public TaskCategory(Session session) : base(session) { }

        public string Description
        {
          get { return _description; }
          set { _description = value; }
        }

        public string ImageResourceName
        {
          get { return _imageResourceName; }
          set { _imageResourceName = value; }
        }
        private int _position;
        public int Position
        {
            get { return _position; }
            set { _position = value; }
        }
        
        [Association("TaskCategoryTaskSubCategories", typeof (TaskSubCategory))]
        public XPCollection SubCategories
        {
            get { return GetCollection("SubCategories"); }
        }

        /// <summary>
        /// Paired with Task.TaskCategories under the same association name, so the link is
        /// many-to-many and XPO keeps it in a separate link table; adding a category to a task
        /// shows up here as well.
        /// </summary>
        [Association("TasksTaskCategories", typeof(Task))]
        public XPCollection Tasks
        {
            get
            {
                return GetCollection("Tasks");
            }
        }
    } // class
} // namespace
