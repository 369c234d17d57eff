#region

using System.Windows.Forms;

#endregion

namespace Talmerex.VisualGuard.Common.UI.Nodes;

/// <summary>
///     Gère l'affichage des fenêtres modales du projet.
///     L'implémentation de cette intercace ne doit pas afficher les fenêtres modales par défaut.
///     L'implémentation de cette interface ne doit pas désactiver et réactiver les fenêtres parentes par défaut.
///     Elle doit disposer les fenêtres dans lequelles elle les affiche par défaut.
/// </summary>
public interface IShowDialog
{
    /// <summary>
    /// Shows a dialog modally, and by default the implementation disposes the form it shows.
    /// </summary>
    DialogResult ShowDialog(CommonDialog form);

    DialogResult ShowDialog(Form form);

    DialogResult ShowMessage(string text);

    DialogResult ShowMessage(string text, string caption);

    DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons);

    DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon);

    DialogResult ShowMessage(string text, string caption, MessageBoxButtons buttons, MessageBoxIcon icon,
        MessageBoxDefaultButton defaultButton);

    /// <summary>
    /// Window to use as owner for dialogs opened outside this service.
    /// </summary>
    IWin32Window GetOwner();
    /// <summary>
    /// Runs the delegate while a waiting message is shown to the user.
    /// </summary>
    void ShowWaitingFor(WaitingForDelegate start, string message);
}
