using System;
using Talmerex.VisualGuard.WebConsole.Models.Common;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.WebConsole.Models.PermissionSet
{
    /// <summary>
    /// Permission Set model class.
    /// </summary>
    public class PermissionSetModel : VGEntityBase
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="PermissionSetModel"/> class.
        /// </summary>
        public PermissionSetModel() { }

        /// <summary>
        /// Initializes a new instance of the <see cref="PermissionSetModel"/> class.
        /// </summary>
        /// <param name="vgPermissionSet">The VGPermissionSet object.</param>
        public PermissionSetModel(VGPermissionSet vgPermissionSet)
            : base(vgPermissionSet.RepositoryId, vgPermissionSet.Name, vgPermissionSet.LastModificationLT)
        {
            // The base receives RepositoryId as the identifier. The instance kept here is the
            // caller's own.
            this.VGPermissionSet = vgPermissionSet;
            this.ApplicationId = vgPermissionSet.ApplicationId;
            this.Description = vgPermissionSet.Comment;
            // The library spells this IsBuiltin; the model exposes it as IsBuiltIn.
            this.IsBuiltIn = vgPermissionSet.IsBuiltin;
        }

        #region Model properties

        /// <summary>
        /// Gets or sets the VGPermissionSet object reference.
        /// </summary>
        /// <value>
        /// This property gets or sets the VGPermissionSet object.
        /// </value>
        public VGPermissionSet VGPermissionSet { get; set; }

        /// <summary>
        /// Gets or sets the Application Id.
        /// </summary>
        public Guid ApplicationId { get; set; }

        /// <summary>
        /// Gets or sets the Permission Set description.
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Gets or sets the Permission Set image url.
        /// </summary>
        public string ImageUrl { get; set; }

        /// <summary>
        /// Gets or sets the value for being built in Permission Set.
        /// </summary>
        /// <value>
        ///         <c>true</c> if build in; otherwise, <c>false</c>.
        /// </value>
        public bool IsBuiltIn { get; set; }

        #endregion

        /// <summary>
        /// Writes back only Name and Comment. vgObject must be a VGPermissionSet; any other type
        /// makes the cast yield null and throw.
        /// </summary>
        public override void ToVGObject(VGIMembershipObject vgObject)
        {
            (vgObject as VGPermissionSet).Name = this.Name;
            (vgObject as VGPermissionSet).Comment = this.Description;
        }
    }
}
