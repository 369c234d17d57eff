using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.VERuleEngine;

namespace Talmerex.VisualExpert.Common.Model
{
    /// <summary>
    /// Object which represents the description, type, severity, benefits... of a code rule
    /// </summary>
    public class VECodeRuleExplanation
    {
        /// <summary>
        /// Starts with no descriptions and no groups, so lookups return empty text until
        /// SetCodeRuleDescription adds an entry.
        /// </summary>
        public VECodeRuleExplanation()
        {
            DescriptionInfo = new Dictionary<UserLanguage, VECodeRuleDescription>();
            GroupIds = new List<string>();
        }

        /// <summary>
        /// Get or set the code rule ID
        /// </summary>
        public string VECodeRuleId { get; set; }

        /// <summary>
        /// Dictionary of code rule description (value) by user language (key)
        /// </summary>
        public Dictionary<UserLanguage, VECodeRuleDescription> DescriptionInfo { get; set; }

        /// <summary>
        /// Code rule level impact : Low, Medium, Serious, High or Blocker
        /// </summary>
        public VERuleImpactLevel Severity { get; set; }

        /// <summary>
        /// Code rule type : Code Info, Code Smell, Code Duplication, Bug, Vulnerability or Security Hotspot
        /// </summary>
        public VERuleType Type { get; set; }

        /// <summary>
        /// Get or set the code rule version
        /// </summary>
        public Version Version { get; set; }

        /// <summary>
        /// List of group ID which represent the code rule categories
        /// </summary>
        public List<string> GroupIds { get; set; }
        
        /// <summary>
        /// Returns an empty string when neither the requested language nor English has an entry.
        /// </summary>
        public string GetDescription(UserLanguage language)
        {
            var desc = GetCodeRuleDescription(language);
            if(desc == null)
                return string.Empty;
            return desc.Description;
        }

        /// <summary>
        /// Uses the same fallback as GetDescription: the requested language, then English, then an
        /// empty string.
        /// </summary>
        public string GetBenefits(UserLanguage language)
        {
            var desc = GetCodeRuleDescription(language);
            if (desc == null)
                return string.Empty;
            return desc.Benefits;
        }
        
        /// <summary>
        /// Replaces any existing entry for the language. A null description throws instead of being
        /// stored.
        /// </summary>
        public void SetCodeRuleDescription(UserLanguage lang, VECodeRuleDescription description)
        {
            if (description == null)
                throw new ArgumentNullException("description");
            if (DescriptionInfo.ContainsKey(lang))
            {
                DescriptionInfo[lang] = description;
            }
            else
            {
                DescriptionInfo.Add(lang, description);
            }
        }

        /// <summary>
        /// Lookup order is the requested language, then EN, then an error trace and null. For
        /// example, a language with no entry gets the English text when EN exists.
        /// </summary>
        private VECodeRuleDescription? GetCodeRuleDescription(UserLanguage language)
        {
            if (DescriptionInfo.ContainsKey(language))
            {
                return DescriptionInfo[language];
            }

            // English is the only fallback, so a rule without an EN entry shows blank text for any
            // language it lacks.
            if (DescriptionInfo.ContainsKey(UserLanguage.EN))
            {
                return DescriptionInfo[UserLanguage.EN];
            }

            VETraceHelper.TraceError($"Don't find the VECodeRuleDescription for ${VECodeRuleId}");
            return null;
        }
    }
    
    /// <summary>
    /// Descriptions of a code rule and its benefits
    /// </summary>
    public class VECodeRuleDescription
    {
        /// <summary>
        /// Get or set the description of the code rule
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Get or set the benefits of this code rule
        /// </summary>
        public string Benefits { get; set; }
    }
}
