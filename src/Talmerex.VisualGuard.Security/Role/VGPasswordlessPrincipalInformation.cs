/*
 * Represents a principal of the "VGMFA" identity module. Most profile data (user name, email, lock
 * and approval state, names, title, comment) lives in its claim set. The instance itself keeps id,
 * roles, special roles, built-in flag, creation date and a repository id of the form
 * "VGMFA|lowercased name". Renaming works in two steps: while TimeStamp is MinValue, Name rewrites
 * the repository id at once; otherwise it parks the new id in newRepositoryId until the next
 * TimeStamp assignment commits or drops it. Serialization writes claim-derived values under named
 * keys, and the deserializing constructor fills defaults for missing keys and rebuilds missing
 * claims from the stored values.
 */
using System;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;
using System.ComponentModel;
using Talmerex.VisualGuard.Security.IdentityModule;

namespace Talmerex.VisualGuard.Security.Role
{
    /// <summary>
    /// This object contains user's personnal information. It also identifies the user in the repository.
    /// </summary>
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class VGPasswordlessPrincipalInformation : VGPrincipalInformationBase, VGIPrincipalInformation, ISerializable, VGIIdentityModuleUserIdentity
    {
        #region Constructors

        /// <summary>
        /// Chains to the public constructor with an empty name and the current UTC time, so every
        /// field starts initialized; Clone then overwrites the values it copies, including
        /// repositoryId.
        /// </summary>
        private VGPasswordlessPrincipalInformation() : this(string.Empty, DateTime.UtcNow) { }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGPasswordlessPrincipalInformation"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="utcNow"></param>
        public VGPasswordlessPrincipalInformation(string name, DateTime utcNow)
            : this(name, new VGIRoleInformation[0], utcNow)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGPasswordlessPrincipalInformation"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="roles">The roles.</param>
        /// <param name="utcNow"></param>
        public VGPasswordlessPrincipalInformation(string name, VGIRoleInformation[] roles, DateTime utcNow)
            : this(name, roles, false, utcNow)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGPasswordlessPrincipalInformation"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="roles">The roles.</param>
        /// <param name="builtIn">if set to <c>true</c> [built in].</param>
        /// <param name="utcNow"></param>
        public VGPasswordlessPrincipalInformation(string name, VGIRoleInformation[] roles, bool builtIn, DateTime utcNow)
        {
            // A null name or roles array is rejected before any field is set.
            VGArgumentValidation.CheckForNullReference(name, "name");
            VGArgumentValidation.CheckForNullReference(roles, "roles");
            id = Guid.NewGuid();
            creationDate = utcNow;
            this.name = name;
            // The repository id joins the module name and the invariant-lowercased name; for
            // example, name "Alice" gives "VGMFA|alice".
            repositoryId = this.IdentityModuleName + "|" + name.ToLowerInvariant();
            this.roles = new VGRoleId[roles.Length];
            int i = 0;
            foreach (VGIRoleInformation role in roles)
            {
                this.roles[i] = role.RoleId;
                i++;
            }
            this.builtIn = builtIn;
            specialRoles = new VGRoleId[0];
        }
        #endregion

        /// <summary>
        /// Gets or sets the contact number.
        /// </summary>
        /// <value>The contact number.</value>
        public string ContactNumber { get { return contactNumber; } set { contactNumber = value; } }

        /// <summary>
        /// Gets or sets the email address.
        /// </summary>
        /// <value>The email address.</value>
        public string Email
        {
            get
            {
                // Read from the claim set; the private email field is only used during
                // deserialization to fill the claim.
                return Claims.GetEmail();
            }
        }

        public void SetEmailAddress(string emailAddress, DateTime utcNow)
        {
            Claims.SetEmail(emailAddress, utcNow);
        }

        public void SetMobileNumber(string mobileNumber, DateTime utcNow)
        {
            Claims.SetMobileNumber(mobileNumber, utcNow);
        }

        #region Private Fields
        /// <summary>
        /// These profile fields receive values during deserialization and are used there to seed
        /// any claims the restored claim set lacks.
        /// </summary>
        private string description = string.Empty;
        private string firstName = string.Empty;
        private string lastName = string.Empty;
        private string title = string.Empty;
        private string email = string.Empty;
        /// <summary>
        /// contactNumber is the one profile value kept in a field rather than a claim. It is
        /// exposed by ContactNumber and serialized under the key "contactNunber".
        /// </summary>
        private string contactNumber = string.Empty;

        private VGRoleId[] roles;

        private DateTime creationDate;
        private VGRoleId[] specialRoles;
        private string name;
        private bool builtIn = false;
        private Guid id;
        /// <summary>
        /// Excluded from field serialization, but GetObjectData writes it explicitly under
        /// "repositoryId".
        /// </summary>
        [NonSerialized]
        private string repositoryId;
        #endregion

        #region VGIPrincipalInformation Members
        /// <summary>
        /// Gets or sets the user name.
        /// </summary>
        /// <value>The user name.</value>
        public string Name
        {
            get
            {
                // When the claim set supports a user-name claim, that claim takes precedence over
                // the name field.
                if (this.Claims.IsSupportedUserName())
                {
                    return Claims.GetUserName();
                }
                return name;
            }
            set
            {
                // Empty names are rejected, and the user-name claim is replaced before the field
                // so both hold the new name.
                VGArgumentValidation.CheckForEmptyString(value, "Name");
                Claims.SetClaim(new VGIdentityUserNameReadOnlyClaim(value));
                name = value;
                var v = name.ToLower(System.Globalization.CultureInfo.InvariantCulture);
                // While the timestamp is still MinValue, the repository id is rewritten
                // immediately; for example, renaming a new instance to "Bob" gives "VGMFA|bob".
                // Otherwise the new id waits in newRepositoryId until TimeStamp is next set.
                if (this.timeStamp == DateTime.MinValue)
                {
                    repositoryId = this.IdentityModuleName + "|" + name.ToLowerInvariant();
                }
                else
                {
                    if (String.Compare(repositoryId, v, StringComparison.OrdinalIgnoreCase) != 0)
                    {
						newRepositoryId = this.IdentityModuleName + "|" + name.ToLowerInvariant();;
                    }
                }
            }
        }

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        public string RepositoryId
        {
            get { return repositoryId; }
            set { repositoryId = value; }
        }

        public string IdentityModuleName
        {
            // This module name prefixes every repository id built in this class and is assigned to
            // the claim set after deserialization.
            get => "VGMFA";
        }

        public bool IsLocked
        {
            get
            {
                // Lock and approval state are held in the claim set, not in fields.
                return Claims.GetIsLock();
            }
            set
            {
                Claims.SetIsLock(value);
            }
        }

        /// <summary>
        /// Deserialization likewise treats a principal as approved when no stored value exists.
        /// </summary>
        [DefaultValue(true)]
        public bool IsApproved
        {
            get { return Claims.GetIsApproved(); }
            set { Claims.SetIsApprouved(value); }
        }
        #endregion

        [NonSerialized]
        string newRepositoryId;

        public string NewRepositoryId
        {
            get
            {
                // Returns the pending id while a rename awaits commit, and the current repository
                // id otherwise.
                if (newRepositoryId == null)
                    return this.RepositoryId;
                return newRepositoryId;
            }
        }

        public bool IsRepositoryIdChanged
        {
            get
            {
                // True from a rename on a timestamped instance until the next TimeStamp
                // assignment. Clone copies this pending state.
                return newRepositoryId != null;
            }
        }
        #region VGINamedInformation Members

        public DateTime CreationDate
        {
            get { return creationDate; }
        }

        public VGRoleId[] Roles
        {
            get { return roles; }
            set { roles = value; }
        }

        public VGRoleId[] SpecialRoles
        {
            get { return specialRoles; } set { specialRoles = value; }
        }

        public bool IsBuiltIn
        {
            get { return builtIn; }
            set { builtIn = value; }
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
                // A pending rename is committed only if the new timestamp is not older than the
                // current one, and is cleared either way. For example, with timeStamp 10:00 and
                // pending "VGMFA|bob", setting 10:05 makes repositoryId "VGMFA|bob", while setting
                // 09:55 keeps the old id.
                if (newRepositoryId != null)
                {
                    if (timeStamp <= value)
                    {
                        repositoryId = newRepositoryId;
                    }
                    newRepositoryId = null;
                }
                timeStamp = value;
            }
        }
        object ICloneable.Clone()
        {
            return Clone();
        }

