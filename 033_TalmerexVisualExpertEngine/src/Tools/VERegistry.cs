using System.Security.Permissions;
using System.Security;

namespace Talmerex.VisualExpert.Engine.Tools
{
  public class VERegistry
  {  
    /// <summary>
    /// Checks to see whether the current user can acces a registry key.
    /// </summary>    
    public static bool HavePermissionsOnKey(RegistryPermissionAccess accessLevel, string key)
    {
      try
      {
        RegistryPermission regPerm = new RegistryPermission(accessLevel, key);
        regPerm.Demand();
        return true;
      }
      catch (SecurityException)
      {
        return false;
      }
    }

    /// <summary>
    /// Checks to see whether the current user can Write a registry key.
    /// </summary>   
    public static bool CanWriteKey(string key)
    {
      try
      {
        RegistryPermission regPerm = new RegistryPermission(RegistryPermissionAccess.Write, key);
        regPerm.Demand();
        return true;
      }
      catch (SecurityException)
      {
        return false;
      }
    }

    /// <summary>
    /// Checks to see whether the current user can Read a registry key.
    /// </summary>   
    public static bool CanReadKey(string key)
    {
      try
      {
        RegistryPermission regPerm = new RegistryPermission(RegistryPermissionAccess.Read, key);
        regPerm.Demand();
        return true;
      }
      catch (SecurityException)
      {
        return false;
      }
    }
  }
}
