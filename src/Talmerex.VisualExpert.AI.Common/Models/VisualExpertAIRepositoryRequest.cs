using System;
using System.ComponentModel.DataAnnotations;

namespace Talmerex.VisualExpert.AI.Common.Models
{
    /// <summary>
    /// To create new repository or update existing.
    /// </summary>
    public class VisualExpertAIRepositoryRequest
    {
        [Required]
        public string VERepositoryId { get; set; }

        public Guid VEAILocalId { get; set; }

        [Required]
        public string CustomerEmail { get; set; }

        public string CompanyName { get; set; }
    }
}
