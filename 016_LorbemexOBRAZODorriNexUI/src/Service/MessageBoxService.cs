using System.Windows.Forms;
using DevExpress.XtraEditors;

namespace Lorbemex.OBRAZO.DorriNex.UI.Service
{
    /// <summary>
    /// Mostra i messaggi con XtraMessageBox, con il solo pulsante OK e l'icona del tipo.
    /// </summary>
    public class MessageBoxService : IMessageBoxService
    {
        public DialogResult ShowMessage(IWin32Window owner, MessageType type, string caption, string message)
        {
            var icona = type == MessageType.Error ? MessageBoxIcon.Error
                : type == MessageType.Warning ? MessageBoxIcon.Warning : MessageBoxIcon.Information;
            return XtraMessageBox.Show(owner, message, caption, MessageBoxButtons.OK, icona);
        }
    }
}
