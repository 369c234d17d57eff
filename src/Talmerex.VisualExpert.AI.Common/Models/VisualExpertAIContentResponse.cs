/*
 * Result of a file upload, holding the file id, file name and purpose.
 */
using VisualExpert.AI.Common.Models;

namespace Talmerex.VisualExpert.AI.Common.Models
{
    public class VisualExpertAIContentResponse
    {
        public string FileId { get; set; }

        public string FileName { get; set; }

        public VEAIPurpose Purpose { get; set; }
    }
}
