using System;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.WebConsole.Models.Common;

namespace Talmerex.VisualGuard.WebConsole.Models.Permission
{
    /// <summary>
    /// Class PermissionComingFromModel
    /// </summary>
    public class PermissionComingFromModel
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="PermissionComingFromModel"/> class.
        /// </summary>
        /// <param name="item">The item.</param>
        public PermissionComingFromModel(VGAuditHierarchyItem item)
        {
            // item must not be null. Name, Description and Type are get-only, so they are fixed
            // after construction.
            this.Name = item.Name;
            this.Id = item.Id;
            this.Description = item.Description;
            // Holds the enum member's name as text, for example "Group".
            this.Type = item.Type.ToString();
            this.ParentId = item.ParentId;
            // UniqueId starts equal to Id. Both have setters and can diverge afterwards.
            this.UniqueId = item.Id;

            // Picks the icon file name shown for each kind of hierarchy node.
            switch (item.Type)
            {
                case VGAuditHierarchyItemType.Group:
                    this.TypeImageUrl = "Group2.png";
                    break;
                case VGAuditHierarchyItemType.User:
                    this.TypeImageUrl = "VGUSER.ico";
                    break;
                case VGAuditHierarchyItemType.Role:
                    this.TypeImageUrl = "ApplicationRole.png";
                    break;
                case VGAuditHierarchyItemType.PermissionSet:
                // Application and inherited permission sets share one icon.
                case VGAuditHierarchyItemType.SubPermissionSet:
                    this.TypeImageUrl = "PermissionSetNode.png";
                    break;
                case VGAuditHierarchyItemType.Permission:
                    this.TypeImageUrl = "PermissionNode.png";
                    break;
                case VGAuditHierarchyItemType.SharedRole:
                    this.TypeImageUrl = "SharedRole.png";
                    break;
                // Any other type leaves TypeImageUrl null.
                default:
                    break;
            }
        }
        #endregion

        #region Public members

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>The name.</value>
        public string Name { get; }

        /// <summary>
        /// Gets or sets the id.
        /// </summary>
        /// <value>The id.</value>
        public string Id { get; set; }

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        public string Description { get; }
        
        /// <summary>
        /// Gets the type.
        /// </summary>
        /// <value>The type.</value>
        public string Type { get; }

        /// <summary>
        /// Gets or sets the parent id.
        /// </summary>
        /// <value>The parent id.</value>
        public string ParentId { get; set; }

        /// <summary>
        /// Gets or sets the unique id.
        /// </summary>
        /// <value>The unique id.</value>
        public string UniqueId { get; set; }

        /// <summary>
        /// Gets or sets the type image URL.
        /// </summary>
        /// <value>The type image URL.</value>
        public string TypeImageUrl { get; set; }

        #endregion
    }
}
