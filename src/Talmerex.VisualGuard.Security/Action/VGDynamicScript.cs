using System.ComponentModel;
using System.Diagnostics;
using Talmerex.VisualGuard.Security.Permission;

namespace Talmerex.VisualGuard.Security.Action
{
  /// <summary>
  /// Represent a dynamic script that can be executed
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  public abstract class VGDynamicScript
  {
    /// <summary>
    /// Executes the dynamic script.
    /// </summary>
    /// <param name="target">The custom code.</param>
    /// <param name="permission">The VGIPermission.</param>
    /// <param name="eventArgs">The EventArgs.</param>
    public abstract void Execute(object target, VGIPermission permission, object[] eventArgs);

    /// <summary>
    /// Initializes a new instance of the <see cref="VGDynamicScript"/> class.
    /// </summary>
    protected VGDynamicScript()
    {
    }

    /// <summary>
    /// Display the Visual Studio debugger window.
    /// </summary>
    [DebuggerHidden()]
    public void DebugBreak()
    {
      // Breaks only when a debugger is attached, so scripts may keep this call in production.
      if (Debugger.IsAttached)
        Debugger.Break();
    }
  }
}
