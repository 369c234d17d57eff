/*
 * Represents one row of a permission set grid. It holds the set's string id, name, description and
 * image, plus the owning application's name, image and Guid id.
 */
namespace Talmerex.VisualGuard.WebConsole.Models.Common
{
    public class PermissionSetGridItem
    {
        public string Id { get; set; }

        public string PermissionSetName { get; set; }

        public string Description { get; set; }

        public string PermissionSetImageUrl { get; set; }

        public string ApplicationImageUrl { get; set; }

        public string ApplicationName { get; set; }

        public Guid ApplicationId { get; set; }
    }
}
