/*
 * Entity for a tag, with display name, description, color code, category and an integer scope
 * flag. It also holds system-defined and active switches, the creator and optional updater ids,
 * and creation and optional update times.
 */
namespace Talmerex.VisualExpert.Engine.ADO
{
    public class VETag
    {
        public int Id { get; set; }
        public string Name { get; set; } = null!;
        public string Description { get; set; } = null!;
        public string ColorCode { get; set; } = null!;
        public string Category { get; set; } = null!;
        public int TagScopeFlag { get; set; }
        public bool IsSystemDefined { get; set; }
        public bool IsActive { get; set; }
        public int CreatedBy { get; set; }
        public int? UpdatedBy { get; set; }
        public DateTime CreatedDate { get; set; }
        public DateTime? UpdatedDate { get; set; }
    }
}
