#region

using System;

#endregion

namespace Talmerex.VisualGuard.Common.UI.Nodes;

/// <summary>
///     Delegate for a Visual
/// </summary>
public delegate void UINodeEventHandler(object sender, UINodeEventArgs e);
