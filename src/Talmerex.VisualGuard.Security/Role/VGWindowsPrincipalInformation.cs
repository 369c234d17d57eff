/*
 * Represents a Windows user by its SID, together with the VGRoleId lists of its direct and special
 * roles, and user data kept in the claim set from VGPrincipalInformationBase. Name resolves the
 * account name lazily: first the cached field, then the user name claim, then translation of the
 * SID to an NTAccount. ChangeAccountName and MarkAsUnknown record the outcome in name,
 * lastAccountName, accountNotFound and verified, which LastAccountName and AccountExists read
 * after triggering that lookup. The SID string is the repository key. Serialization writes roles,
 * SID, ids and dates but not the name, so a deserialized object resolves the name again and adds
 * any missing ID and user name claims.
 */
using System;
using System.Security.Principal;
using System.Runtime.Serialization;
using System.ComponentModel;
using System.Security.Permissions;
using System.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;
namespace Talmerex.VisualGuard.Security.Role
{
    [Serializable]
    [EditorBrowsable( EditorBrowsableState.Never )]
    public sealed class VGWindowsPrincipalInformation 
        : 
        VGPrincipalInformationBase, 
        VGIPrincipalInformation,
        ICloneable,
        VGINamedInformation,
        ISerializable,
        VGIIdentityModuleUserIdentity
    {
        /// <summary>
        /// Direct roles, stored as VGRoleId. The constructors fill it from each role's RoleId.
        /// </summary>
        private VGRoleId[] roles;
        /// <summary>
        /// Special roles. New instances, and data without the specialRoles key, start with an empty
        /// array.
        /// </summary>
        private VGRoleId[] specialRoles;
        private DateTime creationDate;
        /// <summary>
        /// Last account name seen. ChangeAccountName sets it, and MarkAsUnknown sets it to
        /// SR.NoneText when it is still null. Unlike name, it is serialized.
        /// </summary>
        private string lastAccountName;
        private VGSecurityIdentifier sid;
        private bool builtIn;
        private Guid id;
        /// <summary>
        /// Cached account name. It is not serialized, so after deserialization it is resolved again
        /// through Name.
        /// </summary>
        [NonSerialized]
        private string name;
        [NonSerialized]
        private DateTime timeStamp = DateTime.MinValue;
        [NonSerialized]
        private string repositoryId;
        /// <summary>
        /// Set by MarkAsUnknown and cleared by ChangeAccountName; AccountExists returns its
        /// negation.
        /// </summary>
        [NonSerialized]
        private bool accountNotFound;
        /// <summary>
        /// Becomes true once a lookup has ended either way, through ChangeAccountName or through
        /// MarkAsUnknown.
        /// </summary>
        [NonSerialized]
        private bool verified;
        /// <summary>
        /// Cached unknown-account text. Once it is set, Name returns it without trying the SID
        /// translation again. Clone does not copy it.
        /// </summary>
        [NonSerialized]
        private string _markAsUnknow;
        /// <summary>
        /// Used by Clone, which fills every other field itself.
        /// </summary>
        private VGWindowsPrincipalInformation()
        {
            _markAsUnknow = null;
        }

        /// <summary>
        /// No SID is given here. A non-empty name is returned by Name directly, with no lookup.
        /// </summary>
        internal VGWindowsPrincipalInformation(DateTime utcNow, string name)
        {
            id = Guid.NewGuid();
            creationDate = utcNow;
            roles = new VGRoleId[0];
            builtIn = false;
            this.name = name;
            specialRoles = new VGRoleId[0];
        }

        /// <summary>
        /// Creates a new principal information for a windows user
        /// </summary>
        /// <param name="sid">SID</param>
        /// <param name="utcNow">Creation datetime</param>
        public VGWindowsPrincipalInformation( VGSecurityIdentifier sid, DateTime utcNow )
            : this( sid, new VGIRoleInformation[0], utcNow )
        {
        }

        /// <summary>
        /// Creates a new principal information for a windows user
        /// </summary>
        /// <param name="sid">SID</param>
        /// <param name="roles">List of direct roles</param>
        /// <param name="utcNow">Creation datetime</param>
        public VGWindowsPrincipalInformation( VGSecurityIdentifier sid, VGIRoleInformation[] roles, DateTime utcNow )
            :this( sid, roles, false, utcNow )
        {
        }

        /// <summary>
        /// Creates a new principal information for a windows user
        /// </summary>
        /// <param name="sid">SID</param>
        /// <param name="roles">List of direct roles</param>
        /// <param name="builtIn">Is a built in windows user</param>
        /// <param name="utcNow">Creation datetime</param>
        public VGWindowsPrincipalInformation( VGSecurityIdentifier sid, VGIRoleInformation[] roles, bool builtIn, DateTime utcNow )
        {
            id = Guid.NewGuid();
            creationDate = utcNow;
            this.sid = sid;
            // roles must not be null. Each role's RoleId is stored in the same order.
            this.roles = new VGRoleId[roles.Length];
            int i = 0;
            foreach( VGIRoleInformation role in roles )
            {
                this.roles[i] = role.RoleId;
                ++i;
            }
            this.builtIn = builtIn;

            // Reads Name only to run the account lookup now, which can set name, lastAccountName
            // and the lookup flags.
            String b = this.Name;
            specialRoles = new VGRoleId[0];
        }

        /// <summary>
        /// Gets or sets the direct role list
        /// </summary>
        public VGRoleId[] Roles
        {
            get
            {
                return roles;
            }
            set
            {
                roles = value;
            }
        }

        /// <summary>
        /// Stores the name locally and in the claim set. A VG_UserName claim is added first when
        /// none is present, and the user name is then set on the claim set.
        /// </summary>
        internal void SetUserName(string userName)
        {
            name = userName;

            if (!Claims.ContainsKey("VG_UserName"))
            {
                Claims.SetClaim(new VGIdentityUserNameClaim());
            }

            Claims.SetUserName(userName);
        }

        /// <summary>
        /// Gets or sets the windows account name
        /// </summary>
        public String Name
        {
            get
            {
                // Lookup order is the cached field, then the user name claim, then translation of
                // the SID. Each later step runs only when the earlier one gives an empty result.
                if (String.IsNullOrEmpty(name))
                {
                    name = Claims.GetUserName();
                    if (String.IsNullOrEmpty(name))
                    {
                        if (String.IsNullOrEmpty(_markAsUnknow))
                        {
                            try
                            {
                                // Uses the sid field directly. A failed translation, or a null
                                // sid, throws, and the catch below records the account as unknown.
                                NTAccount account = (NTAccount)new System.Security.Principal.SecurityIdentifier(sid.BinaryForm, 0).Translate(typeof(System.Security.Principal.NTAccount));

                                ChangeAccountName(account.Value);
                            }
                            catch (Exception ex)
                            {
                                VGTrace.TraceException(ex);
                                // The unknown text is cached in _markAsUnknow, not in name, so
                                // later reads return it while name stays empty.
                                _markAsUnknow = MarkAsUnknown();
                                return _markAsUnknow;
                            }
                        }
                        else
                        {
                            return _markAsUnknow;
                        }
                    }
                }

                return name;
            }
            set
            {
                // Setting the name here always throws. SetUserName and ChangeAccountName are the
                // internal ways to change it.
                throw new NotSupportedException();
            }
        }

        internal string LastAccountName
        {
            get
            {
                // Reading Name may fill lastAccountName through ChangeAccountName or
                // MarkAsUnknown. If name is already non-empty, no lookup runs and the result can
                // still be null.
                if ( lastAccountName == null )
                {
                    string name = this.Name;
                }

                return lastAccountName;
            }
        }

        internal void ChangeAccountName( string name )
        {
            // A null name is rejected before any field changes.
            VGArgumentValidation.CheckForNullReference( name, "name" );
            this.name = name;
            this.lastAccountName = name;
            this.accountNotFound = false;
            verified = true;
        }

        internal string MarkAsUnknown()
        {
            accountNotFound = true;
            // Keeps an earlier known name for the message, and falls back to SR.NoneText when
            // there was none.
            if( lastAccountName == null )
            {
                lastAccountName = SR.NoneText;
            }
            verified = true;

            // The returned text is built by SR from the SID and the last account name; it is not
            // stored in name.
            return SR.UnkownWindowsAccount( sid, lastAccountName );
        }

        public string Email
        {
            // The email address and mobile number live only in the claim set, and the setters pass
            // utcNow along with the value.
            get { return Claims.GetEmail(); }
        }

        public void SetEmailAddress(string emailAddress, DateTime utcNow)
        {
            Claims.SetEmail(emailAddress, utcNow);
        }

        public void SetMobileNumber(string mobileNumber, DateTime utcNow)
        {
            Claims.SetMobileNumber(mobileNumber, utcNow);
        }

        #region ICloneable Members

        object ICloneable.Clone()
        {
            return this.Clone();
        }

        #endregion

        #region VGIPrincipalInformation Members

        public VGIPrincipalInformation Clone()
        {
            // Copies each field into a new instance. The role arrays are new arrays sharing the
            // same VGRoleId entries, and the claim set is cloned. _markAsUnknow stays null, so the
            // copy retries the lookup if its name is empty.
            VGWindowsPrincipalInformation windowsPrincipalInformation = new VGWindowsPrincipalInformation();
            windowsPrincipalInformation.id = this.id;
            windowsPrincipalInformation.sid = this.sid;
            windowsPrincipalInformation.builtIn = this.builtIn;
            windowsPrincipalInformation.name =  this.name;
            windowsPrincipalInformation.lastAccountName = this.lastAccountName;
            windowsPrincipalInformation.roles = (VGRoleId[])this.Roles.Clone();
            windowsPrincipalInformation.creationDate = this.creationDate;
            windowsPrincipalInformation.timeStamp = this.timeStamp;
            windowsPrincipalInformation.specialRoles = (VGRoleId[])this.specialRoles.Clone();
            windowsPrincipalInformation.repositoryId = this.repositoryId;
            windowsPrincipalInformation.accountNotFound = this.accountNotFound;
            windowsPrincipalInformation.verified = this.verified;
            windowsPrincipalInformation.SetClaimSet(this.Claims.Clone());
            return windowsPrincipalInformation;
        }

        public VGIPrincipalInformation Duplicate( DateTime utcNow )
        {
            VGWindowsPrincipalInformation windowsPrincipalInformation = (VGWindowsPrincipalInformation)this.Clone();
            // The duplicate gets a new id and no stored time stamp, while the SID, roles and
            // claims come from the clone.
            windowsPrincipalInformation.id = Guid.NewGuid();
            // creationDate is stored as given, as the constructors store it.
            windowsPrincipalInformation.creationDate = utcNow;
            windowsPrincipalInformation.timeStamp = DateTime.MinValue;

            return windowsPrincipalInformation;
        }

        #endregion

        #region VGINamedInformation Members

        public bool IsBuiltIn
        {
            get
            {
                return builtIn;
            }
            set
            {
                builtIn = value;
            }
        }

        public Guid Id
        {
            get
            {
                return id;
            }
            set
            {
                // Unlike VGRoleInformation.Id, changing the id does not affect RepositoryId, which
                // comes from the SID.
                id = value;
            }
        }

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

        public string RepositoryId
        {
            get
            {
                // Taken from Sid, which may come from the VG_SID claim. It stays null, and is
                // retried on the next read, when no SID is known; once found, it is cached.
                if( repositoryId == null )
                {
                    if( this.Sid != null )
                    {
                        repositoryId = this.Sid.ToString();
                    }
                }
                
                return repositoryId;
            }
        }

        string VGIInformation.NewRepositoryId
        {
            get
            {
                return RepositoryId;
            }
        }

        bool VGIInformation.IsRepositoryIdChanged
        {
            get
            {
                return false;
            }
        }

        #endregion

        public DateTime CreationDate
        {
            get
            {
                return creationDate;
            }
        }

        #region ISerializable Members

        [SecurityCritical]
        void ISerializable.GetObjectData( SerializationInfo info, StreamingContext context )
        {
            // The base values go in first, then this class's fields, and LoadSerializationInfo
            // copies all of them into info last. name, repositoryId and the lookup flags are not
            // written.
            GetObjectData( info, context );
            _serializationValues.SetValue<VGRoleId[]>( "roles", roles );
            // Only the ticks are stored; reading them back with new DateTime(ticks) gives
            // DateTimeKind.Unspecified.
            _serializationValues.SetValue<Int64>( "creationDate", creationDate.Ticks );
            _serializationValues.SetValue<VGSecurityIdentifier>( "sid", sid );
            _serializationValues.SetValue<Boolean>( "builtIn", builtIn );
            _serializationValues.SetValue<Guid>( "id", id );
            _serializationValues.SetValue<String>( "lastAccountName", lastAccountName );
            _serializationValues.SetValue<VGRoleId[]>( "specialRoles", specialRoles);
            _serializationValues.SetValue<DateTime>("timeStamp", TimeStamp);
            _serializationValues.LoadSerializationInfo( info );
        }

        /// <summary>
        /// Optional keys are checked so that older data still loads: lastAccountName may stay null,
        /// specialRoles defaults to empty, and timeStamp defaults to DateTime.MinValue.
        /// </summary>
        private VGWindowsPrincipalInformation( SerializationInfo info, StreamingContext context )
            :base(info, context)
        {
            sid = _serializationValues.GetValue<VGSecurityIdentifier>( "sid" );
            roles = _serializationValues.GetValue<VGRoleId[]>( "roles" );
            Int64 ticks = _serializationValues.GetValue<Int64>( "creationDate" );
            creationDate = new DateTime( ticks );
            builtIn = _serializationValues.GetValue<Boolean>( "builtIn" );
            id = _serializationValues.GetValue<Guid>( "id" );
            if( _serializationValues.ContainsKey( "lastAccountName" ) == true )
            {
                lastAccountName = _serializationValues.GetValue<String>( "lastAccountName" );
            }
            if (_serializationValues.ContainsKey("specialRoles") == true)
            {
                specialRoles = _serializationValues.GetValue<VGRoleId[]>("specialRoles");
            }
            else
            {
                specialRoles = new VGRoleId[0];
            }

            if (_serializationValues.ContainsKey("timeStamp") == true)
            {
                TimeStamp = _serializationValues.GetValue<DateTime>("timeStamp");
            }

            // Tags the claim set with this module's name, then adds read-only ID and user name
            // claims only when they are missing. sid must be non-null here to build the ID claim.
            Claims.ModuleName = IdentityModuleName;
            if (!Claims.ContainsKey("VG_ID"))
            {
                Claims.SetClaim(new VGIdentityIdReadOnlyClaim(sid.ToString()));
            }

            if (!Claims.ContainsKey("VG_UserName"))
            {
                // name is not serialized, so this.Name runs the full lookup here, possibly
                // translating the SID, before the claim is built.
                Claims.SetClaim(new VGIdentityUserNameReadOnlyClaim(this.Name));
            }
        }

        #endregion

        public Boolean AccountExists
        {
            get
            {
                // Reads Name to run the lookup first. When a name is already cached, no lookup
                // happens and the result is true unless an earlier lookup failed.
                string name = this.Name;
                return !accountNotFound;
            }
        }

        public VGRoleId[] SpecialRoles
        {
            get
            {
                return specialRoles;
            }
            set
            {
                specialRoles = value;
            }
        }

        public bool Verified
        {
            get { return verified; }
        }

        internal VGSecurityIdentifier Sid
        {
            get
            {
                // Taken lazily from a VG_SID claim when no SID was given or deserialized; stays
                // null if neither exists.
                if (sid == null)
                {
                    if (Claims.ContainsKey("VG_SID"))
                    {
                        VGIdentitySIDClaim sidClaim = Claims.Get<VGIdentitySIDClaim>("VG_SID");
                        VGSecurityIdentifier sidInfo = new VGSecurityIdentifier(sidClaim.SID);
                        sid = sidInfo;
                    }
                }
                return sid;
            }
        }

        public string IdentityModuleName
        {
            get { return "VGWindows"; }
        }

        /// <summary>
        /// Windows users are always reported as unlocked and approved, and both setters throw.
        /// </summary>
        public bool IsLocked
        {
            get { return false; }
            set { throw new InvalidOperationException("The Windows User does not support set IsLocked property"); }
        }

        public bool IsApproved
        {
            get { return true; }
            set { throw new InvalidOperationException("The Windows User does not support set IsApproved property"); }
        }
    }
}
