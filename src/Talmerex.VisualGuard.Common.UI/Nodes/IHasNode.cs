/*
 * Lets an object expose the Node it stands for.
 */
namespace Talmerex.VisualGuard.Common.UI.Nodes;

public interface IHasNode
{
    Node Node { get; }
}
