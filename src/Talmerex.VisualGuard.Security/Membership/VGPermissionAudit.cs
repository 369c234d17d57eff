using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Permission;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// Permission audit
    /// </summary>
    [Serializable]
    public class VGPermissionAudit
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="permission">Permission associated to audit</param>
        internal VGPermissionAudit(VGIGrantedPermission permission, VGAuditInformationType type)
        {
            // The permission is kept by reference, so the getters below reflect its current name
            // and description.
            _permission = permission;
            _auditInformationType = type;
        }

        #region Public Members

        /// <summary>
        /// Gets the audit information type.
        /// </summary>
        public VGAuditInformationType AuditInformationType
        {
            get { return _auditInformationType; }
        }

        /// <summary>
        /// Gets permission associated to audit
        /// </summary>
        public VGIGrantedPermission Permission
        {
            get { return _permission; }
        }

        /// <summary>
        /// Gets permission name
        /// </summary>
        public String PermissionName
        {
            get { return _permission.Name; }
        }

        /// <summary>
        /// Gets permission description
        /// </summary>
        public String Description
        {
            get { return _permission.Description; }
        }

        /// <summary>
        /// Is this permission a built-in one?
        /// </summary>
        public bool IsBuiltIn
        {
            get { return _permission.IsBuiltIn; }
        }

        /// <summary>
        /// Gets the application name
        /// </summary>
        public String ApplicationName
        {
            get { return _applicationName; }
            internal set { _applicationName = value; }
        }

        /// <summary>
        /// Gets informations on where permission
        /// was granted, if it was granted to a user
        /// it means it was granted directly or via role(s).
        /// If it was granted via a role it means
        /// only via role(s).
        /// </summary>
        public VGPermissionAuditGrantedViaType GrantedViaType
        {
            get { return _permissionGrantedViaType; }
            internal set { _permissionGrantedViaType = value; }
        }

        /// <summary>
        /// Gets the role information if permission was granted to a role.
        /// </summary>
        public VGPermissionAuditGrantedToType GrantedToType
        {
            get { return _grantedToType; }
            internal set { _grantedToType = value; }
        }

        /// <summary>
        /// Gets a value indicating if it's inherited
        /// </summary>
        /// <remarks>This could be useful when displaying a UI.</remarks>
        public Boolean IsInherited
        {
            get { return _isInherited; }
            internal set { _isInherited = value; }
        }
        #endregion

        #region Private Members

        private String _applicationName;
        private VGPermissionAuditGrantedViaType _permissionGrantedViaType;
        private VGIGrantedPermission _permission;
        private VGPermissionAuditGrantedToType _grantedToType;
        private Boolean _isInherited;
        /// <summary>
        /// Initialised here but not read by any member of this class.
        /// </summary>
        private List<VGAuditHierarchyItem> _lstPermissionsHierarchyItems = new List<VGAuditHierarchyItem>();
        private VGAuditInformationType _auditInformationType = VGAuditInformationType.None;

        #endregion
    }
}
