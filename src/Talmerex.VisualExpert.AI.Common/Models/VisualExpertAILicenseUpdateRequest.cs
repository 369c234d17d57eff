/*
 * Update request carrying a customer email, which DataAnnotations validation requires.
 */
using System.ComponentModel.DataAnnotations;

namespace Talmerex.VisualExpert.AI.Common.Models
{
    public class VisualExpertAILicenseUpdateRequest: VisualExpertAIBaseRequest
    {
        [Required]
        public string CustomerEmail { get; set; }
    }
}
