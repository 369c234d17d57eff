/*
 * Request for more license information: a request type, repository id, license details and
 * free-form Data text, on top of the license id.
 */
using System.ComponentModel.DataAnnotations;

namespace Talmerex.VisualExpert.AI.Common.Models
{
    public class VisualExpertAILicenseAskMoreInformationRequest : VisualExpertAIBaseRequest
    {
        public VEAILicenseRequestType RequestType { get; set; }

        /// <summary>
        /// With [Required], DataAnnotations validation rejects a request that lacks the repository
        /// id or the license information.
        /// </summary>
        [Required]
        public string VEAIRepositoryID { get; set; }

        [Required]
        public VisualExpertLicenseInformationRequest VELicenseInformation { get; set; }
        
        public string Data { get; set; }
        

    }
}
