/*
 * Represents a principal backed by a database account. It keeps a name, a generated Guid id, role
 * ids, special role ids, a built-in flag and a creation date. Properties a database account cannot
 * change (name, lock, approval, email) return fixed values or throw when set. Clone copies an
 * instance, and Duplicate builds on Clone to give the copy a new id, a new creation date and a
 * reset timestamp. Custom ISerializable members write the fields as named values, and the
 * deserializing constructor reads them back, tolerates missing specialRoles and timeStamp entries,
 * and then adds id and user-name claims when they are absent.
 */
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;
using System;
using System.ComponentModel;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.Role
{
    /// <summary>
    /// Principal information of a user that is defined as a database account.
    /// </summary>
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class VGDatabasePrincipalInformation : VGPrincipalInformationBase, VGIPrincipalInformation, ISerializable, VGIIdentityModuleUserIdentity
    {
        #region Constructors
        /// <summary>
        /// Used by Clone, which assigns the fields itself after construction; until then roles and
        /// specialRoles are null.
        /// </summary>
        private VGDatabasePrincipalInformation()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGDatabasePrincipalInformation"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="utcNow"></param>
        public VGDatabasePrincipalInformation(string name, DateTime utcNow)
            : this(name, new VGIRoleInformation[0], utcNow)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGDatabasePrincipalInformation"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="roles">The roles.</param>
        /// <param name="utcNow"></param>
        public VGDatabasePrincipalInformation(string name, VGIRoleInformation[] roles, DateTime utcNow)
            : this(name, roles, false, utcNow)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGDatabasePrincipalInformation"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="roles">The roles.</param>
        /// <param name="builtIn">if set to <c>true</c> [built in].</param>
        /// <param name="utcNow"></param>
        public VGDatabasePrincipalInformation(string name, VGIRoleInformation[] roles, bool builtIn, DateTime utcNow)
        {
            // Each new principal gets a fresh Guid, and utcNow is stored unchanged as the creation
            // date.
            id = Guid.NewGuid();
            creationDate = utcNow;
            this.name = name;
            // Only the RoleId of each role is kept, in input order; for example, two roles give a
            // two-element VGRoleId array.
            this.roles = new VGRoleId[roles.Length];
            int i = 0;
            foreach (VGIRoleInformation role in roles)
            {
                this.roles[i] = role.RoleId;
                i++;
            }
            this.builtIn = builtIn;
            // Special roles start as an empty array rather than null.
            specialRoles = new VGRoleId[0];
        }
        #endregion

        #region Private Fields
        private VGRoleId[] roles;

        private DateTime creationDate;
        private VGRoleId[] specialRoles;
        private string name;
        private bool builtIn;
        private Guid id;
        /// <summary>
        /// repositoryId is a cache left out of serialization, so after deserialization the
        /// RepositoryId getter rebuilds it from the name on first read.
        /// </summary>
        [NonSerialized]
        private string repositoryId;
        #endregion
        #region Properties
        /// <summary>
        /// Gets or sets the roles.
        /// </summary>
        /// <value>The roles.</value>
        public VGRoleId[] Roles
        {
            get { return roles; }
            set { roles = value; }
        }
        public string Name
        {
            get { return name; }
            set
            {
                // The name of a database account cannot be changed through this object, so any
                // assignment throws.
                throw new NotSupportedException();
            }
        }

        public string Email
        {
            // Always empty here, whatever SetEmailAddress stores in the claim set.
            get { return string.Empty; }
        }
        #endregion

        #region ICloneable Members
        object ICloneable.Clone()
        {
            return Clone();
        }

        /// <summary>
        /// Clone the instance
        /// </summary>
        /// <returns>An independant copy of current object</returns>
        public new VGIPrincipalInformation Clone()
        {
            VGDatabasePrincipalInformation clone = new VGDatabasePrincipalInformation();
            clone.id = id;
            clone.name = name;
            clone.builtIn = builtIn;
            // Roles is copied into a new array, so editing the clone's array does not alter this
            // instance's array.
            clone.Roles = (VGRoleId[])Roles.Clone();
            clone.SpecialRoles = SpecialRoles;
            clone.creationDate = creationDate;
            clone.timeStamp = timeStamp;
            // The copy receives a clone of this instance's claim set through the base class's
            // SetClaimSet.
            clone.SetClaimSet(Claims.Clone());
            return clone;
        }

        public VGIPrincipalInformation Duplicate(DateTime utcNow)
        {
            var principalInformation = (VGDatabasePrincipalInformation)this.Clone();
            // The duplicate becomes a distinct principal with its own id.
            principalInformation.id = Guid.NewGuid();
            // Like the constructors, the duplicate's creation date stores utcNow as given.
            principalInformation.creationDate = utcNow;
            // The timestamp returns to DateTime.MinValue, the same value a newly constructed
            // instance starts with.
            principalInformation.timeStamp = DateTime.MinValue;
            return principalInformation;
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
                id = value;
            }
        }
        #endregion
        [NonSerialized]
        DateTime timeStamp = DateTime.MinValue;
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
                // The id is computed once from the name by VGDatabaseHelper.ConvertNameToId and
                // then cached; the Name setter throws, so the name cannot drift from the cached id
                // through that property.
                if (repositoryId == null)
                    repositoryId = VGDatabaseHelper.ConvertNameToId(name);
                return repositoryId;
            }
        }

        public DateTime CreationDate
        {
            get { return creationDate; }
        }
        #region VGIInformation Members
        string VGIInformation.NewRepositoryId
        {
            get { return RepositoryId; }
        }

        /// <summary>
        /// A database account never reports a pending repository id change, so NewRepositoryId is
        /// simply RepositoryId.
        /// </summary>
        bool VGIInformation.IsRepositoryIdChanged
        {
            get { return false; }
        }
        #endregion

        #region ISerializable Members

        [System.Security.SecurityCritical]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base class writes its data first. The local values are then staged in
            // _serializationValues and handed to info by LoadSerializationInfo, so that call must
            // come last.
            base.GetObjectData(info, context);
            _serializationValues.SetValue<VGRoleId[]>("roles", roles);
            // The creation date is stored as raw ticks and read back with new DateTime(ticks),
            // which yields DateTimeKind.Unspecified.
            _serializationValues.SetValue<long>("creationDate", creationDate.Ticks);
            _serializationValues.SetValue<string>("name", name);
            _serializationValues.SetValue<bool>("builtIn", builtIn);
            _serializationValues.SetValue<Guid>("id", id);
            _serializationValues.SetValue<VGRoleId[]>("specialRoles", specialRoles);
            // The timeStamp field is NonSerialized, so this explicit entry is what carries it
            // through serialization.
            _serializationValues.SetValue<DateTime>("timeStamp", this.TimeStamp);
            _serializationValues.LoadSerializationInfo(info);
        }
        /// <summary>
        /// Deserializes the object
        /// </summary>
        private VGDatabasePrincipalInformation(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            name = _serializationValues.GetValue<string>("name");
            roles = _serializationValues.GetValue<VGRoleId[]>("roles");
            long creationDateTicks = _serializationValues.GetValue<long>("creationDate");
            creationDate = new DateTime(creationDateTicks);
            builtIn = _serializationValues.GetValue<bool>("builtIn");
            id = _serializationValues.GetValue<Guid>("id");
            // If specialRoles is absent it falls back to an empty array; if timeStamp is absent,
            // the field keeps its MinValue initializer.
            if (_serializationValues.ContainsKey("specialRoles"))
            {
                specialRoles = _serializationValues.GetValue<VGRoleId[]>("specialRoles");
            }
            else
            {
                specialRoles = new VGRoleId[0];
            }
            if (_serializationValues.ContainsKey("timeStamp"))
            {
                this.TimeStamp = _serializationValues.GetValue<DateTime>("timeStamp");
            }

            #region Prepare Identity Module
            // The claim set is tagged with this module's name. Id and user-name claims are added
            // only when not already present, so existing claims with those keys are kept.
            Claims.ModuleName = IdentityModuleName;
            if (!Claims.ContainsKey("VG_ID"))
            {
                Claims.SetClaim(new VGIdentityIdReadOnlyClaim(id.ToString()));
            }
            if (!Claims.ContainsKey("VG_UserName"))
            {
                Claims.SetClaim(new VGIdentityUserNameReadOnlyClaim(Name));
            }
            #endregion
        }
        #endregion

        #region VGIPrincipalInformation Members
        public VGRoleId[] SpecialRoles
        {
            get { return specialRoles; } set { specialRoles = value; }
        }

        #endregion

        #region VGINamedInformation Members
        /// <summary>
        /// This fixed module name is assigned to the claim set during deserialization.
        /// </summary>
        public string IdentityModuleName
        {
            get { return "VGDatabase"; }
        }
        #endregion

        /// <summary>
        /// Database accounts always report unlocked and approved, and setting either flag throws.
        /// </summary>
        public bool IsLocked
        {
            get { return false; }
            set { throw new InvalidOperationException("The Database User does not support set IsLocked property"); }
        }

        public bool IsApproved
        {
            get { return true; }
            set { throw new InvalidOperationException("The Database User does not support set IsApproved property"); }
        }
        /// <summary>
        /// Each instance starts with an empty claim set; Clone gives the copy its own cloned set
        /// instead.
        /// </summary>
        VGClaimSet _claims = new VGClaimSet();
        public VGClaimSet Claims
        {
            get { return _claims; }
        }

        public void SetEmailAddress(string emailAddress, DateTime utcNow)
        {
            Claims.SetEmail(emailAddress, utcNow);
        }

        public void SetMobileNumber(string mobileNumber, DateTime utcNow)
        {
            Claims.SetMobileNumber(mobileNumber, utcNow);
        }
    }
}
