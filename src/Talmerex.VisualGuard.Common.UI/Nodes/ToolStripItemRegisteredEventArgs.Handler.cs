#region

using System.Windows.Forms;

#endregion

namespace Talmerex.VisualGuard.Common.UI.Nodes;

/// <summary>
///     Handles the registration of a tool strip item
/// </summary>
public delegate void ToolStripItemRegisteredEventHandler(object sender, ToolStripItemRegisteredEventArgs e);
