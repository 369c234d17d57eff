/*
 * Looks up a localized engine string by picking the resource set that matches the current user
 * language and prefixing the key with "VEE_".
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.LanguageTranslationResources;
using System.Resources;


namespace Talmerex.VisualExpert.Engine.Tools
{
  public class VEEngineTranslationHelper
  {
    /// <summary>
    /// This field is shared by all callers and reassigned on every call, so it holds the manager
    /// for the language of the latest lookup.
    /// </summary>
    private static ResourceManager resourceManager;
    public static string GetTranslatedString(string key)
    {
      // English, French, Japanese and Spanish each have their own resource set; any other language
      // uses English.
      switch (Talmerex.VisualExpert.Common.Language.VEUserLanguage.CurrentLanguage)
      {
        case Talmerex.VisualExpert.Common.Language.UserLanguage.EN:
          resourceManager = new ResourceManager("Talmerex.VisualExpert.Engine.LanguageTranslationResources.EnglishTranslation", typeof(EnglishTranslation).Assembly);
          break;
        case Talmerex.VisualExpert.Common.Language.UserLanguage.FR:
          resourceManager = new ResourceManager("Talmerex.VisualExpert.Engine.LanguageTranslationResources.FrenchTranslation", typeof(FrenchTranslation).Assembly);
          break;
        case Talmerex.VisualExpert.Common.Language.UserLanguage.JA:
          resourceManager = new ResourceManager("Talmerex.VisualExpert.Engine.LanguageTranslationResources.JapaneseTranslation", typeof(JapaneseTranslation).Assembly);
          break;
        case Talmerex.VisualExpert.Common.Language.UserLanguage.ES:
          resourceManager = new ResourceManager("Talmerex.VisualExpert.Engine.LanguageTranslationResources.SpanishTranslation", typeof(SpanishTranslation).Assembly);
          break;
        default:
          resourceManager = new ResourceManager("Talmerex.VisualExpert.Engine.LanguageTranslationResources.EnglishTranslation", typeof(EnglishTranslation).Assembly);
          break;
      }
      // Passing "Foo" reads "VEE_Foo". ResourceManager.GetString returns null when no resource has
      // that name.
      return resourceManager.GetString("VEE_" + key);
    }

  }
}
