/*
 * Declares stepping forward or back to a node matching a value, and testing a match.
 */
#region


#endregion

namespace Talmerex.VisualGuard.Common.UI.Nodes;

public interface IFindNodeService
{
    Node FindNext(string value, FindOptions option);
    Node FindPrevious(string value, FindOptions option);
    bool IsMatch(string value, FindOptions option);
}