        public VGIPrincipalInformation Clone()
        {
            VGPasswordlessPrincipalInformation clone = new VGPasswordlessPrincipalInformation();
            clone.id = id;
            clone.name = name;
            clone.builtIn = builtIn;
            // Roles and SpecialRoles are copied into new arrays, so the clone's arrays are
            // independent of this instance's.
            clone.Roles = (VGRoleId[])Roles.Clone();
            clone.SetEmailAddress(this.Email, this.timeStamp);
            clone.contactNumber = contactNumber;
            clone.creationDate = creationDate;
            clone.timeStamp = timeStamp;
            // The pending rename is copied too, so the clone commits or drops it on its own next
            // TimeStamp assignment just as this instance would.
            clone.repositoryId = repositoryId;
            clone.newRepositoryId = newRepositoryId;
            clone.SpecialRoles = (VGRoleId[])SpecialRoles.Clone();
            clone.IsApproved = IsApproved;
            clone.IsLocked = IsLocked;
            // Finally, the copy receives a clone of this instance's claim set through SetClaimSet.
            clone.SetClaimSet(Claims.Clone());
            return clone;
        }

        public VGIPrincipalInformation Duplicate(DateTime utcNow)
        {
            var prinipalInformation = (VGPasswordlessPrincipalInformation)this.Clone();
            // The duplicate gets a new id.
            prinipalInformation.id = Guid.NewGuid();
            // Like the constructor, the duplicate's creation date stores utcNow unchanged.
            prinipalInformation.creationDate = utcNow;
            // With the timestamp at MinValue and no pending rename, a later Name change on the
            // duplicate rewrites its repository id directly.
            prinipalInformation.timeStamp = DateTime.MinValue;
            prinipalInformation.newRepositoryId = null;
            return prinipalInformation;
        }
        #region ISerializable Members

