using System.ComponentModel;

using Talmerex.VisualGuard.Security.Action;
using SR = Talmerex.VisualGuard.Security.Resources.SecurityResources;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Action
{
  /// <summary>
  /// The attribute used for action display name. 
  /// </summary>
  [EditorBrowsable(EditorBrowsableState.Never)]
  [System.AttributeUsage(System.AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
  public sealed class VGActionDisplayNameAttribute : System.Attribute
  {
    /// <summary>
    /// Resource key passed to the constructor; also the fallback text when no localized string
    /// exists for it.
    /// </summary>
    private string name;

    /// <summary>
    /// Initializes a new instance of the VGActionDisplayNameAttribute class
    /// </summary>
    /// <param name="name">name of the localized string</param>
    public VGActionDisplayNameAttribute(string name)
    {
      VGArgumentValidation.CheckForEmptyString(name, "name");
      this.name = name;
    }

    /// <summary>
    /// Gets the display name of the action
    /// </summary>
    public string Name
    {
      get
      {
        // Looked up on every read, so the result follows the current resource culture rather than
        // the culture at construction.
        string localizedName = SR.Keys.GetString(this.name);
        if (localizedName != null)
          return localizedName;
        return this.name;
      }
    }
  }
}
