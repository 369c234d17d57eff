/*
 * Declares starting in-place name editing for a given node.
 */
namespace Talmerex.VisualGuard.Common.UI.Nodes;

public interface IRenameNodeService
{
    void BeginEdit(Node node);
}
