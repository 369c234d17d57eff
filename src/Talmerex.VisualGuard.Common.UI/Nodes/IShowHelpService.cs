/*
 * Declares showing help for a keyword in the context of a control.
 */
#region

using System.Windows.Forms;

#endregion

namespace Talmerex.VisualGuard.Common.UI.Nodes;

public interface IShowHelpService
{
    void ShowHelp(Control control, string keyword);
}
