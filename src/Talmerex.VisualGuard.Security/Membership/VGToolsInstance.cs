using System;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Membership
{
  /// <summary>
  /// Tools method helper
  /// </summary>
  public class VGToolsInstance
  {
    private VGSecurityRuntime _runtime = null;

    internal VGToolsInstance(VGSecurityRuntime runtime)
    {
      _runtime = runtime;
    }
    /// <summary>
    /// Returns local Datetime for UTC DateTime lastmodification
    /// </summary>
    /// <param name="apiEntity"></param>
    public DateTime GetLocalTime( VGIMembershipObject apiEntity )
    {
      // Converts the entity's UTC LastModification with the cache's local-time rule; it throws if
      // apiEntity is null.
      return _runtime.Cache.GetLocalTime( apiEntity.LastModification );
    }
  }
}
