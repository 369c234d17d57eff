namespace Talmerex.VisualGuard.Security.Permission.Execution
{
  using System;
  using Talmerex.VisualGuard.Security.Role;

  /// <summary>
  /// IExecutionEngine interface.
  /// </summary>
  internal interface VGIExecutionEngine : IDisposable
  {
    /// <summary>
    /// Occurs when a security error occurs.
    /// </summary>
    event VGSecurityErrorEventHandler SecurityError;

    /// <summary>
    /// Gets the execution engine type.
    /// </summary>
    /// <value>The type.</value>
    VGExecutionEngineType Type { get; }

    /// <summary>
    /// Gets a value indicating whether this instance is disposed or not.
    /// </summary>
    /// <value>
    /// 	<c>true</c> if this instance is disposed; otherwise, <c>false</c>.
    /// </value>
    bool IsDisposed { get; }

    /// <summary>
    /// Gets or sets a value indicating whether this <see cref="VGIExecutionEngine"/> is enabled.
    /// </summary>
    /// <value><c>true</c> if enabled otherwise, <c>false</c>.</value>
    bool IsEnabled { get; set; }

    /// <summary>
    /// Gets the principal of the current authenticated user.
    /// </summary>
    /// <value>The principal.</value>
    VGPrincipal Principal { get; }

    /// <summary>
    /// Sets the target runtime behavior from a configuration :
    /// - Caught CAS/RBAC actions,
    /// - UI controls behavior.
    /// </summary>
    /// <param name="target">The target.</param>
    /// <param name="type">The type.</param>
    void SetSecurity(object target, Type type);

    /// <summary>
    /// Handles a security error.
    /// </summary>
    /// <param name="action">The action.</param>
    /// <param name="e">The exception.</param>
    void SecurityErrorHandler(VGGrantedActionExecution action, Exception e);
  }
}
