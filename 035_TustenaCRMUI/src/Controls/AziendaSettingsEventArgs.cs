/*
 * Event data carrying one AziendaSettings instance, which is set in the constructor and cannot be
 * replaced by subscribers.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using TustenaCRMUI.Model;

namespace TustenaCRMUI.Controls
{
  public class AziendaSettingsEventArgs : EventArgs
  {
  public AziendaSettings AziendaSettings { get; private set; }

   public AziendaSettingsEventArgs(AziendaSettings aziendaSettings)
   {
     this.AziendaSettings = aziendaSettings;
   }
 }
}
