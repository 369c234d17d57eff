using System;
using System.ComponentModel;
using Talmerex.VisualGuard.Security.Action;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Action
{
  /// <summary>
  /// The attribute used for action editors. 
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
  public sealed class VGActionEditorAttribute : Attribute
  {
    private string typeName;

    /// <summary>
    /// Initializes a new instance of the VGActionEditorAttribute class.
    /// </summary>
    /// <param name="typeName">The action editor type name.</param>
    public VGActionEditorAttribute(string typeName)
    {
      // Stored unchecked; may be null or empty, and the type is not resolved here.
      this.typeName = typeName;
    }

    /// <summary>
    /// Gets the action editor type name;
    /// </summary>
    public string TypeName
    {
      // Assembly-qualified name that a designer resolves later.
      get { return typeName; }
    }
  }
}
