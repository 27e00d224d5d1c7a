/*
 * Hosts two chart controls on a tab control with hidden headers, so only one chart shows at a
 * time; SelectChart picks the page from a task Guid, and Refresh updates both charts.
 */
using System;
using DevExpress.XtraEditors;

namespace TalviTra.Controls
{
  public partial class ChartHome : XtraUserControl
  {
    private Guid selectedTask ;

    public Guid SelectedTask 
    {
      get { return selectedTask; }
      set { selectedTask = value; } 
    }

    public ChartHome()
    {
      InitializeComponent();
    }

    public void SelectChart(Guid guid)
    {
      selectedTask = guid;
      // Only an exact match with this fixed Guid shows the first page; any other value, Guid.Empty
      // included, shows the second.
      if (guid.CompareTo(new Guid("fac32477-c328-4412-8028-dd3faae51714")) == 0) 
          xtraTabControl.SelectedTabPage = xtraTabPageFatturato;
      else 
          xtraTabControl.SelectedTabPage = xtraTabPageOrdinato;
    }

    public override void Refresh()
    {
      base.Refresh();
      // Both charts are refreshed, including the hidden one.
      andamentoFatturatoHome.Refresh();
      andamentoOrdinatoHome.Refresh();
    }
  }
}
