/*
 * Event data for a tile double-click that carries FiltroData and MostraVendite, both set only in
 * the constructor.
 */
using System;

namespace DMTStoragePanel.Controls
{
  public class TileDoubleClickArgs : EventArgs
  {
    public DateTime FiltroData { get; private set; }
    public bool MostraVendite { get; private set; }

    public TileDoubleClickArgs(DateTime filtroData, bool mostraVendite)
    {
      FiltroData = filtroData;
      MostraVendite = mostraVendite;
    }
  }
}
