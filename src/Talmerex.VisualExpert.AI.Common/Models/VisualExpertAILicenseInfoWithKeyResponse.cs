/*
 * The license information plus the API secret key, held as a Guid.
 */
using System;

namespace Talmerex.VisualExpert.AI.Common.Models
{
    public class VisualExpertAILicenseInfoWithKeyResponse: VisualExpertAILicenseInfoResponse
    {
        public Guid SecretKeyApi { get; set; }
    }
}
