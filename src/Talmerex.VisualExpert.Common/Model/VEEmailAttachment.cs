/*
 * Raw bytes of one email attachment, with an optional file name and content id.
 */
namespace Talmerex.VisualExpert.Common.Model
{
    public class VEEmailAttachment
    {
        /// <summary>
        /// The required modifier forces every object initializer to set Content.
        /// </summary>
        public required byte[] Content { get; set; }
        public string? FileName { get; set; }
        public bool IsInline { get; set; } // true = image embedded
        public string? ContentId { get; set; }
    }
}
