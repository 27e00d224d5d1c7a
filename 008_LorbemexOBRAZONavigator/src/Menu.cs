/*
 * Maps menus to table XpoMenu as a kind of Task. Tasks is the many side of MenuTasks and fills
 * from each Task.Menu assignment.
 */
#region
using DevExpress.Xpo;
#endregion


namespace Lorbemex.OBRAZO.Navigator
{
    [Persistent("XpoMenu")]
    public class Menu : Task
    {
        public Menu():
            base()
        {
        }

        public Menu(Session session) : base(session) { }

        [Association("MenuTasks", typeof (Task))]
        public XPCollection Tasks
        {
            get
            {
                return GetCollection("Tasks");
            }
        }
    } // class
} // namespace
