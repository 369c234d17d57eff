/*
 * Holds one code rule's id, name, language, version, group ids and its descriptions, which are
 * kept per user language. Lookups try the requested language first, then English, and the public
 * getters turn a missing entry into string.Empty.
 */
using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.Common.Model;
using System;
using System.Collections.Generic;

using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.CodeRules.Process
{
    public class VECodeRuleDescriptor
    {
        public VECodeRuleDescriptor(string veCodeRuleId, string name, VELanguage language)
        {
            VECodeRuleId = veCodeRuleId;
            Name = name;
            VELanguage = language;
            // Both collections start empty. Until SetCodeRuleDescription is called, GetDescription
            // and GetBenefits return string.Empty.
            this.DescriptionInfo = new Dictionary<UserLanguage, VECodeRuleDescription>();
            this.GroupIds = new List<string>();
        }

        public string VECodeRuleId { get; set; }
        public string Name { get; private set; }
        /// <summary>
        /// Holds at most one description per language, because SetCodeRuleDescription replaces an
        /// existing entry instead of adding a second one.
        /// </summary>
        public Dictionary<UserLanguage, VECodeRuleDescription> DescriptionInfo { get; private set; }
        public VELanguage VELanguage { get; private set; }
        public Version Version { get; set; }
        public List<string> GroupIds { get; private set; }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <param name="language">The language.</param>
        /// <returns>The description of the rule.</returns>
        public string GetDescription(UserLanguage language)
        {
            // When the requested language has no entry, the English entry is used. Only when
            // neither exists is string.Empty returned.
            VECodeRuleDescription codeRuleDescription = GetCodeRuleDescription(language);
            if (codeRuleDescription == null)
            {
                return string.Empty;
            }
            return codeRuleDescription.Description;
        }

        /// <summary>
        /// Gets the Benefits.
        /// </summary>
        /// <returns>The Benefits of the rule.</returns>
        public string GetBenefits(UserLanguage language)
        {
            VECodeRuleDescription codeRuleDescription = GetCodeRuleDescription(language);
            if (codeRuleDescription == null)
            {
                return string.Empty;
            }
            return codeRuleDescription.Benefits;
        }

        /// <summary>
        /// Sets the ve code rule description.
        /// </summary>
        /// <param name="lang">The language.</param>
        /// <param name="description">The ve code rule description.</param>
        public void SetCodeRuleDescription(UserLanguage lang, VECodeRuleDescription description)
        {
            if (description == null)
            {
                throw new ArgumentNullException("description");
            }
            // Overwriting here means a second call for the same language replaces the first
            // description instead of throwing from Add.
            if (DescriptionInfo.ContainsKey(lang))
            {
                DescriptionInfo[lang] = description;
                return;
            }
            DescriptionInfo.Add(lang, description);
        }

        /// <summary>
        /// Looks up the requested language, then UserLanguage.EN. Otherwise it writes a console
        /// message and returns null. For example, with only an EN entry, a request for any other
        /// language gets the EN description.
        /// </summary>
        private VECodeRuleDescription GetCodeRuleDescription(UserLanguage language)
        {
            if (DescriptionInfo.ContainsKey(language))
            {
                return DescriptionInfo[language];
            }
            if (DescriptionInfo.ContainsKey(UserLanguage.EN))
            {
                return DescriptionInfo[UserLanguage.EN];
            }
            Console.WriteLine("Don't find the VECodeRuleDescription for $" + VECodeRuleId);

            return null;
        }
    }
}
