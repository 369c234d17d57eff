/*
 * Declares refreshing a form and, separately, refreshing its menu.
 */
namespace Talmerex.VisualGuard.Common.UI.Nodes;

public interface IRefreshFormService
{
    void Refresh();
    void RefreshMenu();
}
