/*
 * Stores report tasks in table XpoReportTask with everything inherited from Task, plus
 * ImageSampleName, a plain string that XPO maps as an ordinary column.
 */
#region
using DevExpress.Xpo;
#endregion

namespace Lorbemex.OBRAZO.Navigator
{
    [Persistent("XpoReportTask")]
    public class ReportTask : Task
    {
        public ReportTask():
            base()
        {

        }
        public ReportTask(Session session) : base(session) { }
       private string _imageSampleName;

        public string ImageSampleName
        {
            get { return _imageSampleName; }

            set { _imageSampleName = value; }
        }
    }
}
