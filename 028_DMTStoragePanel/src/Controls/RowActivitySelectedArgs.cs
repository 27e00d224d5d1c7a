/*
 * Event data telling handlers whether a row's activity is selected and what state it has; both
 * values are fixed at construction because their setters are private.
 */
using System;
using DMTStoragePanel.Model;


namespace DMTStoragePanel.Controls
{
    public class RowActivitySelectedArgs : EventArgs
    {
        public bool ActivitySelected { get; private set; }
        public TipoStatoAttivita StatoAttivita { get; private set; }

        public RowActivitySelectedArgs(bool activitySelected,TipoStatoAttivita statoAttivita)
        {
            ActivitySelected = activitySelected;
            StatoAttivita = statoAttivita;
        }
    }
}
