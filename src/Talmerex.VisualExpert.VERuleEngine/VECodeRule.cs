/*
 * Fills each code rule's display Name and LongDescription from translated resource strings when
 * the rule is constructed. The constructor calls SetCodeRuleDisplayProperties, which gets a
 * ResourceManager for the current user language and passes it to SetCodeRuleDetails. Keys are
 * built from VERuleID as VER_<id>_Name and VER_<id>_Description. A missing or blank entry falls
 * back to the English resources, and if English is blank too the text becomes "<Not Translated>"
 * followed by the id. Description is an empty string here and is overridden by the concrete rules.
 */
using System.Resources;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.CodeRules.LanguageTranslationResources;
using Talmerex.VisualExpert.Common.Language;
using System.Collections.Generic;
using Talmerex.VisualExpert.ParserManagerV2;

namespace Talmerex.VisualExpert.VERuleEngine
{
    public abstract class VECodeRule : VERule
    {
        public VECodeRule(VERuleType cateotry, VERuleImpactLevel impactLevel, VELanguage veLanguage, bool active, VEMatchType matchType = VEMatchType.Text, bool isIgnoreCase = true, List<string> regexPatterns = null)
            : base(cateotry, impactLevel, veLanguage, active, matchType, isIgnoreCase, regexPatterns)
        {
            // Runs after the VERule constructor but before any subclass constructor body, so
            // values a subclass sets in its own constructor, such as TechDebt, are not yet set
            // while the texts are looked up.
            this.SetCodeRuleDisplayProperties();
        }

        public override string Description
        {
            get { return string.Empty; }
        }

        /// <summary>
        /// Always the English resources. SetCodeRuleDetails uses them as the fallback when the
        /// current language has no usable entry for a key.
        /// </summary>
        internal static ResourceManager GetDefaultResourceManager()
        {
            return new ResourceManager(typeof(EnglishTranslation).Namespace + ".EnglishTranslation", typeof(EnglishTranslation).Assembly);
        }

        /// <summary>
        /// Builds a new ResourceManager on each call. EN, FR, JA and ES each get their own resource
        /// set, and any other value of CurrentLanguage gets the English set.
        /// </summary>
        internal static ResourceManager GetResourceManager()
        {
            ResourceManager rm;
            switch (VEUserLanguage.CurrentLanguage)
            {
                case UserLanguage.EN:
                    rm = new ResourceManager(typeof(EnglishTranslation).Namespace + ".EnglishTranslation", typeof(EnglishTranslation).Assembly);
                    break;
                case UserLanguage.FR:
                    rm = new ResourceManager(typeof(FrenchTranslation).Namespace + ".FrenchTranslation", typeof(FrenchTranslation).Assembly);
                    break;
                case UserLanguage.JA:
                    rm = new ResourceManager(typeof(JapaneseTranslation).Namespace + ".JapaneseTranslation", typeof(JapaneseTranslation).Assembly);
                    break;
                case UserLanguage.ES:
                    rm = new ResourceManager(typeof(SpanishTranslation).Namespace + ".SpanishTranslation", typeof(SpanishTranslation).Assembly);
                    break;
                default:
                    rm = new ResourceManager(typeof(EnglishTranslation).Namespace + ".EnglishTranslation", typeof(EnglishTranslation).Assembly);
                    break;
            }
            return rm;
        }

        private void SetCodeRuleDisplayProperties()
        {
            ResourceManager resourceManager = GetResourceManager();

            if (resourceManager != null)
            {
                this.SetCodeRuleDetails(resourceManager);
            }
            else
            {
                this.Name = "<Not Translated>" + this.VERuleID;
                this.LongDescription = "<Not Translated>" + this.VERuleID;
            }
        }

        /// <summary>
        /// Name and description are resolved independently. For example, with an id of 85, if the
        /// French set has VER_85_Name but a blank VER_85_Description, Name comes from French and
        /// LongDescription from English. If English is blank as well, LongDescription becomes
        /// "&lt;Not Translated&gt;85".
        /// </summary>
        private void SetCodeRuleDetails(ResourceManager resourceManager)
        {
            // Both keys are read from the language-specific set first. GetString returns null for
            // a missing key, and IsNullOrWhiteSpace treats that the same as a blank entry.
            string vernamevalue = resourceManager.GetString("VER_" + this.VERuleID + "_Name");
            string verdescvalue = resourceManager.GetString("VER_" + this.VERuleID + "_Description");

            if (!string.IsNullOrWhiteSpace(vernamevalue))
            {
                // Trimmed so that whitespace around the resource text does not reach the displayed
                // name.
                this.Name = vernamevalue.Trim();
            }
            else
            {
                resourceManager = GetDefaultResourceManager();
                vernamevalue = resourceManager.GetString("VER_" + this.VERuleID + "_Name");

                if (!string.IsNullOrWhiteSpace(vernamevalue))
                {
                    this.Name = vernamevalue.Trim();
                }
                else
                {
                    this.Name = ("<Not Translated>" + this.VERuleID);
                }
            }

            if (!string.IsNullOrWhiteSpace(verdescvalue))
            {
                this.LongDescription = verdescvalue.Trim();
            }
            else
            {
                resourceManager = GetDefaultResourceManager();
                verdescvalue = resourceManager.GetString("VER_" + this.VERuleID + "_Description");

                if (!string.IsNullOrWhiteSpace(verdescvalue))
                {
                    this.LongDescription = verdescvalue.Trim();
                }
                else
                {
                    this.LongDescription = ("<Not Translated>" + this.VERuleID);
                }
            }
        }
    }
}
