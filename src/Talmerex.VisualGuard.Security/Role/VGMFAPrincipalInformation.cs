/*
 * Holds one principal of the VGMFA identity module: a generated GUID, a creation date, role and
 * special-role ids, a built-in flag and a lowercase repository key. User name (when the claim set
 * supports it), email, lock and approval state are read and written through the inherited Claims
 * set. The repository key changes in two steps: renaming a principal that already has a TimeStamp
 * only records a pending key, and the next TimeStamp assignment commits or drops it. Clone and
 * Duplicate assign fields directly, so they bypass that protocol. Serialization goes through a
 * key/value store, and deserialization supplies defaults for missing keys and seeds missing claims
 * from the values it read.
 */
namespace Talmerex.VisualGuard.Security.Role
{
    using System;
    using System.ComponentModel;
    using System.Globalization;
    using System.Runtime.Serialization;
    using System.Security;
    using Talmerex.VisualGuard.Security.Common;

    using VisualGuard.Security;
    using VisualGuard.Security.Common;
    using VisualGuard.Security.IdentityModule.ModuleOptions;

    /// <summary>
    /// This type supports the VisualGuard infrastructure and is not 
    /// intended to be used directly from your code.
    /// </summary>
#pragma warning disable SYSLIB0050 // Le type ou le membre est obsolète
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed partial class VGMFAPrincipalInformation : VGPrincipalInformationBase, VGIPrincipalInformation, ICloneable, VGINamedInformation, VGIInformation, ISerializable, VGIIdentityModuleUserIdentity
    {
        /// <summary>
        /// These five profile fields are filled only by the deserialization constructor, which uses
        /// them to seed missing claims; elsewhere the same values are kept in Claims.
        /// </summary>
        private string description = string.Empty;
        private string firstName = string.Empty;
        private string lastName = string.Empty;
        private string title = string.Empty;
        private string email = string.Empty;
        private string contactNumber = string.Empty;
        /// <summary>
        /// Only role ids are kept, copied from the role objects in the constructor; the Roles
        /// getter hands out this array itself, not a copy.
        /// </summary>
        private VGRoleId[] roles;
        private VGRoleId[] specialRoles;
        private DateTime creationDate;
        private string name;
        private bool builtIn;
        private Guid id;

        /// <summary>
        /// Lowercase invariant form of the name; it changes at once only while TimeStamp is
        /// DateTime.MinValue, otherwise through newRepositoryId.
        /// </summary>
        [NonSerialized]
        private string repositoryId;

        /// <summary>
        /// Pending repository key recorded by the Name setter on a stamped principal; null means no
        /// change is pending.
        /// </summary>
        [NonSerialized]
        private string newRepositoryId;

        /// <summary>
        /// DateTime.MinValue marks a principal that has never received a timestamp, which lets the
        /// Name setter rewrite repositoryId directly.
        /// </summary>
        [NonSerialized]
        private DateTime timeStamp = DateTime.MinValue;

        /// <summary>
        /// Gives Clone an instance to fill in; the id and creation date generated here are replaced
        /// by the object initializer in Clone.
        /// </summary>
        private VGMFAPrincipalInformation() : this(string.Empty, DateTime.UtcNow)
        {
        }

        ///<summary>
        /// Create a new instance of VGMFAPrincipalInformation.
        ///</summary>
        ///<param name="name">The name of the Principal.</param>
        ///<param name="utcNow">The current time in UTC format.</param>
        public VGMFAPrincipalInformation(string name, DateTime utcNow)
            : this(name, new VGIRoleInformation[0], utcNow)
        {
        }

        ///<summary>
        /// Create a new instance of VGMFAPrincipalInformation.
        ///</summary>
        ///<param name="name">The name of the Principal.</param>
        ///<param name="roles">Principal's roles.</param>
        ///<param name="utcNow">The current time in UTC format.</param>
        public VGMFAPrincipalInformation(string name, VGIRoleInformation[] roles, DateTime utcNow)
            : this(name, roles, false, utcNow)
        {
        }

        ///<summary>
        /// Create a new instance of VGMFAPrincipalInformation.
        ///</summary>
        ///<param name="name">The name of the Principal.</param>
        ///<param name="roles">Principal's roles.</param>
        ///<param name="builtIn">"true" for a built-in principal.</param>
        ///<param name="utcNow">The current time in UTC format.</param>
        public VGMFAPrincipalInformation(string name, VGIRoleInformation[] roles, bool builtIn, DateTime utcNow)
        {
            // Both arguments are checked first because name is lowercased and roles is enumerated
            // below.
            VGArgumentValidation.CheckForNullReference(name, "name");
            VGArgumentValidation.CheckForNullReference(roles, "roles");

            // A fresh GUID on each call, so two principals built with the same name still get
            // different ids.
            this.id = Guid.NewGuid();
            this.creationDate = utcNow;
            this.name = name;
            // No timestamp exists yet, so the key is set directly and nothing is pending; for
            // example the name "Alice" gives "alice".
            this.repositoryId = name.ToLower(CultureInfo.InvariantCulture);

            this.roles = new VGRoleId[roles.Length];

            int i = 0;
            // Each element must be non-null because its RoleId is read; an empty array leaves the
            // principal with no roles.
            foreach (VGIRoleInformation role in roles)
            {
                this.roles[i] = role.RoleId;
                i++;
            }

            this.builtIn = builtIn;

            // Special roles start empty; the SpecialRoles setter replaces the array.
            specialRoles = new VGRoleId[0];
        }

        /// <summary>
        ///The principal name.
        /// </summary>
        public string Name
        {
            get
            {
                // A user name held in the claims takes precedence; the name field is the fallback
                // when the claim set does not support one.
                if (this.Claims.IsSupportedUserName())
                {
                    return this.Claims.GetUserName();
                }

                return this.name;
            }

            set
            {
                // The check runs before the claim, the name field or the repository key is
                // touched.
                VGArgumentValidation.CheckForEmptyString(value, "Name");
                Claims.SetClaim(new Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions.VGIdentityUserNameReadOnlyClaim(value));


                this.name = value;

                string repositoryId = this.name.ToLower(CultureInfo.InvariantCulture);

                // While TimeStamp is still MinValue the new key replaces repositoryId at once and
                // nothing is left pending.
                if (this.TimeStamp == DateTime.MinValue)
                {
                    this.repositoryId = repositoryId;
                    return;
                }

                // On a stamped principal the new key is only recorded: with repositoryId "alice",
                // setting Name to "Bob" leaves RepositoryId "alice" and makes NewRepositoryId
                // "bob" until the next TimeStamp assignment.
                if (string.Compare(
                    this.repositoryId,
                    repositoryId,
                    StringComparison.OrdinalIgnoreCase) != 0)
                {
                    this.newRepositoryId = repositoryId;
                }
                else
                {
                    // Renaming to a name with the same key, such as "ALICE" when the key is
                    // "alice", cancels an earlier pending key.
                    this.newRepositoryId = null;
                }
            }
        }

        /// <summary>
        /// Gets or sets the principal GUID.
        /// </summary>
        public Guid Id
        {
            get { return this.id; }
            set { this.id = value; }
        }

        /// <summary>
        /// The committed key; once the principal has a timestamp a rename does not change it until
        /// TimeStamp is set again.
        /// </summary>
        public string RepositoryId
        {
            get { return this.repositoryId; }
        }

        public string IdentityModuleName
        {
            // Fixed module name; the deserialization constructor writes it into Claims.ModuleName.
            get { return "VGMFA"; }
        }

        /// <summary>
        /// Lock state has no field here and lives only in the claim set, as does approval below.
        /// </summary>
        public bool IsLocked
        {
            get
            {
                return Claims.GetIsLock();
            }

            set
            {
                Claims.SetIsLock(value);
            }
        }

        /// <summary>
        /// DefaultValue(true) agrees with the deserialization default, where a missing "isApproved"
        /// key yields true.
        /// </summary>
        [DefaultValue(true)]
        public bool IsApproved
        {
            get
            {
                return Claims.GetIsApproved();
            }

            set
            {
                Claims.SetIsApprouved(value);
            }
        }

        public string NewRepositoryId
        {
            get { return this.newRepositoryId ?? this.RepositoryId; }
        }

        public bool IsRepositoryIdChanged
        {
            // True between a rename of a stamped principal and the next TimeStamp assignment.
            get { return this.newRepositoryId != null; }
        }

        /// <summary>
        /// This property is backed by the contactNumber field, which is what gets
        /// serialized.
        /// </summary>
        public string ContactNumber { get { return this.contactNumber; } set { this.contactNumber = value; } }

        public string Email
        {
            get
            {
                return Claims.GetEmail();
            }

            set
            {
                // DateTime.MinValue is passed as the second argument, the same value the
                // deserialization constructor gives SetEmailAddress.
                Claims.SetEmail(value, DateTime.MinValue);
            }
        }

        /// <summary>
        /// Gets the date on which a principal was created.
        /// </summary>
        public DateTime CreationDate
        {
            // No setter: the value comes from the constructors or from Duplicate, and Clone copies
            // it.
            get { return this.creationDate; }
        }

        /// <summary>
        /// Gets or sets principal's roles.
        /// </summary>
        /// <returns>The principal roles.</returns>
        public VGRoleId[] Roles
        {
            get { return this.roles; }
            set { this.roles = value; }
        }

        /// <summary>
        /// Gets or sets principal's special roles.
        /// </summary>
        /// <returns>The principal special roles.</returns>
        public VGRoleId[] SpecialRoles
        {
            get { return this.specialRoles; }
            set { this.specialRoles = value; }
        }

        /// <summary>
        /// Gets a value indicating whether the principal is a build in principal.
        /// </summary>
        /// <value><langword>true</langword> if the principal is a build in principal;
        /// otherwise <langword>false</langword>.</value>
        public bool IsBuiltIn
        {
            get { return this.builtIn; }

            set { this.builtIn = value; }
        }

        /// <summary>
        /// Gets or sets the Date and ime of the last transaction on this principal.
        /// </summary>
        public DateTime TimeStamp
        {
            get { return this.timeStamp; }

            set
            {
                // A pending key is committed only when the new timestamp is not older than the
                // current one and is discarded otherwise; either way the pending slot is cleared.
                // With current T1 and pending "bob", assigning T2 >= T1 makes RepositoryId "bob",
                // while an earlier T0 keeps "alice".
                if (this.newRepositoryId != null)
                {
                    if (this.timeStamp <= value)
                    {
                        this.repositoryId = this.newRepositoryId;
                    }

                    this.newRepositoryId = null;
                }

                this.timeStamp = value;
            }
        }

        /// <summary>
        /// Clone the <see cref="VGMFAPrincipalInformation" /> object
        /// </summary>
        /// <returns>A <see cref="VGIPrincipalInformation" /> principal.</returns>
        public VGIPrincipalInformation Clone()
        {
            // Fields are assigned directly rather than through Name and TimeStamp, so repositoryId
            // and the pending newRepositoryId are copied as they are instead of being recomputed
            // or committed; Roles and SpecialRoles get new arrays holding the same elements.
            VGMFAPrincipalInformation result =
                new()
                {
                    id = this.id,
                    name = this.name,
                    builtIn = this.builtIn,
                    Roles = (VGRoleId[])this.Roles.Clone(),
                    Email = this.Email,
                    contactNumber = this.contactNumber,
                    creationDate = this.creationDate,
                    timeStamp = this.timeStamp,
                    repositoryId = this.repositoryId,
                    newRepositoryId = this.newRepositoryId,
                    SpecialRoles = (VGRoleId[])this.SpecialRoles.Clone(),
                    IsApproved = this.IsApproved,
                    IsLocked = this.IsLocked,
                };

            // Email, IsApproved and IsLocked above go through the new instance's claim-backed
            // setters; the claim set copied from this instance is attached afterwards.
            result.SetClaimSet(Claims.Clone());

            return result;
        }

        /// <summary>
        /// Duplicates this VGMFAPrincipalInformation instance.
        /// </summary>
        /// <param name="utcNow">The current time in UTC format.</param>
        /// <returns>A <see cref="VGIPrincipalInformation" /> principal.</returns>
        public VGIPrincipalInformation Duplicate(DateTime utcNow)
        {
            // Clone supplies names, roles, claims and keys; identity and timestamp state are then
            // reset.
            VGMFAPrincipalInformation result = (VGMFAPrincipalInformation)Clone();
            result.id = Guid.NewGuid();
            // As in the constructors, the creation date here is kept as the UTC value
            // passed in.
            result.creationDate = utcNow;
            // A MinValue timestamp makes the duplicate unstamped, so a later Name change sets its
            // repository key directly instead of leaving it pending.
            result.timeStamp = DateTime.MinValue;
            result.newRepositoryId = null;

            return result;
        }

        /// <summary>
        /// This function is part of the ISerializable implementation. It is only used for serialization.
        /// </summary>
        /// <param name="info">A System.Serialization.SerializationInfo used to serialize the object</param>
        /// <param name="context">A System.Serialization.StreamingContext used to serialize the object</param>
        [SecurityCritical]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Base values are written first, this class adds its own entries to the shared
            // _serializationValues store, and LoadSerializationInfo at the end copies the store
            // into info.
            this.GetObjectData(info, context);

            this._serializationValues.SetValue("roles", this.roles);
            // Stored as ticks and rebuilt with new DateTime(ticks), which gives
            // DateTimeKind.Unspecified on the way back.
            this._serializationValues.SetValue("creationDate", this.creationDate.Ticks);
            // Serializing also overwrites the name field with the claim user name; the profile
            // values below are likewise taken from the claims, not from the fields.
            this.name = Claims.GetUserName();
            this._serializationValues.SetValue("name", Claims.GetUserName());
            this._serializationValues.SetValue("description", Claims.GetComment());
            this._serializationValues.SetValue("firstName", Claims.GetFirstName());
            this._serializationValues.SetValue("lastName", Claims.GetLastName());
            this._serializationValues.SetValue("title", Claims.GetTitle());
            this._serializationValues.SetValue("email", Claims.GetEmail());
            this._serializationValues.SetValue("builtIn", this.builtIn);
            this._serializationValues.SetValue("id", id);
            this._serializationValues.SetValue("repositoryId", RepositoryId);
            this._serializationValues.SetValue("specialRoles", specialRoles);
            this._serializationValues.SetValue("timeStamp", TimeStamp);
            this._serializationValues.SetValue("isLocked", IsLocked);
            this._serializationValues.SetValue("isApproved", IsApproved);
            // The key "contactNunber" must be spelled the same here and in the deserialization
            // constructor, which looks it up by this exact string.
            this._serializationValues.SetValue("contactNunber", contactNumber);

            this._serializationValues.LoadSerializationInfo(info);
        }

