using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security;
using Microsoft.AspNetCore.Mvc.Rendering;

namespace Talmerex.VisualGuard.WebConsole.Models.Permission
{
    /// <summary>
    /// PermissionModel
    /// </summary>
    public class PermissionModel : VGEntityBase
    {
        #region Constructor

        /// <summary>
        /// This constructor leaves VGPermission and FullName null. FullName has a private setter,
        /// so it can only be set by the VGPermission constructor.
        /// </summary>
        public PermissionModel() { }

        /// <summary>
        /// vgPermission must not be null.
        /// </summary>
        public PermissionModel(VGPermission vgPermission)
            : base(vgPermission.Id, vgPermission.Name, vgPermission.LastModificationLT)
        {
            // Keeps the caller's instance, not a copy of it.
            this.VGPermission = vgPermission;
            this.ApplicationId = vgPermission.ApplicationId;
            this.Description = vgPermission.Description;
            this.FullName = vgPermission.FullName;
            this.FolderId = vgPermission.FolderId;
            this.IsBuiltIn = vgPermission.IsBuiltIn;
        }
        #endregion

        #region Model properties

        //Added Extra properties in Model
        public List<SelectListItem> Folders { get; set; } = new List<SelectListItem>();

        /// <summary>
        /// The name is spelled with three 's' and is used as it stands. Both lists start empty, not
        /// null.
        /// </summary>
        public List<PermisssionExtension> PermisssionExtensions { get; set; } = new List<PermisssionExtension>();

        //End



        /// <summary>
        /// Gets or sets the VGPermission object reference.
        /// </summary>
        /// <value>the VGPermission object reference.</value>
        public VGPermission VGPermission { get; set; }

        /// <summary>
        /// Gets or sets the Application Id.
        /// </summary>
        /// <value>the Application Id</value>
        public Guid ApplicationId { get; set; }

        /// <summary>
        /// Gets or sets the Permission description.
        /// </summary>
        /// <value>the Permission description</value>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the Permission image url.
        /// </summary>
        /// <value>the Permission image url</value>
        public string ImageUrl { get; set; }

        /// <summary>
        /// Gets the Permission full name.
        /// </summary>
        /// <value>the Permission full name</value>
        public string FullName { get; private set; }

        /// <summary>
        /// Gets or sets the Folder Id.
        /// </summary>
        /// <value>the Folder Id</value>
        public Guid FolderId { get; set; }

        /// <summary>
        /// Gets or sets the value for having items.
        /// </summary>
        /// <value>
        ///         <c>true</c> if [has items]; otherwise, <c>false</c>.
        /// </value>
        public bool HasItems { get; set; }

        /// <summary>
        /// Gets or sets the value for being built in Permission.
        /// </summary>
        /// <value>
        ///         <c>true</c> if build in; otherwise, <c>false</c>.
        /// </value>
        public bool IsBuiltIn { get; set; }

        /// <summary>
        /// Gets or sets the value for being a folder.
        /// </summary>
        /// <value>
        ///         <c>true</c> if a folder; otherwise, <c>false</c>.
        /// </value>
        public bool IsFolder { get; set; }

        /// <summary>
        /// Gets or sets the value for application type.
        /// </summary>
        /// <value>the VGApplicationType enumerator</value>
        public VGApplicationType ApplicationType { get; set; }

        #endregion

        /// <summary>
        /// Writes back only Name and Description. FolderId, IsBuiltIn and the other fields are not
        /// copied. vgObject must be a VGPermission; any other type makes the cast yield null and
        /// throw.
        /// </summary>
        public override void ToVGObject(VGIMembershipObject vgObject)
        {
            (vgObject as VGPermission).Name = this.Name;
            (vgObject as VGPermission).Description = this.Description;
        }
    }
    /// <summary>
    /// Plain holder for an Id, a Name and a ButtonText, with no behaviour of its own.
    /// </summary>
    public class PermisssionExtension
    {
        public Guid Id { get; set; }
        public string Name { get; set; }
        public string ButtonText { get; set; }
    }
}
