/*
 * Supplies translated text for the documentation in two ways. VETranslationResourceManager picks
 * the compiled resource set that matches the current user language, and the three attribute
 * classes below pass that set, plus English as the fallback, to their base attributes.
 * VEDocTranslationManagerV3 stands for one translation XML file. It takes its report id and
 * language from the file name. On the first lookup it loads every Translation element into a
 * dictionary keyed by its Key attribute. The shared Default instance has no file, so every lookup
 * on it returns the caller's default text.
 */
using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.DocumentationV3.Translation.LanguageTranslationResources;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Resources;
using System.Xml.Linq;
using Talmerex.VisualExpert.Common.UI;

namespace Talmerex.VisualExpert.DocumentationV3.Translation
{
    internal class VETranslationResourceManager
    {
        /// <summary>
        /// Builds a new ResourceManager on each call. French, Japanese and Spanish get their own
        /// resource sets, and any other language gets English.
        /// </summary>
        internal static ResourceManager GetResourceManager()
        {
            switch (VEUserLanguage.CurrentLanguage)
            {
                case UserLanguage.FR:
                    return new ResourceManager("Talmerex.VisualExpert.DocumentationV3.Translation.LanguageTranslationResources.FrenchTranslation",
                                               typeof(FrenchTranslation).Assembly);
                case UserLanguage.JA:
                    return new ResourceManager("Talmerex.VisualExpert.DocumentationV3.Translation.LanguageTranslationResources.JapaneseTranslation", typeof(JapaneseTranslation).Assembly);
                case UserLanguage.ES:
                    return new ResourceManager("Talmerex.VisualExpert.DocumentationV3.Translation.LanguageTranslationResources.SpanishTranslation", typeof(SpanishTranslation).Assembly);
                default:
                    return new ResourceManager("Talmerex.VisualExpert.DocumentationV3.Translation.LanguageTranslationResources.EnglishTranslation", typeof(EnglishTranslation).Assembly);
            }
        }

        /// <summary>
        /// Always returns the English set, whatever the current language is, so callers have a
        /// second source to fall back on.
        /// </summary>
        internal static ResourceManager GetDefaultResourceManager()
        {
            return new ResourceManager("Talmerex.VisualExpert.DocumentationV3.Translation.LanguageTranslationResources.EnglishTranslation", typeof(EnglishTranslation).Assembly);
        }
    }

    public class VEDocTranslationManagerV3
    {
        static VEDocTranslationManagerV3()
        {
            // Default is built with no file. Its Language is "Default", its ReportId stays null
            // and its file location stays empty, so its translation set loads as an empty
            // dictionary.
            Default = new VEDocTranslationManagerV3(null);
        }

        public static String TranslationDirectory => VEFileSystemHelper.GetVEDocTranslationFolder();

        public static VEDocTranslationManagerV3 Default { get; private set; }

        string _fileLocation = string.Empty;
        Dictionary<string, string> translations = null;

        /// <summary>
        /// A null file gives the Default instance. Otherwise the file name must contain an
        /// underscore.
        /// </summary>
        public VEDocTranslationManagerV3(FileInfo XMLFile)
        {
            if (XMLFile == null)
            {
                Language = "Default";
            }
            else
            {
                _fileLocation = XMLFile.FullName;

                var name = XMLFile.Name;
                // The language is the text between the first underscore and the last dot, and the
                // report id is the text before the first underscore. For example, "abc_FR.xml"
                // gives Language "FR" and ReportId "abc", and "a_b_FR.xml" gives Language "b_FR".
                // A name with no underscore makes Substring throw, and GetAllLanguageXMLs catches
                // that and logs it.
                Language = name.Substring(name.IndexOf('_') + 1, name.LastIndexOf('.') - name.IndexOf('_') - 1);
                ReportId = name.Substring(0, name.IndexOf('_'));
            }
        }

        public string Language { get; private set; }
        public string ReportId { get; private set; }

