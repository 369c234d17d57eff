/*
 * Container summary holding an id, a name, a file count and a size stored as a long.
 */
namespace Talmerex.VisualExpert.AI.Common.Models
{
    public class VisualExpertAIContainerResponse
    {
        public string Id { get; set; }

        public string Name { get; set; }

        public int NumberOfFiles { get; set; }

        public long Size { get; set; }
    }
}
