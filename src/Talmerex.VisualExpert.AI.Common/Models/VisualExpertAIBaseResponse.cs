/*
 * Base for the responses that return a repository id as a Guid.
 */
using System;

namespace Talmerex.VisualExpert.AI.Common.Models
{
    public class VisualExpertAIBaseResponse
    {
        public Guid VEAIRepositoryId { get; set; }
    }
}
