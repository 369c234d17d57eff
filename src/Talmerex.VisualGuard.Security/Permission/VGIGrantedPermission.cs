using System;
using System.ComponentModel;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.Security.Permission
{
    /// <summary>
    /// Hidden from editors; a permission as granted, with its owning permission set and actions.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public interface VGIGrantedPermission : VGIPermission, ICloneable
    {
        /// <summary>
        /// Returns the standard attributes separately from the full Attributes collection.
        /// </summary>
        VGPermissionAttributeCollection GetStandardAttributes();
        bool IsBuiltIn { get; }
        VGPermissionAttributeCollection Attributes { get; set; }
        VGIGrantedAction[] Actions { get; }
        VGIPermissionSet Owner { get; }

        /// <summary>
        /// Called internaly by the PermissionBag.
        /// Create the VGIGrantedAction with copy of information stored
        /// by a VGIPermissionInformation. 
        /// </summary>
        void PrepareActions();

        /// <summary>
        /// A hash of the permission's full name, used for faster lookup.
        /// </summary>
        int FullNameHashCode { get; }

        /// <summary>
        /// This member is for internal use only. If someone is using this 
        /// member he will be responsible ot the break change introducied 
        /// in the near future !
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        VGIPermissionInformation Permission { get; }
    }
}
