/*
 * Base of the request hierarchy, so every derived request carries the license id as a Guid.
 */
using System;

namespace Talmerex.VisualExpert.AI.Common.Models
{
    public class VisualExpertAIBaseRequest
    {
        public Guid VEAILicenseId { get; set; }
    }
}
