/*
 * Holds a code rule group's id, color, version and per-language descriptions, and resolves a
 * description by trying the requested language, then English, then an empty string.
 * SetCodeRuleDescription inserts or overwrites one entry per language. GetDescription reads
 * through the private lookup, which traces an error when neither entry exists.
 */
using Talmerex.VisualExpert.Common.Language;
using Talmerex.VisualExpert.Engine.Tools;
using System.Collections.Generic;

namespace Talmerex.VisualExpert.Common.Model
{
    public class VECodeRuleGroup
    {
        public VECodeRuleGroup()
        {
            // The dictionary starts empty, so GetDescription returns an empty string until a
            // description is set.
            DescriptionInfo = [];
            // New groups start at version 0.1.
            Version = new System.Version(0,1);
        }
        
        public string Id { get; set; }
        public Dictionary<UserLanguage, string> DescriptionInfo { get; private set; } 
        public string ColorHex { get; set; }
        
        public System.Version Version {get; set;}

        public void SetCodeRuleDescription(UserLanguage lang, string description)
        {
            // Rejecting null here means a null from the lookup can only mean that no entry was
            // found.
            if (description == null) throw new System.ArgumentNullException(nameof(description));
            // Overwriting in place avoids the exception Add would throw on a duplicate language
            // key.
            if (this.DescriptionInfo.ContainsKey(lang))
            {
                this.DescriptionInfo[lang] = description;
            }
            else
            {
                this.DescriptionInfo.Add(lang, description);
            }
        }
        
        public string GetDescription(UserLanguage language)
        {
            string description = this.GetCodeRuleGroupDescription(language);
            // Null means neither the requested language nor English has an entry, so callers
            // always get a string and never null.
            if (description == null)
            {
                return string.Empty;
            }

            return description;
        }
        
            
                /// <summary>
        /// Gets the code rule group description.
        /// </summary>
        /// <param name="language">The VE culture language.</param>
        /// <returns>The description in the given language, else the English one, else null.</returns>
        private string GetCodeRuleGroupDescription(UserLanguage language)
        {           
            if (this.DescriptionInfo.ContainsKey(language))
            {
                return this.DescriptionInfo[language];
            }

            // For example, asking for a language that has no entry while EN has one returns the
            // English text.
            if (this.DescriptionInfo.ContainsKey(UserLanguage.EN))          
            {
                return this.DescriptionInfo[UserLanguage.EN];
            }
                
            VETraceHelper.TraceError($"Don't find the VECodeRuleGroup Description for ${Id}");
            return null!;
        }
    }
}
