/*
 * Entity for a discussion thread, with title, description, integer type and status codes, binary
 * payload and an optional project id. ReplyCount is stored separately and is not computed from
 * VEDiscussionMessages, which starts as an empty list on a new instance.
 */
namespace Talmerex.VisualExpert.Engine.ADO
{
    public class VEDiscussionThread
    {
        public int Id { get; set; }
        public string Title { get; set; } = null!;
        public string Description { get; set; } = null!;
        public int TypeEnum { get; set; }
        public int StatusEnum { get; set; }
        public byte[] Data { get; set; } = null!;
        public int? ProjectId { get; set; }
        public int ReplyCount { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime? UpdatedDate { get; set; }

        public virtual ICollection<VEDiscussionMessage> VEDiscussionMessages { get; set; } = new List<VEDiscussionMessage>();
    }
}
