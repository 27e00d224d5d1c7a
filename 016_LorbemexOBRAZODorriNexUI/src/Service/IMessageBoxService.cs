/*
 * Severity levels and a contract for showing a message over an owner window, returning the chosen
 * DialogResult.
 */
using System.Windows.Forms;

namespace Lorbemex.OBRAZO.DorriNex.UI.Service
{
    public enum MessageType
    {
        Information,
        Warning,
        Error,
    }
    public interface IMessageBoxService
    {
        DialogResult ShowMessage(IWin32Window owner, MessageType type, string caption, string message);
    }
}
