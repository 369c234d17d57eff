/*
 * Flat request holding license, repository and project ids, user, macro type and date, assistant
 * and thread ids, language and secret key. Unlike in VisualExpertAIMessageRequest, the source code
 * and supporting references are plain strings here.
 */
using System;
using VisualExpert.AI.Common.Models;

namespace Talmerex.VisualExpert.AI.Common.Models
{
    public class VisualExpertAIRequest1
    {
        public Guid VEAILicenseId { get; set; }

        public Guid VEAIRepositoryId { get; set; }

        public string ProjectId { get; set; }

        public string UserName { get; set; }

        public VEAIMacroType MacroType { get; set; }

        public DateTime RequestDate { get; set; }

        public string AssistantId { get; set; }

        public string ThreadId { get; set; }

        public string SourceCode { get; set; }

        public string SupportedReferences { get; set; }

        public VEAILanguage UserLanguage { get; set; }

        public Guid SecretKeyApi { get; set; }
    }
}
