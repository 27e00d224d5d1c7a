/*
 * Implements the IMenuLoadableControl members explicitly on this user control, passing name, size,
 * visibility and layout suspension straight to the inherited control, so code holding only the
 * interface drives the real control.
 */
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using System.Drawing;
using System.Windows.Forms;
using Lorbemex.Rss;
using DevExpress.XtraScheduler;
using DevExpress.Utils;
using TalviTra.Scheduler;

namespace TalviTra.Controls
{
  public partial class AppuntamentiHome : DevExpress.XtraEditors.XtraUserControl, IMenuLoadableOtherControl, IMenuLoadableControl, TalviTra.Scheduler.ISchedulerMainView, TalviTra.Scheduler.ISchedulerView
  {
    /// <summary>
    /// Being explicit, these members are reachable only through the interface, and base routes each
    /// to the inherited control member.
    /// </summary>
    string IMenuLoadableControl.Name
    {
      get
      {
        return base.Name;
      }
    }

    System.Drawing.Size IMenuLoadableControl.Size
    {
      get
      {
        return base.Size;
      }
      set
      {
        base.Size = value;
      }
    }

    bool IMenuLoadableControl.Visible
    {
      get
      {
        return base.Visible;
      }
      set
      {
        base.Visible = value;
      }
    }

    /// <summary>
    /// Pair with ResumeLayout below, since layout stays suspended until resumed.
    /// </summary>
    void IMenuLoadableControl.SuspendLayout()
    {
      base.SuspendLayout();
    }

    void IMenuLoadableControl.ResumeLayout(bool performLayout)
    {
      base.ResumeLayout(performLayout);
    }
  }
}
