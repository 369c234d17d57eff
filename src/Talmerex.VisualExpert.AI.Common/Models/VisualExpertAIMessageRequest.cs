/*
 * Request for an AI macro run on one source item, with supporting references, sent on behalf of a
 * user in a chosen language. The constructor fills SourceCode and SupportedReferences, so neither
 * is null on a new instance. Language turns the UserLanguage code into an English language name.
 */
using System;
using System.Collections.Generic;
using VisualExpert.AI.Common.Models;

namespace Talmerex.VisualExpert.AI.Common.Models
{
    public class VisualExpertAIMessageRequest : VisualExpertAIProjectRequest
    {
        public VisualExpertAIMessageRequest()
        {
            SourceCode = new VEAISourceCode();
            SupportedReferences = new List<VEAISourceCodeRef>();
        }

        public string UserName { get; set; }

        public VEAIMacroType MacroType { get; set; }

        public DateTime RequestDate { get; set; }
        
        public VEAISourceCode SourceCode { get; set; }

        public List<VEAISourceCodeRef> SupportedReferences { get; set; }

        public VEAILanguage UserLanguage { get; set; }

        /// <summary>
        /// Any UserLanguage other than EN, FR, ES or JA yields "English".
        /// </summary>
        public string Language
        {
            get
            {
                switch (UserLanguage)
                {
                    case VEAILanguage.EN:
                        return "English";
                    case VEAILanguage.FR:
                        return "French";
                    case VEAILanguage.ES:
                        return "Spanish";
                    case VEAILanguage.JA:
                        return "Japanese";
                    default:
                        return "English";
                }
            }
        }

    }
}
