/*
 * Keeps the user's interface language in a static property, saved as the enum name in
 * PersonalInfo\Language.data under the config folder. The static constructor loads it once, and
 * SetLanguage rewrites the file and updates the property.
 */
using System;
using System.IO;
using Talmerex.VisualExpert.Common.Tools;

namespace Talmerex.VisualExpert.Common.Language;

public class VEUserLanguage
{
  private static string _pathMaster;

  static VEUserLanguage()
  {
    _pathMaster = Path.Combine(VEFileSystemHelper.GetConfigFolder(), "PersonalInfo", "Language.data");
    try
    {
      try
      {
        if (File.Exists(_pathMaster))
        {
          string languageName = File.ReadAllText(_pathMaster);
          CurrentLanguage = (UserLanguage) Enum.Parse(typeof (UserLanguage), languageName, true);
        }
      }
      catch
      {
        // An unreadable or unparsable file is deleted. If the delete also fails, the error is
        // swallowed and CurrentLanguage keeps the enum's default.
        File.Delete(_pathMaster);
      }
    }
    catch
    {
    }
  }

  public static void SetLanguage(UserLanguage languageSelected, bool skipFileStore=false)
  {
    if(!skipFileStore)
    {
        // The file is deleted first because AppendAllText would otherwise add to the old text.
        if (File.Exists(_pathMaster))
            File.Delete(_pathMaster);
        VEFileSystemHelper.SetFileSecurity(_pathMaster);
        File.AppendAllText(_pathMaster, languageSelected.ToString());
    }
    CurrentLanguage = languageSelected;
  }

  public static UserLanguage CurrentLanguage { get; private set; }
}
