/*
 * Result of a macro request: the structured VEAIOutput, license info, user and project, macro
 * type, duration, response date and the credit the request used.
 */
using System;
using VisualExpert.AI.Common.Models;

namespace Talmerex.VisualExpert.AI.Common.Models
{
    public class VisualExpertAIMessageResponse : VisualExpertAIBaseResponse
    {
        public VisualExpertAILicenseInfoResponse AILicenseInfo { get; set; }

        public string ProjectId { get; set; }

        public string UserName { get; set; }

        public VEAIMacroType MacroType { get; set; }

        public TimeSpan Duration { get; set; }

        public DateTime ResponseDate { get; set; }

        public VEAIOutput Response { get; set; }

        public decimal VECreditUsedInTheRequest { get; set; }
    }
}
