/*
 * Entity for one message in a discussion thread, with its text, author id, binary payload and
 * timestamps. It has an optional parent message id and a navigation property to its owning thread.
 */
namespace Talmerex.VisualExpert.Engine.ADO
{
    public class VEDiscussionMessage
    {
        public int Id { get; set; }
        public int DiscussionThreadId { get; set; }
        public string Message { get; set; } = null!;
        public int UserId { get; set; }
        public int? ParentDiscussionMessageId { get; set; }
        public byte[] Data { get; set; } = null!;
        public DateTime CreatedDate { get; set; }
        public DateTime? UpdatedDate { get; set; }

        public virtual VEDiscussionThread DiscussionThread { get; set; } = null!;
    }
}
