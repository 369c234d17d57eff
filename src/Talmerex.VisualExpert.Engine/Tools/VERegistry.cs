/*
 * Checks whether the current user can read or write registry keys by opening them. CanReadKey and
 * CanWriteKey demand a RegistryPermission for the key, then call HavePermissionsOnKey, which
 * demands it again and checks each semicolon-separated path through HasUserAccessToKey. That
 * helper picks the hive root from the text before the first backslash and opens the rest of the
 * path. A failed demand, an unknown hive, a missing key or a denied open all give false.
 */
using System;
using System.Security.Permissions;
using System.Security;
using Microsoft.Win32;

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
        // Every non-empty path in a list such as "HKEY_CURRENT_USER\A;HKEY_LOCAL_MACHINE\B" must
        // open, so one failure returns false; empty pieces from doubled or trailing semicolons are
        // skipped.
        foreach (string path in key.Split(';'))
        {
          if (path.Length > 0 && !HasUserAccessToKey(accessLevel, path))
            return false;
        }
        return true;
      }
      catch (SecurityException)
      {
        return false;
      }
    }

    private static bool HasUserAccessToKey(RegistryPermissionAccess accessLevel, string path)
    {
      int sep = path.IndexOf('\\');
      // For "hkey_local_machine\Software\X" the hive becomes "HKEY_LOCAL_MACHINE" and subKey
      // "Software\X"; short forms such as "HKLM" reach the default case and return false.
      string hive = (sep < 0 ? path : path.Substring(0, sep)).ToUpperInvariant();
      string subKey = sep < 0 ? string.Empty : path.Substring(sep + 1);
      RegistryKey baseKey;
      switch (hive)
      {
        case "HKEY_LOCAL_MACHINE": baseKey = Registry.LocalMachine; break;
        case "HKEY_CURRENT_USER": baseKey = Registry.CurrentUser; break;
        case "HKEY_CLASSES_ROOT": baseKey = Registry.ClassesRoot; break;
        case "HKEY_USERS": baseKey = Registry.Users; break;
        case "HKEY_CURRENT_CONFIG": baseKey = Registry.CurrentConfig; break;
        default: return false;
      }
      // Write or Create asks for a writable handle, so the open itself tests write rights; Read
      // alone opens the key read-only.
      bool writable = (accessLevel & (RegistryPermissionAccess.Write | RegistryPermissionAccess.Create)) != 0;
      try
      {
        using (RegistryKey opened = baseKey.OpenSubKey(subKey, writable))
        {
          // A null result means the key does not exist, which also counts as no access.
          return opened != null;
        }
      }
      catch (SecurityException)
      {
        return false;
      }
      catch (UnauthorizedAccessException)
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
        return HavePermissionsOnKey(RegistryPermissionAccess.Write, key);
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
        return HavePermissionsOnKey(RegistryPermissionAccess.Read, key);
      }
      catch (SecurityException)
      {
        return false;
      }
    }
  }
}
