namespace Talmerex.VisualGuard.Security.Permission.Execution
{
  using System;
  using System.Diagnostics.CodeAnalysis;

  /// <summary>
  /// CommonEventHandlerDlgt delegate
  /// </summary>
  [SuppressMessage("Microsoft.Design", "CA1009:DeclareEventHandlersCorrectly", Justification = "Cannot use EventArg because it is common to .NET framework and .NET Core")]
  [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
  public delegate void CommonEventHandlerDlgt(Type eventType, object[] args);
}