        /// <summary>
        /// Populates a <see cref="System.Runtime.Serialization.SerializationInfo"></see> with the data needed to serialize the target object.
        /// </summary>
        /// <param name="info">The object to populate with data. </param>
        /// <param name="context">The destination (see <see cref="System.Runtime.Serialization.StreamingContext"></see>) for this serialization. </param>
        [System.Security.SecurityCritical]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // The base class writes first. Values are staged in _serializationValues and handed to
            // info by LoadSerializationInfo, which must run last.
            base.GetObjectData(info, context);
            _serializationValues.SetValue<VGRoleId[]>("roles", roles);
            _serializationValues.SetValue<long>("creationDate", creationDate.Ticks);
            // The user name, comment, first and last name, title and email are taken from the
            // claims. The name field is also refreshed from the user-name claim here.
            name = Claims.GetUserName();
            _serializationValues.SetValue<string>("name", Claims.GetUserName());
            _serializationValues.SetValue<string>("description", Claims.GetComment());
            _serializationValues.SetValue<string>("firstName", Claims.GetFirstName());
            _serializationValues.SetValue<string>("lastName", Claims.GetLastName());
            _serializationValues.SetValue<string>("title", Claims.GetTitle());
            _serializationValues.SetValue<string>("email", Claims.GetEmail());
            _serializationValues.SetValue<bool>("builtIn", builtIn);
            _serializationValues.SetValue<Guid>("id", id);
            // Only the committed repository id is written; a pending newRepositoryId is not.
            _serializationValues.SetValue<string>("repositoryId", RepositoryId);
            _serializationValues.SetValue<VGRoleId[]>("specialRoles", specialRoles);
            _serializationValues.SetValue<DateTime>("timeStamp", this.TimeStamp);
            _serializationValues.SetValue<bool>("isLocked", IsLocked);
            _serializationValues.SetValue<bool>("isApproved", IsApproved);

