/*
 * Persists a task subcategory through XPO with a description, image resource name and position,
 * links it to a parent TaskCategory and exposes the Task objects associated with it; a two-value
 * enum of function initial states follows.
 */
using System.ComponentModel;
using DevExpress.Xpo;

namespace Lorbemex.OBRAZO.Navigator {
    /// <summary>
    /// XPO maps this class to the storage name given here instead of the class name.
    /// </summary>
    [PersistentAttribute("XpoTaskSubCategory")]
    public class TaskSubCategory : ObrazoXPBaseObject {
        string _description;
        TaskCategory _taskCategory;
        string _imageResourceName;
        int _position;
        public TaskSubCategory() {
        }
        public TaskSubCategory(Session session)
            : base(session) {
        }
        public string Description {
            get {
                return _description;
            }
            set {
                _description = value;
            }
        }
        public string ImageResourceName {
            get {
                return _imageResourceName;  
            }
            set {
                _imageResourceName = value;
            }
        }
        public int Position {
            get{
                return _position;
            }
            set {
                _position = value;
            }
        }
        /// <summary>
        /// The association name pairs this reference with the matching collection on TaskCategory,
        /// so both ends must use the same string.
        /// </summary>
        [Association("TaskCategoryTaskSubCategories")]
        public TaskCategory ParentCategory {
            get {
                return _taskCategory;
            }
            set {
                _taskCategory = value;
            }
        }
        /// <summary>
        /// The string passed to GetCollection must equal this property's name, because XPO finds
        /// the association through that member.
        /// </summary>
        [Association("TasksTaskSubCategories", typeof(Task))]
        public XPCollection Tasks {
            get {
                return GetCollection("Tasks");
            }
        }
    }
    public enum FunctionInitialState {
        Default,
        New
    }
}
