/*
 * Gathers one options object per documented kind of item (users, groups, applications, modules,
 * repository, shared roles, and the user, role, group and permission attribute kinds) so a
 * documentation run is configured through a single root. The constructor creates all ten
 * sub-objects up front, and every boolean flag in them starts at false. Unlike the application
 * options, each property here also has a setter. A caller may replace a sub-object, or set it to
 * null, and later readers see that value.
 */
using System.IO.IsolatedStorage;
using Talmerex.VisualGuard.Security.Domain;

namespace Talmerex.VisualGuard.Security.Documentation
{
    [System.SerializableAttribute()]
    public class VGDocumentationSettings
    {
        /// <summary>
        /// Each field backs the public property of the same kind; the constructor fills all of
        /// them, and the setters may replace them later.
        /// </summary>
        private VGUserDocumentationSettings _userDocumentationSettings;
        private VGGroupDocumentationSettings _groupDocumentationSettings;
        private VGApplicationDocumentationSettings _applicationDocumentationSettings;
        private VGModuleDocumentationSettings _moduleDocumentationSettings;
        private VGRepositoryDocumentationSettings _repositoryDocumentationSettings;
        private VGSharedRoleDocumentationSettings _sharedRoleDocumentationSettings;

        private VGUserProfileAttributeDocumentationSettings _userAttributeDocumentationSettings;
        private VGRoleProfileAttributeDocumentationSettings _roleAttributeDocumentationSettings;
        private VGGroupProfileAttributeDocumentationSettings _groupAttributeDocumentationSettings;
        private VGPermissionAttributeDocumentationSettings _permissionAttributeDocumentationSettings;

        /// <summary>
        /// Every field gets a fresh instance, so the properties return non-null values until a
        /// caller assigns null through a setter.
        /// </summary>
        public VGDocumentationSettings()
        {
            _userDocumentationSettings = new VGUserDocumentationSettings();
            _groupDocumentationSettings = new VGGroupDocumentationSettings();
            // The application options build their role, permission and permission-set objects
            // lazily, so only the outer object exists at this point.
            _applicationDocumentationSettings = new VGApplicationDocumentationSettings();

            _userAttributeDocumentationSettings = new VGUserProfileAttributeDocumentationSettings();
            _roleAttributeDocumentationSettings = new VGRoleProfileAttributeDocumentationSettings();
            _groupAttributeDocumentationSettings = new VGGroupProfileAttributeDocumentationSettings();
            _permissionAttributeDocumentationSettings = new VGPermissionAttributeDocumentationSettings();
            _sharedRoleDocumentationSettings = new VGSharedRoleDocumentationSettings();
            _moduleDocumentationSettings = new VGModuleDocumentationSettings();
            _repositoryDocumentationSettings = new VGRepositoryDocumentationSettings();
        }

        /// <summary>
        /// The shared-role options derive from the role options, so they carry ShowPermissionSets,
        /// ShowGroups, ShowUsers and ShowPermissions besides the base flags.
        /// </summary>
        public VGSharedRoleDocumentationSettings SharedRoles
        {
            get
            {
                return _sharedRoleDocumentationSettings;
            }
            set
            {
                _sharedRoleDocumentationSettings = value;
            }

        }

        public VGRepositoryDocumentationSettings Repository
        {
            get
            {
                return _repositoryDocumentationSettings;
            }
            set
            {
                _repositoryDocumentationSettings = value;
            }

        }

        /// <summary>
        /// Permission attribute options expose only the two inherited flags, ShowProperties and
        /// ShowProfileValues.
        /// </summary>
        public VGPermissionAttributeDocumentationSettings PermissionAttribute
        {
            get
            {
                return _permissionAttributeDocumentationSettings;
            }
            set
            {
                _permissionAttributeDocumentationSettings = value;
            }
        }

        public VGModuleDocumentationSettings Modules
        {
            get
            {
                return _moduleDocumentationSettings;
            }
            set
            {
                _moduleDocumentationSettings = value;
            }

        }

        public VGGroupDocumentationSettings Groups
        {
            get
            {
                return _groupDocumentationSettings;
            }
            set
            {
                _groupDocumentationSettings = value;
            }

        }

        public VGUserDocumentationSettings Users
        {
            get
            {
                return _userDocumentationSettings;
            }
            set
            {
                _userDocumentationSettings = value;
            }

        }

        /// <summary>
        /// Assigning a new object here discards any role, permission and permission-set options
        /// already set on the previous instance.
        /// </summary>
        public VGApplicationDocumentationSettings Applications
        {
            get
            {
                return _applicationDocumentationSettings;

            }
            set
            {
                _applicationDocumentationSettings = value;
            }
        }

        public VGUserProfileAttributeDocumentationSettings UserProfileAttributes
        {
            get
            {
                return _userAttributeDocumentationSettings;
            }
            set
            {
                _userAttributeDocumentationSettings = value;
            }

        }

        public VGRoleProfileAttributeDocumentationSettings RoleProfileAttributes
        {
            get
            {
                return _roleAttributeDocumentationSettings;
            }
            set
            {
                _roleAttributeDocumentationSettings = value;
            }

        }

        public VGGroupProfileAttributeDocumentationSettings GroupProfileAttributes
        {
            get
            {
                return _groupAttributeDocumentationSettings;
            }
            set
            {
                _groupAttributeDocumentationSettings = value;
            }
        }
    }
}
