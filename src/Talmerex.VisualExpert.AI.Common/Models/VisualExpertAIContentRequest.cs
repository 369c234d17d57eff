/*
 * Request to upload one file: its name, raw bytes, purpose and content type, plus analysis and
 * parser ids, on top of the inherited license, repository and project fields.
 */
using System;

namespace Talmerex.VisualExpert.AI.Common.Models
{
    public class VisualExpertAIContentRequest : VisualExpertAIProjectRequest
    {
        public Guid RequestId { get; set; }

        public string FileName { get; set; }

        public VEAIPurpose Purpose { get; set; }

        public byte[] FileContent { get; set; }

        public VEAIContentType ContentType { get; set; }

        public int AnalyseId { get; set; }

        public string ParserId { get; set; }

    }
}
