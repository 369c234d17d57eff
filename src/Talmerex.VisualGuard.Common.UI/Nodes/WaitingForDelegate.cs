/*
 * Declares the parameterless callback passed, with a message, to IShowDialog.ShowWaitingFor.
 */
namespace Talmerex.VisualGuard.Common.UI.Nodes;

public delegate void WaitingForDelegate();
