/*
 * Declares selecting a node, with an overload that takes an ensureVisible flag.
 */
#region


#endregion

namespace Talmerex.VisualGuard.Common.UI.Nodes;

public interface ISelectNodeService
{
    void Select(Node node);
    void Select(Node node, bool ensureVisible);
}
