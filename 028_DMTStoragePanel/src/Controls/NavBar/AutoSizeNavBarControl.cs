/*
 * Nav bar that sets its own height to fit its content and keeps the hosting group container
 * scrollable. After each layout change outside loading and design mode, DoResize recalculates the
 * groups and takes the lowest bottom edge as the new height. OnResize then copies that height into
 * the parent container's minimum scroll size.
 */
using DevExpress.XtraNavBar;
using DevExpress.XtraNavBar.ViewInfo;
using System;
using System.Drawing;

namespace DMTStoragePanel.Controls.NavBar
{
  public class AutoSizeNavBarControl : NavBarControl
  {
    public AutoSizeNavBarControl() : base()
    {
      this.AllowSelectedLink = true;
    }

    public override void LayoutChanged()
    {
      base.LayoutChanged();
      if (!this.IsLoading && !this.DesignMode)
      {
        DoResize();
      }
    }

    protected override void RaiseHotTrackedLinkChanged(NavBarItemLink link)
    {
      base.RaiseHotTrackedLinkChanged(link);
      if (!this.DesignMode)
      {
        // Repainting on every hot-track change keeps the hover highlight in step with the mouse.
        this.Invalidate();
      }
    }

    protected override void OnResize(EventArgs e)
    {
      base.OnResize(e);
      var scrollableCtrl = this.Parent as NavBarGroupControlContainer;
      if (scrollableCtrl != null)
      {
        scrollableCtrl.AutoScrollMinSize = new Size(0, this.Size.Height);
        if (scrollableCtrl.OwnerGroup != null)
        {
          scrollableCtrl.OwnerGroup.GroupClientHeight = 0;
        }
      }
    }

    private void DoResize()
    {
      // The navigation-pane view is left at whatever size it has.
      if (this.ViewInfo is DevExpress.XtraNavBar.ViewInfo.NavigationPaneViewInfo)
      {
        return;
      }

      // Clearing and recalculating against ClientRectangle gives fresh group bounds; stale view
      // info would measure the previous layout.
      this.ViewInfo.Clear();
      this.ViewInfo.Calc(this.ClientRectangle);
      int height = 0;
      foreach (NavGroupInfoArgs gInfo in ViewInfo.Groups)
      {
        if (gInfo.CanDrawGroupClient)
        {
          if (gInfo.LastLinkBounds.Bottom > height)
            height = gInfo.ClientInfoBounds.Bottom;
        }
        else
        {
          if (gInfo.CaptionClientBounds.Bottom > height)
            height = gInfo.CaptionClientBounds.Bottom;
        }
      }
      // If no group gives a positive bottom edge, for example when there are no groups, the size
      // is kept as it is rather than collapsing to zero.
      if (height > 0)
      {
        Size = new System.Drawing.Size(Size.Width, height);
      }
    }
  }
}
