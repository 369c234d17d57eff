/*
 * Fuller internal record of a macro request that adds assistant and thread ids, the raw output
 * object alongside the structured VEAIOutput, token counts, cost figures, and an execution time
 * stored as an int.
 */
using System;
using VisualExpert.AI.Common.Models;

namespace Talmerex.VisualExpert.AI.Common.Models
{
    public class VisualExpertAIMessageResponseInternal
    {
        public Guid VEAILicenseId { get; set; }

        public Guid VEAIRepositoryId { get; set; }

        public string ProjectId  { get; set; }

        public string UserName { get;  set; }

        public VEAIMacroType MacroType { get; set; }

        public DateTime ResponseDate { get; set; }

        public string AssistantId { get; set; }

        public string ThreadId { get; set; }

        public object OutputResponse { get; set; }

        public VEAIOutput StructuredOutput { get; set; }
        

        /// <summary>
        /// Token counts and costs are stored side by side as given; nothing in this class checks
        /// that the totals equal the sum of their parts.
        /// </summary>
        public int InputToken { get; set; }

        public int OutputToken { get; set; }

        public int TotalToken { get; set; }

        public decimal RequestCost { get; set; }

        public decimal ResponseCost { get; set; }

        public decimal TotalCost { get; set; }

        public decimal StorageCost { get; set; }

        public decimal VECreditUsedInTheRequest { get; set; }

        public int ExecutionTime { get; set; }
    }
}