        /// <summary>
        /// This function is only used for deserialization.
        /// </summary>
        /// <param name="info">A System.Serialization.SerializationInfo used to deserialize the object</param>
        /// <param name="context">A System.Serialization.StreamingContext used to deserialize the object</param>
        private VGMFAPrincipalInformation(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            // roles, creationDate, name, description, firstName, lastName, title and builtIn are
            // read without a ContainsKey check, so they must be present; the other keys are
            // optional and get defaults below.
            this.roles = this._serializationValues.GetValue<VGRoleId[]>("roles");
            long creationDateTicks = this._serializationValues.GetValue<long>("creationDate");
            this.creationDate = new DateTime(creationDateTicks);
            this.name = this._serializationValues.GetValue<string>("name");

            if (this._serializationValues.ContainsKey("repositoryId"))
            {
                this.repositoryId = this._serializationValues.GetValue<string>("repositoryId");
            }
            else
            {
                // Without a stored key the lowercased name is used, the same value the constructor
                // computes.
                this.repositoryId = this.name.ToLowerInvariant();
            }

            this.description = this._serializationValues.GetValue<string>("description");
            this.firstName = this._serializationValues.GetValue<string>("firstName");
            this.lastName = this._serializationValues.GetValue<string>("lastName");
            this.title = this._serializationValues.GetValue<string>("title");
            // Without an "email" key the field keeps its string.Empty initializer, and that empty
            // value is still written through Email at the end.
            if (this._serializationValues.ContainsKey("email"))
            {
                this.email = this._serializationValues.GetValue<string>("email");
            }

            this.builtIn = this._serializationValues.GetValue<bool>("builtIn");

            if (this._serializationValues.ContainsKey("id"))
            {
                this.id = this._serializationValues.GetValue<Guid>("id");
            }
            else
            {
                this.id = Guid.NewGuid();
            }

            // A stored empty GUID is treated like a missing one and replaced with a new GUID.
            if (this.id == Guid.Empty)
            {
                this.id = Guid.NewGuid();
            }

            if (this._serializationValues.ContainsKey("specialRoles"))
            {
                this.specialRoles = this._serializationValues.GetValue<VGRoleId[]>("specialRoles");
            }
            else
            {
                this.specialRoles = new VGRoleId[0];
            }

            if (this._serializationValues.ContainsKey("timeStamp"))
            {
                // This goes through the TimeStamp setter, but newRepositoryId is still null here,
                // so only the timestamp is stored; without the key it stays MinValue.
                this.TimeStamp = this._serializationValues.GetValue<DateTime>("timeStamp");
            }

            // Missing lock and approval keys default to unlocked and approved.
            bool isLocked = false;
            if (this._serializationValues.ContainsKey("isLocked"))
            {
                isLocked = this._serializationValues.GetValue<bool>("isLocked");
            }

            bool isApproved = true;
            if (this._serializationValues.ContainsKey("isApproved"))
            {
                isApproved = this._serializationValues.GetValue<bool>("isApproved");
            }

            if (this._serializationValues.ContainsKey("contactNunber"))
            {
                this.contactNumber = this._serializationValues.GetValue<string>("contactNunber");
            }

            // From here on, claims absent from the deserialized claim set are seeded from the
            // values read above; claims already present are left as stored.
            this.Claims.ModuleName = this.IdentityModuleName;
            if (!this.Claims.ContainsKey("VG_ID"))
            {
                // The id claim is seeded from the repository key, not from the GUID in id.
                Claims.SetClaim(new Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions.VGIdentityIdReadOnlyClaim(this.repositoryId));
            }

            if (!this.Claims.ContainsKey("VG_UserName"))
            {
                Claims.SetClaim(new Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions.VGIdentityUserNameReadOnlyClaim(this.name));
            }

            if (!this.Claims.ContainsKey("VG_Comment"))
            {
                Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions.VGIdentityCommentClaim commentClaim = new()
                {
                    Comment = description
                };
                Claims.SetClaim(commentClaim);
            }

            if (!this.Claims.ContainsKey("VG_FirstName"))
            {
                var firstNameClaim = new Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions.VGIdentityFirstNameClaim
                {
                    FirstName = this.firstName
                };
                Claims.SetClaim(firstNameClaim);
            }

            if (!this.Claims.ContainsKey("VG_LastName"))
            {
                Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions.VGIdentityLastNameClaim lastNameClaim = new()
                {
                    LastName = this.lastName
                };
                Claims.SetClaim(lastNameClaim);
            }

            if (!this.Claims.ContainsKey("VG_Title"))
            {
                var titleClaim = new Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions.VGIdentityTitleClaim
                {
                    Title = this.title
                };
                Claims.SetClaim(titleClaim);
            }

            if (!this.Claims.ContainsKey("VG_Email"))
            {
                var emailClaim = new Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions.VGIdentityEmailClaim();
                emailClaim.SetEmailAddress(this.email, DateTime.MinValue);
                Claims.SetClaim(emailClaim);
            }

            if (!Claims.IsSupportedApproved())
            {
                Claims.SetClaim(new Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions.VGIdentityApprovalSystemClaim(isApproved));
            }

            if (!Claims.IsSupportedLock())
            {
                Claims.SetClaim(new Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions.VGIdentityLockingSystemClaim(isLocked));
            }

            // These run after the seeding, so the lock, approval and email values read above are
            // the last ones written through the claim-backed setters.
            this.IsLocked = isLocked;
            this.IsApproved = isApproved;
            this.Email = email;
        }

        /// <summary>
        /// Clone the object
        /// </summary>
        /// <returns>an object</returns>
        object ICloneable.Clone()
        {
            // Delegates to the typed Clone so both entry points produce the same copy.
            return this.Clone();
        }
    }
#pragma warning restore SYSLIB0050 // Le type ou le membre est obsolète
}
