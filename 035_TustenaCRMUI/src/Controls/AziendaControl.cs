/*
 * Shows a grid of Azienda rows bound through a BindingSource, with an editable checkbox column for
 * Selezionata and a read-only Anagrafica column. Checking a box commits the value to the bound row
 * and raises SelezioneChanged. Callers then read AziendeSelezionate or call Valida, and both
 * filter the same bound list on Selezionata.
 */
using DevExpress.XtraEditors.Controls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using TustenaCRMUI.Model;

namespace TustenaCRMUI.Controls
{
  public class AziendeSelezionateChangedEventArgs : EventArgs
  {
    public IList<Azienda> AziendeSelezionate { get; private set; }

    public IList<int> IDAziendeDeselezionate { get; private set; }

    public AziendeSelezionateChangedEventArgs(IList<Azienda> aziendeSelezionate, IList<int> idAziendeDeselezionate)
    {
      this.AziendeSelezionate = aziendeSelezionate;
      this.IDAziendeDeselezionate = idAziendeDeselezionate;
    }
  }

  public partial class AziendaControl : DevExpress.XtraEditors.XtraUserControl
  {
    /// <summary>
    /// Requires DataSource to hold an IList&lt;Azienda&gt;. ToList returns a new list, so adding or
    /// removing items in the result does not change the grid rows.
    /// </summary>
    public IList<Azienda> AziendeSelezionate
    {
      get
      {
        return ((IList<Azienda>)bindingSourceAziende.DataSource).Where(a => a.Selezionata).Select(a => a).ToList();
      }
    }

    public event EventHandler SelezioneChanged;

    public object DataSource
    {
      get
      {

        return this.bindingSourceAziende.DataSource;
      }
      set
      {
       this.bindingSourceAziende.DataSource = value;
      }
    }

    public AziendaControl()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Returns true when at least one bound row has Selezionata set. For example, three rows with
    /// one checked give true, and none checked gives false.
    /// </summary>
    internal bool Valida()
    {
      return ((IList<Azienda>) bindingSourceAziende.DataSource).Where(a => a.Selezionata).Count() > 0;
    }

    private void OnSelezioneChanged(EventArgs e)
    {
      EventHandler h = this.SelezioneChanged;
      if (h != null)
      {
       h(this, e);
      }
    }

    /// <summary>
    /// This fires when the checkbox editor changes; the editor value is posted to the bound
    /// Selezionata value before subscribers are notified.
    /// </summary>
    private void repositoryItemCheckEditSeleziona_CheckedChanged(object sender, EventArgs e)
    {
      if (sender is DevExpress.XtraEditors.BaseEdit)
      {
        gridViewAziende.PostEditor();
      }
      OnSelezioneChanged(EventArgs.Empty);
    }
  }
}
