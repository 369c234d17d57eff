/*
 * Adds repository and project identifiers to the license id; the container, content and message
 * requests all derive from it.
 */
using System;

namespace Talmerex.VisualExpert.AI.Common.Models
{
    public class VisualExpertAIProjectRequest : VisualExpertAIBaseRequest
    {
        public Guid VEAIRepositoryId { get; set; }

        public string ProjectId { get; set; }

        public string ProjectName { get; set; }
    }
}
