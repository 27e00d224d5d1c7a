/*
 * Supplies title-bar styling for a group control by reading live values from a FormContoCoperture:
 * its main group control, its print format's description as title, and its selected record's
 * display text as search text. Each property is computed on every read, so values follow the
 * form's current state.
 */
using DevExpress.XtraEditors;
using System.Drawing;

namespace TalviTra.Controls {
  public class GroupControlTitleStyleContoCoperture : IGroupControlTitleStyle {

    private Form.Contabilità.FormContoCoperture formContoCoperture;

    public GroupControlTitleStyleContoCoperture(Form.Contabilità.FormContoCoperture formContoCoperture) {
      this.formContoCoperture = formContoCoperture;
    }

    /// <summary>
    /// Starts as SearchEnable, the enum's zero value, until a caller sets it.
    /// </summary>
    public GroupControlTitleStyleState State { get; set; }

    #region IGroupControlTitleStyle

    public GroupControl GroupControl {
      get { return this.formContoCoperture.GroupControlMain; }
    }

    public string Title {
      get { return this.formContoCoperture.FormatoStampa.Descrizione; }
    }

    public Bitmap Icon {
      get { return Properties.Resources.IDI_CONTOCOPERTURE.ToBitmap(); }
    }

    public string SearchCaption {
      get { return "Ricerca cliente"; }
    }

    public string SearchText {
      // Yields an empty string rather than null when no Anagrafica is selected.
      get { return this.formContoCoperture.Anagrafica != null ? this.formContoCoperture.Anagrafica.Display : string.Empty; }
    }

    public Bitmap SearchImage {
      get { return Properties.Resources.IDI_CLIENTI.ToBitmap(); }
    }

    public int SearchImageX {
      get { return 250; }
    }

    public int SearchImageY {
      // Vertical offset of the search image is 2 when Depo is set, otherwise 6.
      get { return this.formContoCoperture.Depo != null ? 2 : 6; }
    }

    public int CloseButtonPosition {
      get { return 278; }
    }

    public string SearchClickTooltip {
      get {
        // Only SearchDisable gives "Stampa attiva"; SearchEnable gives "Rimuovi la stampa".
        if (this.State == GroupControlTitleStyleContoCoperture.GroupControlTitleStyleState.SearchDisable) {
          return "Stampa attiva";
        }
        return "Rimuovi la stampa";
      }
    }

    #endregion

    public enum GroupControlTitleStyleState {
      SearchEnable = 0,
      SearchDisable = 1
    }

  }
}
