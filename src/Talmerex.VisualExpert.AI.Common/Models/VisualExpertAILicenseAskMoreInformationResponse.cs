/*
 * Reply carrying only whether the request succeeded.
 */
namespace Talmerex.VisualExpert.AI.Common.Models
{
    public class VisualExpertAILicenseAskMoreInformationResponse 
    {
        public bool IsSuccess { get; set; }
    }
}
