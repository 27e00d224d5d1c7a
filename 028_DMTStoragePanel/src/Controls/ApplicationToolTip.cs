/*
 * Combines a tray NotifyIcon and a DevExpress AlertControl into one component that shows pop-up
 * alerts and passes on what the user does with them. InitializeComponent creates both controls
 * inside a private container. It makes the tray icon visible at once and wires up the handlers. A
 * double-click on the icon is raised again as DoubleClick, a right-button release opens
 * ContextMenu at the cursor, and a click on an alert becomes BalloonTipClicked unless
 * ErroNotification is set. Disposing the component disposes the container, and with it both inner
 * controls.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace DMTStoragePanel.Controls
{
  public class ApplicationToolTip : Component
  {
    #region Fields

    /// <summary>
    /// Optional; when it is null, a right-click on the tray icon does nothing.
    /// </summary>
    private PopupMenu contextMenu;
    private IContainer components;
    private NotifyIcon notifyIcon;
    private AlertControl alertControl;

    public event EventHandler BalloonTipClicked;

    public event EventHandler DoubleClick;

    #endregion Fields

    #region Constructors

    public ApplicationToolTip()
    {
      InitializeComponent();
    }

    public ApplicationToolTip(IContainer container)
    {
      // Adding the component to the host container before building it means the container disposes
      // it along with its own components.
      container.Add(this);
      InitializeComponent();
    }

    #endregion Constructors

    #region Properties

    public string Title { get; set; }

    public string Content { get; set; }

    public System.Drawing.Image ContentImage { get; set; }

    public PopupMenu ContextMenu
    {
      get { return this.contextMenu; }
      set { this.contextMenu = value; }
    }

    [DefaultValue("10000")]
    public int AutoPopDelay
    {
      // There is no backing field: the value is stored only in the alert control's AutoFormDelay.
      get { return this.alertControl.AutoFormDelay; }
      set { this.alertControl.AutoFormDelay = value; }
    }

    public System.Drawing.Icon TrayIcon
    {
      get { return notifyIcon.Icon; }
      set { notifyIcon.Icon = value; }
    }

    public string TrayText
    {
      get { return notifyIcon.Text; }
      set { notifyIcon.Text = value; }
    }

    protected AlertControl AlertControl
    {
      get { return alertControl; }
    }

    /// <summary>
    /// When true, alert clicks are swallowed instead of raising BalloonTipClicked; only derived
    /// classes can set it.
    /// </summary>
    protected bool ErroNotification { get; set; }

    #endregion Properties

    #region Methods

    public virtual void ShowError()
    {
      // Title and Content are read when this is called, so set them first; the alert has no owner
      // form.
      this.alertControl.Show((Form)null, Title, Content);
    }

    private void OnBalloonTipClicked(EventArgs e)
    {
      // Copying the delegate to a local means the null check and the call use the same subscriber
      // list.
      EventHandler handler = BalloonTipClicked;
      if(handler != null)
      {
        handler(this, e);
      }
    }

    private void OnDoubleClick(EventArgs e)
    {
      EventHandler handler = DoubleClick;
      if(handler != null)
      {
        handler(this, e);
      }
    }

    private void notifyIcon_DoubleClick(object sender, EventArgs e)
    {
      OnDoubleClick(e);
    }

    private void notifyIcon_MouseUp(object sender, MouseEventArgs e)
    {
      if(e.Button == MouseButtons.Right && this.ContextMenu != null)
      {
        this.ContextMenu.ShowPopup(Cursor.Position);
      }
    }

    private void alertControl_AlertClick(object sender, AlertClickEventArgs e)
    {
      if(!ErroNotification)
        OnBalloonTipClicked(e);
    }

    private void alertControl_BeforeFormShow(object sender, AlertFormEventArgs e)
    {
      // Every alert form is set to 400 by 100 pixels just before it appears, which overrides the
      // size the alert control would choose.
      e.AlertForm.Size = new System.Drawing.Size(400, 100);
    }

    protected override void Dispose(bool disposing)
    {
      if(disposing && components != null) { components.Dispose(); }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      components = new Container();

      notifyIcon = new NotifyIcon(components);

      alertControl = new AlertControl(components);

      notifyIcon.Visible = true;
      notifyIcon.DoubleClick += notifyIcon_DoubleClick;
      notifyIcon.MouseUp += notifyIcon_MouseUp;

      alertControl.AllowHtmlText = true;
      alertControl.AlertClick += alertControl_AlertClick;
      alertControl.BeforeFormShow += alertControl_BeforeFormShow;
    }

    #endregion Methods
  }
}