        public static List<VEDocTranslationManagerV3> GetAllLanguageXMLs(Guid reportId)
        {
            List<VEDocTranslationManagerV3> translationManagers = new List<VEDocTranslationManagerV3>();
            if (string.IsNullOrEmpty(TranslationDirectory)) return translationManagers;
            var vedocumentationtranslations = new DirectoryInfo(TranslationDirectory);

            // Searches every subfolder for XML files whose names contain the report Guid's string
            // form. A file that cannot be parsed is logged and skipped.
            var files = vedocumentationtranslations.GetFiles(string.Format("*{0}*.xml", reportId.ToString().Trim()), SearchOption.AllDirectories).ToList();
            foreach (var file in files)
            {
                try
                {
                    translationManagers.Add(new VEDocTranslationManagerV3(file));
                }
                catch (Exception e)
                {
                    VETraceHelper.WriteException(e);
                }
            }
            // add the default 
            if (translationManagers.Count == 0)
            {
                // When no files match, the list still holds one entry, the shared Default. Callers
                // therefore always get at least one manager, except when the translation folder
                // setting is empty, which returns an empty list.
                translationManagers.Add(VEDocTranslationManagerV3.Default);
            }

            return translationManagers;
        }

        /// <summary>
        /// Loads the file on the first call only. After GetTranslationSet the dictionary is never
        /// null, so the lookup below is safe. An empty keyId or a key that is not found both return
        /// defaultTranslation.
        /// </summary>
        internal string GetTranslation(string keyId, string defaultTranslation)
        {
            if (translations == null)
            {
                GetTranslationSet();
            }
            var result = string.Empty;
            if (string.IsNullOrEmpty(keyId))
                return defaultTranslation;
            if (translations.TryGetValue(keyId, out result))
            {
                return result;
            }
            return defaultTranslation;
        }

        private void GetTranslationSet()
        {
            // The empty dictionary is assigned before any check. A missing path, a missing file,
            // an XML parse error or a bad entry all leave this empty set in place, so the load is
            // not retried and every key falls back to the caller's default.
            translations = new Dictionary<string, string>();
            if (string.IsNullOrEmpty(_fileLocation)) return;
            if (!File.Exists(_fileLocation)) return;
            XDocument output;
            try
            {
                output = XDocument.Load(_fileLocation);
            }
            catch (Exception exc)
            {
                VETraceHelper.WriteException(exc);
                return;
            }
            if (output == null)
            {
                VETraceHelper.WriteException(new InvalidOperationException("The XDocument could not be loaded"));
                return;
            }

            try
            {
                // Each value is the element's text content. A Translation element with no Key
                // attribute (a null key) or a duplicate Key makes ToDictionary throw. The catch
                // below then keeps the empty dictionary, so one bad entry disables the whole file.
                translations = output.Descendants("Translation").ToDictionary(d => (string)d.Attribute("Key"), d => (string)d);
            }
            catch (Exception exc)
            {
                VETraceHelper.Write(string.Format("Error while reading the Translation XML: {0} {1}", exc.Message, exc.StackTrace));
            }
        }
    }

    /// <summary>
    /// Passes the resource id, the current-language set, the English set, the prefix "VED_" and the
    /// suffix "_PropertyDisplayName" to the base attribute. The category and description attributes
    /// below differ only in their suffix.
    /// </summary>
    public class LocalizedDisplayNameAttributeV2 : LocalizedDisplayNameBaseAttribute
    {
        public LocalizedDisplayNameAttributeV2(string resourceId)
            : base(resourceId, VETranslationResourceManager.GetResourceManager(), VETranslationResourceManager.GetDefaultResourceManager(), "VED_", "_PropertyDisplayName")
        {
        }
    }

    /// <summary>
    /// Same as the display-name attribute but with the suffix "_PropertyCategory".
    /// </summary>
    public class LocalizedCategoryAttributeV2 : LocalizedCategoryBaseAttribute
    {
        public LocalizedCategoryAttributeV2(string resourceId)
            : base(resourceId, VETranslationResourceManager.GetResourceManager(), VETranslationResourceManager.GetDefaultResourceManager(), "VED_", "_PropertyCategory")
        {
        }
    }

    /// <summary>
    /// Same as the display-name attribute but with the suffix "_PropertyDescription".
    /// </summary>
    public class LocalizedDescriptionAttributeV2 : LocalizedDescriptionBaseAttribute
    {
        public LocalizedDescriptionAttributeV2(string resourceId)
            : base(resourceId, VETranslationResourceManager.GetResourceManager(), VETranslationResourceManager.GetDefaultResourceManager(), "VED_", "_PropertyDescription")
        {
        }
    }
}
