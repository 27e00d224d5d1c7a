/*
 * Reports design mode for a control by testing whether the current process is named devenv, and
 * ORs that result with the same test for each parent up the chain.
 */
using System.Diagnostics;
using System.Windows.Forms;

namespace DMTStoragePanel.Controls
{
  public static class Extensions
  {
    public static bool IsInDesignMode(this Control control)
    {
      return ResolveDesignMode(control);
    }

    public static bool DesignMode
    {
      // The process name is queried again on every access.
      get { return (Process.GetCurrentProcess().ProcessName == "devenv"); }
    }

    private static bool ResolveDesignMode(Control control)
    {
      bool value = DesignMode;

      if (control.Parent != null)
      {
        value |= ResolveDesignMode(control.Parent);
      }

      return value;
    }
  }
}
