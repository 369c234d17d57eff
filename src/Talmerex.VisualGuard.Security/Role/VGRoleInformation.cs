/*
 * Holds the editable, serializable record of one role: its id, name, owning application,
 * permission set ids, granted permissions, profile values and grant flags. The public constructors
 * all end in the internal constructor that takes a VGRoleId, which supplies the id and the
 * application. An empty application id makes the role shared. GetObjectData writes named values
 * through a VGSerializationVersionning helper, and the reading constructor checks each optional
 * key, so data without the newer keys still loads with defaults. Clone copies the role's data into
 * a new instance, and CreateNewVersion builds on Clone to derive a role whose originalId and
 * copyOf record its lineage.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Runtime.Serialization;
using System.Security;

using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue;
using Talmerex.VisualGuard.Security.Permission;

namespace Talmerex.VisualGuard.Security.Role
{
    /// <summary>
    /// Provides access to information about a role for an application
    /// </summary>
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    [DebuggerDisplay( "{Name} (id={RepositoryId},Shared={IsSharedRole})" )]
    public sealed class VGRoleInformation
        : VGIRoleInformation, 
        ICloneable,
        VGINamedInformation,
        ISerializable, VGISupportVersioning
    {
        /// <summary>
        /// Role id, and the source of RepositoryId, which caches its string form.
        /// </summary>
        private Guid id;
        private string description = String.Empty;
        /// <summary>
        /// Ids of the assigned permission sets. The constructors replace a null input with an empty
        /// array. Clone reads its Length, so it must not be null when Clone is called.
        /// </summary>
        private Guid[] permissionSets;
        private string name;
        /// <summary>
        /// Owning application id. Guid.Empty marks a shared role, as IsSharedRole shows.
        /// </summary>
        private Guid appId;
        private bool isBuiltIn;
        /// <summary>
        /// Both grant flags start true and keep that value when deserialized data lacks their keys.
        /// </summary>
        private bool _canBeGrantedToUser = true;
        private bool _canBeGrantedToGroup = true;
        /// <summary>
        /// Starts at DateTime.MinValue, and CreateNewVersion resets it to that value. GetObjectData
        /// still writes it, because with ISerializable that method decides what goes into the
        /// stream.
        /// </summary>
        [NonSerialized]
        private DateTime timeStamp = DateTime.MinValue;
        /// <summary>
        /// Id of the first role in a version chain, or Guid.Empty when this role is not a version.
        /// Example: A → B gives B.originalId = A, and B → C gives C.originalId = A.
        /// </summary>
        private Guid originalId;
        /// <summary>
        /// Id of the role this one was made from directly. In the chain A → B → C, C.copyOf is B
        /// while C.originalId stays A. Data without this key falls back to originalId.
        /// </summary>
        private Guid copyOf;
        /// <summary>
        /// Built lazily by RoleId. It is neither written by GetObjectData nor copied by Clone, so
        /// the first read rebuilds it from appId, id and originalId.
        /// </summary>
        [NonSerialized]
        private VGRoleId roleId;
        /// <summary>
        /// Cache of id.ToString(). The Id setter and CreateNewVersion set it to null so the next
        /// read recomputes it.
        /// </summary>
        [NonSerialized]
        private string repositoryId;
        /// <summary>
        /// Collects named values for GetObjectData. The deserializing constructor replaces it with
        /// one built from the incoming SerializationInfo.
        /// </summary>
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();
        private VGCommonProfileValueCollection _profileValueCollection = new VGCommonProfileValueCollection();
        /// <summary>
        /// Granted permissions. ContainsPermission scans this array by Id.
        /// </summary>
        private VGIGrantedPermission[] permissions;
        /// <summary>
        /// Opaque database time stamp. Clone copies it and CreateNewVersion clears it.
        /// </summary>
        private Object dbTimeStamp;

        /// <summary>
        /// Called by Clone, which then overwrites the fresh id and the other fields from the
        /// source.
        /// </summary>
        private VGRoleInformation( String name ) 
        {
            this.id = Guid.NewGuid();
            this.name = name;
            this.appId = Guid.Empty;
            this.permissionSets = new Guid[0];
            this.originalId = Guid.Empty;
            this.copyOf = Guid.Empty;
        }

        /// <summary>
        /// Creates a new Role
        /// </summary>
        /// <param name="name">Role name</param>
        /// <param name="app">Application Owner of the Role, if null the role is shared</param>
        public VGRoleInformation( String name, VGIApplicationInformation app )
            : this( name, app, String.Empty, null, false )
        {
        }

        /// <summary>
        /// Creates a new Role
        /// </summary>
        /// <param name="name">Role name</param>
        /// <param name="app">Application Owner of the Role, if null the role is shared</param>
        /// <param name="description">Role description</param>
        /// <param name="permissionSets">Permission sets assigned to this role</param>
        /// <param name="isBuiltIn">Is a builtin role in VisualGuard</param>
        public VGRoleInformation( String name, 
            VGIApplicationInformation app, 
            String description, 
            VGIPermissionSet[] permissionSets, 
            Boolean isBuiltIn )
            : this( name, app == null ? Guid.Empty : app.Id, description, new Guid[0], isBuiltIn )
        {
            // A null array gives no permission sets. Otherwise each entry's Id is taken in order,
            // so no entry may be null.
            if( permissionSets == null )
            {
                this.permissionSets = new Guid[0];
            }
            else
            {
                this.permissionSets = new Guid[permissionSets.Length];
                for( int i = 0; i < permissionSets.Length; ++i )
                    this.permissionSets[i] = permissionSets[i].Id;           
            }
        }

        /// <summary>
        /// Creates a new Role
        /// </summary>
        /// <param name="name">Role name</param>
        /// <param name="appId">Application id Owner of the Role, if null the role is shared</param>
        /// <param name="description">Role description</param>
        /// <param name="permissionSetIds">Permission sets assigned to this role</param>
        /// <param name="isBuiltIn">Is a builtin role in VisualGuard</param>
        public VGRoleInformation( String name, 
            Guid appId, 
            String description, 
            Guid[] permissionSetIds, 
            Boolean isBuiltIn )
            : this( name, new VGRoleId( appId, Guid.NewGuid(), Guid.Empty ), description, permissionSetIds, isBuiltIn )
        {
        }

        /// <summary>
        /// All public constructors end here. The id and appId come from roleId, while originalId
        /// and copyOf stay Guid.Empty. The permission set array is stored as given, without a copy,
        /// and description is stored even when null.
        /// </summary>
        internal VGRoleInformation( String name, 
            VGRoleId roleId,
            String description, 
            Guid[] permissionSetIds, 
            Boolean isBuiltIn )
        {
            this.id = roleId.RoleId;
            this.name = name;
            this.permissionSets = permissionSetIds == null ? new Guid[0] : permissionSetIds;
            this.permissions = new VGIGrantedPermission[0];

            this.isBuiltIn = isBuiltIn;
            this.description = description;
            this.appId = roleId.AppId;

        }

        /// <summary>
        /// Constructor for Special Role
        /// </summary>
        /// <param name="name"></param>
        /// <param name="description"></param>
        /// <param name="id"></param>
        /// <param name="permSet"></param>
        internal VGRoleInformation( String name, String description, Guid id, Guid permSet )
        {
            // Unlike the other constructors, the caller supplies the id, the role is always
            // built-in and it belongs to the console application id.
            this.id = id;
            this.name = name;
            // A Guid.Empty permSet gives no permission set; any other value gives a one-element
            // array.
            this.permissionSets = permSet == Guid.Empty ? new Guid[0] : new Guid[1]{permSet};
            this.isBuiltIn = true;
            this.description = description;
            this.appId = VGApplicationInformation.VisualGuardConsoleId;
            this.permissions = new VGIGrantedPermission[0];
        }

        /// <summary>
        /// Reads the values written by GetObjectData. Each optional key is checked with
        /// ContainsKey, so data written before that key existed still loads. Field initializers
        /// have already run, so grant flags that are absent stay true.
        /// </summary>
        private VGRoleInformation( SerializationInfo info, StreamingContext context )
        {
            _serializationValues = new VGSerializationVersionning( info );

            this.id = _serializationValues.GetValue<Guid>( "id" );

            // Data without permissionSets carries a single permissionSet value, which becomes a
            // one-element array.
            if( _serializationValues.ContainsKey( "permissionSets" ) == true )
            {
                this.permissionSets = _serializationValues.GetValue<Guid[]>( "permissionSets" );
            }
            else
            {
                Guid permSet = _serializationValues.GetValue<Guid>( "permissionSet" );
                this.permissionSets = new Guid[1]{ permSet };
            }
            
            this.name = _serializationValues.GetValue<String>( "name" );
            this.appId = _serializationValues.GetValue<Guid>( "appId" );

            this.description = _serializationValues.GetValue<String>( "description" );
            // A missing description is normalised to an empty string.
            if( description == null ) description = String.Empty;

            this.isBuiltIn = _serializationValues.GetValue<Boolean>( "isBuiltIn" );

            if( _serializationValues.ContainsKey( "originalId" ) == true )
            {
                this.originalId = _serializationValues.GetValue<Guid>( "originalId" );
            }
            else
            {
                originalId = Guid.Empty;
            }
            if( _serializationValues.ContainsKey( "copyOf" ) == true )
            {
                this.copyOf = _serializationValues.GetValue<Guid>( "copyOf" );
            }
            else
            {
                // Without a copyOf key, the direct source is taken to be the original id. That is
                // Guid.Empty for roles that are not versions.
                this.copyOf = originalId;
            }
            if( _serializationValues.ContainsKey( "timeStamp" ) == true )
            {
                this.timeStamp = _serializationValues.GetValue<DateTime>( "timeStamp" );
            }
            // Absent profile values give an empty collection rather than null.
            if( _serializationValues.ContainsKey( "roleProfileValueCollection" ) )
            {
                ProfileValueCollection = _serializationValues.GetValue<VGCommonProfileValueCollection>( "roleProfileValueCollection" );
            }
            else
            {
                ProfileValueCollection = new VGCommonProfileValueCollection();
            }

            if (_serializationValues.ContainsKey("canBeGrantedToUser"))
            {
                _canBeGrantedToUser = _serializationValues.GetValue<Boolean>("canBeGrantedToUser");
            }

            if (_serializationValues.ContainsKey("canBeGrantedToGroup"))
            {
                _canBeGrantedToGroup = _serializationValues.GetValue<Boolean>("canBeGrantedToGroup");
            }

            if (_serializationValues.ContainsKey("permissions"))
            {
                permissions = _serializationValues.GetValue<VGIGrantedPermission[]>("permissions");
            }

            // Ensures a non-null array even when the key is missing or the stored value is null,
            // because ContainsPermission and Clone both read this array.
            if (permissions == null)
                permissions = new VGIGrantedPermission[0];

        }

        /// <summary>
        /// Every field is first put into the helper, and LoadSerializationInfo then copies them
        /// into info, so a new key must be set before that call. roleId and repositoryId are not
        /// written, because they are rebuilt from id on demand.
        /// </summary>
        [SecurityCritical]
        void ISerializable.GetObjectData( SerializationInfo info, StreamingContext context )
        {
            _serializationValues.SetValue<Guid>( "id", id );
            _serializationValues.SetValue<Guid[]>( "permissionSets", permissionSets );
            _serializationValues.SetValue<String>( "name", name );
            _serializationValues.SetValue<Guid>( "appId", appId );
            _serializationValues.SetValue<String>( "description", description );
            _serializationValues.SetValue<Boolean>( "isBuiltIn", isBuiltIn );
            _serializationValues.SetValue<Guid>( "originalId", originalId );
            _serializationValues.SetValue<Guid>( "copyOf", copyOf );
            _serializationValues.SetValue<DateTime>( "timeStamp", timeStamp );
            _serializationValues.SetValue<Boolean>("canBeGrantedToUser", _canBeGrantedToUser);
            _serializationValues.SetValue<Boolean>("canBeGrantedToGroup", _canBeGrantedToGroup);
            _serializationValues.SetValue<VGCommonProfileValueCollection>( "roleProfileValueCollection", ProfileValueCollection );
            _serializationValues.SetValue<VGIGrantedPermission[]>("permissions", permissions);

            _serializationValues.LoadSerializationInfo( info );
        }

        /// <summary>
        /// Linear scan of GrantedPermissions by Id. It returns true at the first match, and false
        /// for an empty array.
        /// </summary>
        internal Boolean ContainsPermission( Guid permissionId )
        {
            foreach( VGIGrantedPermission p in GrantedPermissions )
            {
                if( p.Id == permissionId )
                    return true;
            }
            return false;
        }

        #region VGIRoleInformation Members

        /// <summary>
        /// Gets or sets the ids of the permission sets
        /// </summary>
        public Guid[] PermissionSets
        {
            get
            {
                return permissionSets;
            }
            set
            {
                permissionSets = value;
            } 
        }

        /// <summary>
        /// Gets or sets the name
        /// </summary>
        public String Name
        {
            get
            {
                return name;
            }
            set
            {
                name = value;
            }
        }

        /// <summary>
        /// Gets or sets the description
        /// </summary>
        public String Description
        {
            get
            {
                return description;
            }
            set
            {
                description = value;
            } 
        }

        /// <summary>
        /// Gets the Application's role Owner 
        /// </summary>
        public Guid Application
        {
            get
            {
                return appId;
            }
        }

        /// <summary>
        /// Clone This Instance
        /// </summary>
        /// <returns>Clone Object</returns>
        public VGIRoleInformation Clone()
        {
            // Builds a copy through the private constructor, then overwrites each stored field.
            // The permission set array and the profile value collection are new objects, and each
            // profile value is cloned. The granted permission array is new but holds the same
            // entries. roleId is left to be rebuilt on first read.
            VGRoleInformation roleInfo = new VGRoleInformation( name );
            roleInfo.id = this.id;
            roleInfo.appId = this.appId;
            roleInfo.description = this.description;
            roleInfo.name = this.name;
            roleInfo.isBuiltIn = this.isBuiltIn;
            roleInfo.originalId = this.originalId;
            roleInfo.copyOf = this.copyOf;
            roleInfo.permissionSets = new Guid[this.permissionSets.Length];
            this.permissionSets.CopyTo( roleInfo.permissionSets, 0 );
            roleInfo.dbTimeStamp = dbTimeStamp;
            roleInfo.timeStamp = timeStamp;
            roleInfo.repositoryId = repositoryId;
            roleInfo._canBeGrantedToGroup = _canBeGrantedToGroup;
            roleInfo._canBeGrantedToUser = _canBeGrantedToUser;
            roleInfo._profileValueCollection = new VGCommonProfileValueCollection();
            foreach( VGCommonProfileValue r in _profileValueCollection )
            {
                roleInfo._profileValueCollection.Add( r.Clone() );
            }
            roleInfo.GrantedPermissions = new VGIGrantedPermission[permissions.Length];
            permissions.CopyTo(roleInfo.GrantedPermissions, 0);
            return roleInfo;
        }

        #endregion
        
        #region ICloneable Members

        /// <summary>
        /// Explicit ICloneable member that returns the result of the public Clone.
        /// </summary>
        Object ICloneable.Clone()
        {
            return Clone();
        }

        #endregion

        #region VGINamedInformation Members

        /// <summary>
        /// Get orset if the role is a builtin role
        /// </summary>
        public Boolean IsBuiltIn
        {
            get
            {
                return isBuiltIn;
            }
            set
            {
                isBuiltIn = value;
            }
        }

        /// <summary>
        /// Gets or sets the id
        /// </summary>
        public Guid Id
        {
            get
            {
                return id;
            }
            set
            {
                // Changing the id clears the cached repository id, so RepositoryId follows the new
                // value.
                id = value;
                repositoryId = null;
            }
        }

        /// <summary>
        /// Gets or sets the last update date from the backing store
        /// </summary>
        public DateTime TimeStamp
        {
            get
            {
                return timeStamp;
            }
            set
            {
                timeStamp = value;
            }
        }

        /// <summary>
        /// Gets the id string which is stored into the backing store to identify the object
        /// </summary>
        public String RepositoryId
        {
            get 
            {
                // Computed once from id and cached until the Id setter clears it.
                if( repositoryId == null )
                    repositoryId = id.ToString();
                return repositoryId;
            }
        }

        /// <summary>
        /// Same string as RepositoryId. IsRepositoryIdChanged is always false for roles.
        /// </summary>
        String VGIInformation.NewRepositoryId
        {
            get
            {
                return RepositoryId;
            }
        }

        Boolean VGIInformation.IsRepositoryIdChanged
        {
            get
            {
                return false;
            }
        }
       
        #endregion

        /// <summary>
        /// Returns true if role is a shared role, false otherwise
        /// </summary>
        public Boolean IsSharedRole
        {
            get
            {
                // A role with no owning application is shared. For example, the (name, null)
                // constructor passes Guid.Empty.
                return appId == Guid.Empty;
            }
        }

        /// <summary>
        /// The RoleId class is immutable class that contains information to uniquely identify the role
        /// </summary>
        public VGRoleId RoleId
        {
            get
            {
                // Built on the first read from appId, id and originalId, then returned from the
                // cache.
                if( roleId == null )
                {
                    roleId = new VGRoleId( appId, id, originalId );
                }
                return roleId;
            }
        }

        /// <summary>
        /// Gets the original id of the role when it was cloned from another role
        /// </summary>
        public Guid OriginalId
        {
            get
            {
                return originalId;
            }
        }

        /// <summary>
        /// Gets the id of role when it was cloned from another role
        /// </summary>
        public Guid CopyOf
        {
            get
            {
                return copyOf;
            }
        }

        /// <summary>
        /// Create a new child version for this role. The child version can belong to
        /// another application than this role.
        /// </summary>
        /// <param name="newApplicationId">Specifies the new application owner of the new role version</param>
        /// <returns></returns>
        private VGRoleInformation CreateNewVersion( Guid newApplicationId )
        {
            // Shared roles, those with an empty appId, cannot be versioned, and an
            // InvalidOperationException is thrown.
            if( IsSharedRole ) throw new InvalidOperationException( "unable to create a new version for shared role" );
            
            // Starts from a full clone, then changes only the identity, lineage, owner and store
            // fields. The name, description, permission sets, permissions and profile values are
            // kept.
            VGRoleInformation roleInfo = (VGRoleInformation)this.Clone();
            roleInfo.id = Guid.NewGuid();
            roleInfo.repositoryId = null;
            // The original id is carried down the chain: if this role is not itself a version, it
            // becomes the original. Example: A, with an empty originalId, → B gives B an
            // originalId of A. B → C keeps originalId A while copyOf becomes B.
            if( originalId == Guid.Empty )
            {
                roleInfo.originalId = this.id;
            }
            else
            {
                roleInfo.originalId = this.originalId;
            }
            roleInfo.copyOf = this.id;
            // A new version is never built-in and starts with no time stamps, whatever the source
            // had.
            roleInfo.isBuiltIn = false;
            roleInfo.appId = newApplicationId;
            roleInfo.timeStamp = DateTime.MinValue;
            roleInfo.dbTimeStamp = null;
            return roleInfo;
        }

        /// <summary>
        /// Explicit VGISupportVersioning member that returns the role built by the private
        /// CreateNewVersion.
        /// </summary>
        VGIInformation VGISupportVersioning.CreateNewVersion( Guid newApplicationId )
        {
            return CreateNewVersion( newApplicationId );
        }

        /// <summary>
        /// Gets or sets the database time stamp.
        /// </summary>
        public Object DBTimeStamp
        {
            get
            {
                return dbTimeStamp;
            }
            set
            {
                dbTimeStamp = value;
            }
        }

        /// <summary>
        /// Gets or sets the Profile Value collection for the role.
        /// </summary>
        public VGCommonProfileValueCollection ProfileValueCollection
        {
            get
            {
                return _profileValueCollection;
            }
            set
            {
                _profileValueCollection = value;
            }
        }

        public bool CanBeGrantedToUser
        {
            get
            {
                return _canBeGrantedToUser;
            }
            set
            {
                _canBeGrantedToUser = value;
            }
        }

        public bool CanBeGrantedToGroup
        {
            get
            {
                return _canBeGrantedToGroup;
            }
            set
            {
                _canBeGrantedToGroup = value;
            }
        }

        public VGIGrantedPermission[] GrantedPermissions
        {
            get
            {
                return permissions;
            }
            set
            {
                permissions = value;
            }
        }
    }
}
