/*
 * Contract for a detail control that raises CloseClicked and lets callers toggle its Firma detail
 * through SetDettaglioFirmaVisibility.
 */
using System;

namespace DMTStoragePanel.Controls
{
  public interface IDettaglioAttivitaControl
  {
    event EventHandler CloseClicked;
    void SetDettaglioFirmaVisibility(bool visible);
  }
}
