/*
 * Builds an editable view model for a VGApplication. The second constructor copies the version,
 * the comment and the ids of the anonymous, anonymous system and default roles from the entity.
 * The SelectListItem lists that feed the drop-downs start empty and are filled by callers through
 * their setters. Each list has a Selected* property beside it that holds the chosen value.
 * ApplicationSecurity groups candidate role lists and counts, and ApplicationSecurityRoles is the
 * id and name pair stored in those lists. ToVGObject only delegates to the base implementation and
 * copies none of the values declared in this class.
 */
using Microsoft.AspNetCore.Mvc.Rendering;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Role;

namespace Talmerex.VisualGuard.WebConsole.Models.Application
{
    public class ApplicationModel : VGEntityBase
    {
        /// <summary>
        /// Set only by the second constructor and returned by the read-only VGApplication property.
        /// It stays null when the parameterless constructor is used.
        /// </summary>
        private VGApplication _vgApplication;
        /// <summary>
        /// Every list field starts as an empty list rather than null, so a view can enumerate it
        /// before a controller fills it. Passing null to a setter removes that guarantee.
        /// </summary>
        private List<SelectListItem> _groupSelectionDisplayMode = new List<SelectListItem>();
        private List<SelectListItem> _groupSelectionMode = new List<SelectListItem>();
        private List<SelectListItem> _roleSelectionMode = new List<SelectListItem>();
        private ApplicationSecurity _applicationSecurity = new ApplicationSecurity();
        private List<SelectListItem> _anonymousRole = new List<SelectListItem>();
        private List<SelectListItem> _anonymousSystemRole = new List<SelectListItem>();
        private List<SelectListItem> _defaultRole = new List<SelectListItem>();
        private List<SelectListItem> _membershipAccessLevel = new List<SelectListItem>();


        public ApplicationModel() {}

        /// <summary>
        /// Hands RepositoryId, Name and LastModificationLT to the base constructor in that order.
        /// vgApplication must not be null, because its members are read before any check.
        /// </summary>
        public ApplicationModel(VGApplication vgApplication) : base(vgApplication.RepositoryId, vgApplication.Name, vgApplication.LastModificationLT)
        {
            _vgApplication = vgApplication;

            Version = vgApplication.Version.ToString();
            Description = vgApplication.Comment;
            // A missing anonymous, anonymous system or default role is stored as Guid.Empty, so
            // Guid.Empty in any Selected*Role property means that no role is set.
            SelectedAnonymousRole = null != vgApplication.AnonymousRole ? vgApplication.AnonymousRole.RoleId : Guid.Empty;
            SelectedAnonymousSystemRole = null != vgApplication.AnonymousSystemRole ? vgApplication.AnonymousSystemRole.RoleId : Guid.Empty;
            SelectedDefaultRole = null != vgApplication.DefaultRole ? vgApplication.DefaultRole.RoleId : Guid.Empty;
            // The membership access level is kept as its ToString() text, while the three role
            // selections stay as Guids.
            SelectedMembershipAccessLevel = vgApplication.MemberShipAccessLevel.ToString();
        }

        public string Version { get; set; }
        public string Description { get; set; }

        public VGApplication VGApplication
        {
            get
            {
                return _vgApplication;
            }
        }

        /// <summary>
        /// Choices for the group selection display mode. The chosen value is carried as text in
        /// SelectedGroupSelectionDisplayMode.
        /// </summary>
        public List<SelectListItem> GroupSelectionDisplayMode
        {
            get
            {
                return _groupSelectionDisplayMode;
            }
            set
            {
                _groupSelectionDisplayMode = value;
            }
        }

        public string SelectedGroupSelectionDisplayMode { get; set; }

        public List<SelectListItem> GroupSelectionMode
        {
            get
            {
                return _groupSelectionMode;
            }
            set
            {
                _groupSelectionMode = value;
            }
        }

        public string SelectedGroupSelectionMode { get; set; }

        public List<SelectListItem> RoleSelectionMode
        {
            get
            {
                return _roleSelectionMode;
            }
            set
            {
                _roleSelectionMode = value;
            }
        }

        public string SelectedRoleSelectionMode { get; set; }

        public ApplicationSecurity ApplicationSecurity
        {
            get
            {
                return _applicationSecurity;
            }
            set
            {
                _applicationSecurity = value;
            }
        }


        /// <summary>
        /// Choices for the anonymous role. The chosen id lives in SelectedAnonymousRole, which the
        /// constructor sets from the application or to Guid.Empty.
        /// </summary>
        public List<SelectListItem> AnonymousRole
        {
            get
            {
                return _anonymousRole;
            }
            set
            {
                _anonymousRole = value;
            }
        }

        public Guid SelectedAnonymousRole { get; set; }

        public List<SelectListItem> AnonymousSystemRole
        {
            get
            {
                return _anonymousSystemRole;
            }
            set
            {
                _anonymousSystemRole = value;
            }
        }

        public Guid SelectedAnonymousSystemRole { get; set; }

        public List<SelectListItem> DefaultRole
        {
            get
            {
                return _defaultRole;
            }
            set
            {
                _defaultRole = value;
            }
        }

        public Guid SelectedDefaultRole { get; set; }

        /// <summary>
        /// Choices for the membership access level. They pair with SelectedMembershipAccessLevel,
        /// which the constructor fills with the application's level as text.
        /// </summary>
        public List<SelectListItem> MembershipAccessLevel
        {
            get
            {
                return _membershipAccessLevel;
            }
            set
            {
                _membershipAccessLevel = value;
            }
        }

        public string SelectedMembershipAccessLevel { get; set; }

        #region Override

        /// <summary>
        /// Adds nothing to the base copy. Version, Description and the Selected* values must be
        /// written onto the entity somewhere else if they are to be saved.
        /// </summary>
        public override void ToVGObject(VGIMembershipObject vgObject)
        {
            base.ToVGObject(vgObject);
        }

        #endregion
    }

    /// <summary>
    /// Groups three lists of role id and name pairs with three counts. The lists start empty, and
    /// the counts stay at 0 until a caller sets them.
    /// </summary>
    public class ApplicationSecurity
    {
        public ApplicationSecurity() { }

        public List<ApplicationSecurityRoles> AnonymousRoles
        {
            get
            {
                return _anonymousRoles;
            }
            set
            {
                _anonymousRoles = value;
            }
        }

        public List<ApplicationSecurityRoles> AnonymousSystemRoles
        {
            get
            {
                return _anonymousSystemRoles;
            }
            set
            {
                _anonymousSystemRoles = value;
            }
        }

        public List<ApplicationSecurityRoles> DefaultRoles
        {
            get
            {
                return _defaultRoles;
            }
            set
            {
                _defaultRoles = value;
            }
        }


        /// <summary>
        /// These counts are only set by callers. Nothing here derives them from the list sizes.
        /// </summary>
        public Int32 RolesCount { get; set; }
        public Int32 PermissionsCount { get; set; }
        public Int32 PermissionSetsCount { get; set; }

        private List<ApplicationSecurityRoles> _anonymousRoles = new List<ApplicationSecurityRoles>();
        private List<ApplicationSecurityRoles> _anonymousSystemRoles = new List<ApplicationSecurityRoles>();
        private List<ApplicationSecurityRoles> _defaultRoles = new List<ApplicationSecurityRoles>();
    }

    /// <summary>
    /// Each instance holds a single role's id and name, and it is an item in one of the
    /// ApplicationSecurity role lists.
    /// </summary>
    public class ApplicationSecurityRoles
    {
        public Guid RoleId { get; set; }

        public string RoleName { get; set; }
    }
}
