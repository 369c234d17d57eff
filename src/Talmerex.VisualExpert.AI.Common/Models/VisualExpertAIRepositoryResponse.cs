/*
 * Repository result with no fields beyond the inherited repository id.
 */
namespace Talmerex.VisualExpert.AI.Common.Models
{
    public class VisualExpertAIRepositoryResponse:VisualExpertAIBaseResponse
    {
    }
}
