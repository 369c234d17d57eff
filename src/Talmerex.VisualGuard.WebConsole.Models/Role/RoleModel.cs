using System;
using System.ComponentModel.DataAnnotations;
using Talmerex.VisualGuard.Security.Membership;
using Microsoft.AspNetCore.Mvc.Rendering;

namespace Talmerex.VisualGuard.WebConsole.Models.Role
{
    /// <summary>
    /// Class to find the roles of the application manager
    /// </summary>
    public class RoleModel : VGEntityBase
    {
        #region Private Members

        /// <summary>
        /// Stays null when the parameterless constructor is used, until the VGRole setter assigns
        /// it.
        /// </summary>
        private VGRole _vgRole = null;

        #endregion

        #region Constructor

        /// <summary>
        /// Constructor
        /// </summary>
        public RoleModel() { }

        /// <summary>
        /// vgRole must not be null. Its RepositoryId, Name and LastModificationLT go to the base,
        /// and the other fields are copied below.
        /// </summary>
        public RoleModel(VGRole vgRole)
            : base(vgRole.RepositoryId, vgRole.Name, vgRole.LastModificationLT)
        {
            // Holds the same instance that was passed in, so changes made through the VGRole
            // property reach the caller's object.
            _vgRole = vgRole;

            Description = vgRole.Comment;
            CanGrantToUser = vgRole.CanBeGrantedToUser;
            CanGrantToGroup = vgRole.CanBeGrantedToGroup;
            ApplicationId = vgRole.ApplicationId;
            IsSharedRole = vgRole.IsSharedRole;
            // IsMembershipManagerRole has a private setter, so only this constructor sets it. The
            // parameterless constructor leaves it false.
            IsMembershipManagerRole = vgRole.IsMembershipManagerRole;
        }

        #endregion

        #region Model Properties

        /// <summary>
        /// Gets or sets the VGRole
        /// </summary>
        public VGRole VGRole
        {
            get { return _vgRole; }
            set { _vgRole = value; }
        }

        /// <summary>
        /// Gets or sets the application Id
        /// </summary>
        public Guid ApplicationId { get; set; }

        /// <summary>
        /// Gets or sets a boolean indicating if the role is a global one
        /// </summary>
        public bool IsSharedRole { get; set; }

        /// <summary>
        /// Gets or sets the Description.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the Image for this Role.
        /// </summary>
        public string ImageUrl { get; set; }

        /// <summary>
        /// Gets or sets the value for role can be granted to a User.
        /// </summary>
        public bool CanGrantToUser { get; set; }

        /// <summary>
        /// Gets or sets the value for role can be granted to a Group.
        /// </summary>
        public bool CanGrantToGroup { get; set; }
        #endregion
       
        /// <summary>
        /// Neither constructor sets this value, so it stays 0 unless a caller assigns it.
        /// </summary>
        public int ProfileAttributeCount { get; set; }

        /// <summary>
        /// Gets or sets the value for the membership manager role.
        /// </summary>
        public bool IsMembershipManagerRole { get; private set; }

        /// <summary>
        /// Writes back only Name, the two grant flags and Comment. ApplicationId, IsSharedRole and
        /// ImageUrl are not copied. vgObject must be a VGRole; any other type makes the cast yield
        /// null and throw.
        /// </summary>
        public override void ToVGObject(VGIMembershipObject vgObject)
        {
            (vgObject as VGRole).Name = this.Name;
            (vgObject as VGRole).CanBeGrantedToUser = this.CanGrantToUser;
            (vgObject as VGRole).CanBeGrantedToGroup = this.CanGrantToGroup;
            (vgObject as VGRole).Comment = this.Description;
        }
    }
}