            // This key must match the one the deserializing constructor checks.
            _serializationValues.SetValue<string>("contactNunber", contactNumber);
            _serializationValues.LoadSerializationInfo(info);
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGPasswordlessPrincipalInformation"/> class.
        /// </summary>
        /// <param name="info">The information.</param>
        /// <param name="context">The context.</param>
        private VGPasswordlessPrincipalInformation(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            roles = _serializationValues.GetValue<VGRoleId[]>("roles");
            long creationDateTicks = _serializationValues.GetValue<long>("creationDate");
            creationDate = new DateTime(creationDateTicks);
            name = _serializationValues.GetValue<string>("name");
            // Without a stored repository id, one is rebuilt from the name, e.g. "VGMFA|alice".
            if (_serializationValues.ContainsKey("repositoryId"))
            {
                repositoryId = _serializationValues.GetValue<string>("repositoryId");
            }
            else
            {
                repositoryId = this.IdentityModuleName + "|" + name.ToLowerInvariant();
            }
            description = _serializationValues.GetValue<string>("description");
            firstName = _serializationValues.GetValue<string>("firstName");
            lastName = _serializationValues.GetValue<string>("lastName");
            title = _serializationValues.GetValue<string>("title");
            // If no email is stored, the email field keeps its empty-string initializer.
            if (_serializationValues.ContainsKey("email"))
            {
                email = _serializationValues.GetValue<string>("email");
            }

            builtIn = _serializationValues.GetValue<bool>("builtIn");
            // A missing or Guid.Empty id is replaced by a new Guid, so a restored principal always
            // has a non-empty id.
            if (_serializationValues.ContainsKey("id"))
            {
                id = _serializationValues.GetValue<Guid>("id");
            }
            else
            {
                id = Guid.NewGuid();
            }
            if(id==Guid.Empty)
                id=Guid.NewGuid();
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
                // Set through the property; newRepositoryId is not serialized and is null here, so
                // this only assigns the timestamp.
                this.TimeStamp = _serializationValues.GetValue<DateTime>("timeStamp");
            }
            // When the keys are absent, the principal defaults to unlocked and approved.
            bool isLocked = false;
            if (_serializationValues.ContainsKey("isLocked"))
            {
                isLocked = _serializationValues.GetValue<bool>("isLocked");
            }
            bool isApproved = true;
            if (_serializationValues.ContainsKey("isApproved"))
            {
                isApproved = _serializationValues.GetValue<bool>("isApproved");
            }
            if (_serializationValues.ContainsKey("contactNunber"))
            {
                contactNumber = _serializationValues.GetValue<string>("contactNunber");
            }
            #region Prepare Identity Module
            // Claims are added only when missing. Here VG_ID holds the repository id (e.g.
            // "VGMFA|alice"), not the Guid.
            Claims.ModuleName = IdentityModuleName;
            if (!Claims.ContainsKey("VG_ID"))
            {
                Claims.SetClaim(new VGIdentityIdReadOnlyClaim(repositoryId));
            }
            if (!Claims.ContainsKey("VG_UserName"))
            {
                Claims.SetClaim(new VGIdentityUserNameReadOnlyClaim(name));
            }
            if (!Claims.ContainsKey("VG_Comment"))
            {
                var cl = new VGIdentityCommentClaim();
                cl.Comment = description;
                Claims.SetClaim(cl);
            }
            if (!Claims.ContainsKey("VG_FirstName"))
            {
                var cl = new VGIdentityFirstNameClaim();
                cl.FirstName = firstName;
                Claims.SetClaim(cl);
            }
            if (!Claims.ContainsKey("VG_LastName"))
            {
                var cl = new VGIdentityLastNameClaim();
                cl.LastName = lastName;
                Claims.SetClaim(cl);
            }
            if (!Claims.ContainsKey("VG_Title"))
            {
                var cl = new VGIdentityTitleClaim();
                cl.Title = title;
                Claims.SetClaim(cl);
            }
            if (!Claims.ContainsKey("VG_Email"))
            {
                var cl = new VGIdentityEmailClaim();
                cl.SetEmailAddress(email, this.TimeStamp);
                Claims.SetClaim(cl);
            }
            else
            {
                // An existing but blank email claim is filled from the stored email when that
                // value is not blank.
                var emailValue = Claims.GetEmail();
                if (string.IsNullOrWhiteSpace(emailValue) && !string.IsNullOrWhiteSpace(email))
                {
                    Claims.SetEmail(email, TimeStamp);
                }
            }

            // Approval and locking claims are added when the claim set does not support them.
            if (!Claims.IsSupportedApproved())
            {
                Claims.SetClaim(new VGIdentityApprovalSystemClaim(isApproved));
            }
            if (!Claims.IsSupportedLock())
            {
                Claims.SetClaim(new VGIdentityLockingSystemClaim(isLocked));
            }
            // The restored flags are then written through the properties, so they overwrite
            // whatever the claims held.
            this.IsLocked = isLocked;
            this.IsApproved = isApproved;
            #endregion
        }
        #endregion
    }
}
