#region


#endregion

namespace Talmerex.VisualGuard.Common.UI.Nodes;

/// <summary>
///     Gives the informations of a change on a Node
/// </summary>
public delegate void NodeChangedEventHandler(object sender, NodeChangedEventArgs e);
