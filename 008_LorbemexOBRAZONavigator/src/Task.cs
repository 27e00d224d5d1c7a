/*
 * Persists navigator entries in table XpoTask: the plain string and int properties become columns,
 * while the two image fields live only in memory. Each task belongs to at most one Menu through
 * MenuTasks, and to any number of categories and sub-categories through two collections that
 * GetCollection creates. Menu and ReportTask derive from it, so their rows extend this one.
 */
#region
using System.Drawing;
using DevExpress.Xpo;
#endregion

namespace Lorbemex.OBRAZO.Navigator
{
    [Persistent("XpoTask")]
    public class Task : ObrazoXPBaseObject
    {
        private string _name;
        private string _description;
        private string _imageResourceName;
        private Menu _menu;
        private byte[] _imageByteArray;
        private Image _image;
        private int _position;
        private int _idfunzione;
        private FunctionInitialState _functionInitialState;

        public Task():
            base()
        {
        }

        public Task(Session session) : base(session) { }

        public int Idfunzione
        {
            get { return _idfunzione; }

            set { _idfunzione = value; }
        }

        public FunctionInitialState FunctionInitialState
        {
            get { return _functionInitialState; }

            set { _functionInitialState = value; }
        }

        public int Position
        {
            get { return _position; }
            set { _position = value; }
        }
        
        public string Name
        {
          get { return _name; }
          set { _name = value; }
        }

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

        /// <summary>
        /// Marked NonPersistent, so neither image field is saved or loaded; both stay null until
        /// code sets them in memory.
        /// </summary>
        [NonPersistent]
        public byte[] ImageByteArray
        {
          get { return _imageByteArray; }
          set { _imageByteArray = value; }
        }

        [NonPersistent]
        public Image Image
        {
          get { return _image; }
          set { _image = value; }
        }


        /// <summary>
        /// Only this setter goes through SetPropertyValue, which records the change and keeps
        /// Menu.Tasks in step; every other property writes its field directly.
        /// </summary>
        [Association("MenuTasks")]
        public Menu Menu
        {
            get { return _menu; }
            set { SetPropertyValue("Menu", ref _menu, value); }
        }

        [Association("TasksTaskCategories", typeof (TaskCategory))]
        public XPCollection TaskCategories
        {
            get { return GetCollection("TaskCategories"); }
        }

        [Association("TasksTaskSubCategories", typeof(TaskSubCategory))]
        public XPCollection TaskSubCategories
        {
            get { return GetCollection("TaskSubCategories"); }

        }
    }
}
