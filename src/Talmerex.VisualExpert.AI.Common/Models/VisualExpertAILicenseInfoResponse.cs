/*
 * License state: id, subscription and used credit as decimals, end-of-use date and status, plus
 * the repository id from the base response.
 */
using System;

namespace Talmerex.VisualExpert.AI.Common.Models
{
    public class VisualExpertAILicenseInfoResponse : VisualExpertAIBaseResponse
    {
        public Guid VEAILicenseId { get; set; }

        public decimal SubscriptionCredit { get; set; }

        public decimal UsedCredit { get; set; }

        public DateTime EndOfUse { get; set; }

        public VEAILicenseInfoStatus Status { get; set; }
    }
}
