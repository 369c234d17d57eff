/*
 * Acts as a fixed, read-only membership role for one application, through the same role interfaces
 * as VGRoleInformation. Its only state is the application id. The id comes from
 * VGRoleId._membershipRoleId and the name and description come from SR, so every instance shares
 * the same id and repository id. Setters throw, and getters return constants or new empty arrays
 * and collections. Serialization keeps only the application id, while Clone and CreateNewVersion
 * return new instances for the current or a given application.
 */
using System;
using System.Runtime.Serialization;
using System.Security;
using System.Security.Permissions;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Permission;
using Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue;

namespace Talmerex.VisualGuard.Security.Role
{
    [Serializable]
    class VGRoleMemberShipVirtualInformation
        : VGIRoleInformation,
        ICloneable,
        VGINamedInformation,
        VGIInformation,
        ISerializable,
        VGISupportVersioning
    {
        /// <summary>
        /// The only state the object holds; every other member is constant or built from this
        /// value.
        /// </summary>
        private Guid _appId = Guid.Empty;

        /// <summary>
        /// Used by GetObjectData. The deserializing constructor replaces it with one built from the
        /// incoming data.
        /// </summary>
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();
        
        internal VGRoleMemberShipVirtualInformation( Guid applicationId )
        {
            _appId = applicationId;
        }

        /// <summary>
        /// Reads back the single ApplicationId value written by GetObjectData.
        /// </summary>
        private VGRoleMemberShipVirtualInformation( SerializationInfo info, StreamingContext context )
        {
            _serializationValues = new VGSerializationVersionning( info );

            _appId = _serializationValues.GetValue<Guid>( "ApplicationId" );
        }

        #region ISerializable Members

        [SecurityCritical]
        public void GetObjectData( SerializationInfo info, StreamingContext context )
        {
            // The value must be set before LoadSerializationInfo copies the collected values into
            // info.
            _serializationValues.SetValue<Guid>( "ApplicationId", _appId );
            _serializationValues.LoadSerializationInfo( info );
        }

        #endregion

        #region VGIRoleInformation Members

        public Guid Application
        {
            get
            {
                return _appId;
            }
        }

        public Guid[] PermissionSets
        {
            get 
            {
                // Returns a new empty array on each read, so a change a caller makes to it is not
                // kept.
                return new Guid[0];
               
            }
            set 
            {
                throw new InvalidOperationException( "The Membership does not support set PermissionSets property" );
            }
        }

        #endregion

        #region VGIRoleInformation Members


        public string Description
        {
            get
            {
                return SR.MembershipRoleDescription;
            }

            set
            {
                throw new InvalidOperationException( "The Membership does not support set Description property" );
            }
        }
        #endregion

        #region VGIRoleInformation Members


        /// <summary>
        /// Always false, even when the application id is Guid.Empty.
        /// </summary>
        public bool IsSharedRole
        {
            get
            {
                return false;
            }
        }

        #endregion
        

        #region VGIRoleInformation Members


        public VGRoleId RoleId
        {
            get
            {
                // Returns a new VGRoleId on every read, combining the application with the fixed
                // membership role id and no original id.
                return new VGRoleId( _appId, VGRoleId._membershipRoleId, System.Guid.Empty );
            }
        }

        #endregion


        #region VGIRoleInformation Members

        public VGIRoleInformation Clone()
        {
            // The application id is the only state, so a new instance for the same application is
            // a full copy.
            return new VGRoleMemberShipVirtualInformation( this.Application );
        }

        #endregion

        #region ICloneable Members

        object ICloneable.Clone()
        {
            return this.Clone();
        }

        #endregion

        #region VGINamedInformation Members


        public string Name
        {
            get
            {
                return SR.MembershipRoleName;
            }

            set
            {
                throw new InvalidOperationException( "The Membership does not support set Name property" );
            }
        }

        public Guid Id
        {
            get
            {
                // The same fixed id for every instance, whatever the application.
                return VGRoleId._membershipRoleId;
            }

            set
            {
                throw new InvalidOperationException( "The Membership does not support set Id property" );
            }
        }

        public string RepositoryId
        {
            get
            {
                // RepositoryId and NewRepositoryId are both the string of the fixed id, so they
                // are the same for every application.
                return this.Id.ToString();
            }
        }

        public bool IsBuiltIn
        {
            get
            {
                // Reported as built-in, with no time stamp, original id or copy source; the
                // matching setters throw.
                return true;
            }

            set
            {
                throw new InvalidOperationException( "The Membership does not support set IsBuiltIn property" );
            }
        }

        public DateTime TimeStamp
        {
            get
            {
                return DateTime.MinValue;
            }

            set
            {
                throw new InvalidOperationException( "The Membership does not support set TimeStamp property" );
            }
        }

        public string NewRepositoryId
        {
            get
            {
                return this.Id.ToString();
            }
        }

        public bool IsRepositoryIdChanged
        {
            get
            {
                return false;
            }
        }

        public Guid OriginalId
        {
            get
            {
                return Guid.Empty;
            }
        }

        public Guid CopyOf
        {
            get
            {
                return Guid.Empty;
            }
        }
        #endregion

        #region  VGISupportVersioning Members

        public VGIInformation CreateNewVersion( System.Guid newApplicationId )
        {
            // A version for another application is just a new instance for that application id. No
            // lineage is recorded, since OriginalId and CopyOf stay Guid.Empty.
            return new VGRoleMemberShipVirtualInformation( newApplicationId );
        }

        #endregion

        public VGCommonProfileValueCollection ProfileValueCollection
        {
            get
            {
                // Returns a new empty collection on each read, so values added to it are not kept.
                return new VGCommonProfileValueCollection();
            }
            set
            {
                throw new InvalidOperationException( "The Membership does not support set VGCommonProfileValueCollection property" );
            }
        }

        #region VGIRoleInformation Members


        public bool CanBeGrantedToUser
        {
            get
            {
                // Both grant flags are always true. Their setters throw
                // VGInvalidOperationException, not the InvalidOperationException thrown by the
                // other setters.
                return true;
            }
            set
            {
                throw new VGInvalidOperationException( "You can't change this value." );
            }
        }

        public bool CanBeGrantedToGroup
        {
            get
            {
                return true;
            }
            set
            {
                throw new VGInvalidOperationException("You can't change this value.");
            }
        }

        public VGIGrantedPermission[] GrantedPermissions
        {
            get
            {
                // Always empty; the setter refuses to grant permissions to this role.
                return new VGIGrantedPermission[0];
            }
            set
            {
                throw new VGInvalidOperationException("You can't grant permissions to membership role.");
            }
        }

        #endregion

    }
}
