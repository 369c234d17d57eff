using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.WebConsole.Models.Common;
using System;
using System.ComponentModel.DataAnnotations;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.WebConsole.Models.Permission
{
    /// <summary>
    /// Permission Folder Model class
    /// </summary>
    public class PermissionFolderModel : VGEntityBase
    {
        /// <summary>
        /// Gets or sets the Parent ID.
        /// </summary>
        /// <value>
        /// The parent id.
        /// </value>
        public Guid ParentId { get; set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="PermissionFolderModel" /> class.
        /// </summary>
        public PermissionFolderModel() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="PermissionFolderModel" /> class.
        /// </summary>
        /// <param name="vgPermissionFolder">The VGPermissionFolder object.</param>
        public PermissionFolderModel(VGPermissionFolder vgPermissionFolder)
            : base(vgPermissionFolder.Id, vgPermissionFolder.Name, vgPermissionFolder.LastModificationLT)
        {
            // The base receives the folder's Id, Name and LastModificationLT. Parent is taken as
            // the folder's parent Guid.
            this.ParentId = vgPermissionFolder.Parent;
        }
    }
}
