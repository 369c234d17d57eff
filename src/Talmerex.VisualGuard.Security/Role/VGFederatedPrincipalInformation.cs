/*
 * Holds the stored record of a user signed in through an ADFS server. The server id, display name
 * and login are kept in fields, along with role ids, lock and approval flags and an id, while
 * e-mail and mobile number are kept in the inherited claim set. The public constructor fixes the
 * module name to "VGAdfs" and builds the repository id from the server id and login with BuildID.
 * RepositoryId, Login and AdfsServerId have no setters, so these stay as the constructor set them.
 * Clone copies all state into a new instance, Duplicate derives a new record from a clone, and
 * ISerializable writes and reads the fields through the base class's value bag.
 */
using System;
using System.ComponentModel;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;

namespace Talmerex.VisualGuard.Security.Role
{
    /// <summary>
    /// Principal information of a user authenticated by an ADFS server (federation). The
    /// repository id is built from the server id and the login (see <see cref="BuildID"/>).
    /// </summary>
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class VGFederatedPrincipalInformation : VGPrincipalInformationBase, VGIPrincipalInformation, ISerializable, VGIIdentityModuleUserIdentity
    {
        private VGRoleId[] roles = new VGRoleId[0];
        private VGRoleId[] specialRoles = new VGRoleId[0];
        private DateTime creationDate;
        private string moduleName;
        private string repositoryId;
        private bool builtIn;
        private bool isLocked;
        /// <summary>
        /// Starts true, and this is also the value read back when a stream has no isApproved key.
        /// </summary>
        private bool isApproved = true;
        private Guid id;
        /// <summary>
        /// NonSerialized does not stop GetObjectData from writing timeStamp explicitly; the loading
        /// constructor restores it only when the key is present.
        /// </summary>
        [NonSerialized]
        private DateTime timeStamp = DateTime.MinValue;

        private VGFederatedPrincipalInformation()
        {
        }

        /// <summary>
        /// The creation date is taken from DateTime.UtcNow here, not passed in as in the custom and
        /// Windows records.
        /// </summary>
        public VGFederatedPrincipalInformation(Guid adfsServerId, string name, string login)
        {
            id = Guid.NewGuid();
            moduleName = "VGAdfs";
            this.adfsServerId = adfsServerId;
            this.name = name;
            this.login = login;
            // Built once from the constructor arguments. No member rebuilds it, so it keeps
            // matching adfsServerId and login only because neither can be changed.
            repositoryId = BuildID(adfsServerId, login);
            creationDate = DateTime.UtcNow;
            Claims.ModuleName = moduleName;
        }

        private Guid adfsServerId;
        private string name;
        private string login;

        /// <summary>
        /// "VGAdfs|{server id}/{login}", the login lower-cased. With an empty login this is the
        /// prefix shared by every user of the server.
        /// </summary>
        public static string BuildID(Guid adfsServerId, string login)
        {
            // A null login counts as empty. Example: login "Alice" gives "VGAdfs|", then the
            // server Guid in the hyphenated "D" form (32 hex digits, 4 hyphens), then "/alice", so
            // logins that differ only in case map to one repository id.
            return string.Format("VGAdfs|{0}/{1}", adfsServerId.ToString("D"), (login ?? string.Empty).ToLowerInvariant());
        }

        public Guid AdfsServerId
        {
            get { return adfsServerId; }
        }

        public string Login
        {
            get { return login; }
        }

        public VGRoleId[] Roles
        {
            get { return roles; }
            set { roles = value; }
        }

        public VGRoleId[] SpecialRoles
        {
            get { return specialRoles; }
            set { specialRoles = value; }
        }

        public string Name
        {
            // Unlike the custom record, the name is a plain field and not the user-name claim, so
            // setting it leaves the claims unchanged.
            get { return name; }
            set { name = value; }
        }

        public string Email
        {
            // A missing e-mail claim reads as an empty string, never null.
            get { return Claims.GetEmail() ?? string.Empty; }
        }

        public string IdentityModuleName
        {
            get { return moduleName; }
        }

        public bool IsLocked
        {
            get { return isLocked; }
            set { isLocked = value; }
        }

        public bool IsApproved
        {
            get { return isApproved; }
            set { isApproved = value; }
        }

        public DateTime CreationDate
        {
            get { return creationDate; }
        }

        public Guid Id
        {
            get { return id; }
            set { id = value; }
        }

        public bool IsBuiltIn
        {
            get { return builtIn; }
            set { builtIn = value; }
        }

        public DateTime TimeStamp
        {
            get { return timeStamp; }
            set { timeStamp = value; }
        }

        public string RepositoryId
        {
            get { return repositoryId; }
        }

        string VGIInformation.NewRepositoryId
        {
            get { return RepositoryId; }
        }

        bool VGIInformation.IsRepositoryIdChanged
        {
            // Always false, since the repository id cannot change after construction.
            get { return false; }
        }

        object ICloneable.Clone()
        {
            return Clone();
        }

        public VGIPrincipalInformation Clone()
        {
            // The private constructor leaves id, module name and claims to be set here, so the
            // copy keeps this id. The copy gets a new roles array, and the claim set is cloned.
            VGFederatedPrincipalInformation clone = new VGFederatedPrincipalInformation();
            clone.id = id;
            clone.moduleName = moduleName;
            clone.repositoryId = repositoryId;
            clone.adfsServerId = adfsServerId;
            clone.name = name;
            clone.login = login;
            clone.builtIn = builtIn;
            clone.isLocked = isLocked;
            clone.isApproved = isApproved;
            clone.roles = (VGRoleId[])roles.Clone();
            clone.specialRoles = specialRoles;
            clone.creationDate = creationDate;
            clone.timeStamp = timeStamp;
            clone.SetClaimSet(Claims.Clone());
            return clone;
        }

        public VGIPrincipalInformation Duplicate(DateTime utcNow)
        {
            // Starts from a full clone, so login, server id and repository id stay the same. Only
            // the id is new, creationDate becomes utcNow and timeStamp is reset to
            // DateTime.MinValue.
            VGFederatedPrincipalInformation duplicate = (VGFederatedPrincipalInformation)Clone();
            duplicate.id = Guid.NewGuid();
            duplicate.creationDate = utcNow;
            duplicate.timeStamp = DateTime.MinValue;
            return duplicate;
        }

        public void SetEmailAddress(string emailAddress, DateTime utcNow)
        {
            Claims.SetEmail(emailAddress, utcNow);
        }

        public void SetMobileNumber(string mobileNumber, DateTime utcNow)
        {
            Claims.SetMobileNumber(mobileNumber, utcNow);
        }

        [System.Security.SecurityCritical]
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Base values go in first and LoadSerializationInfo runs last, so every field set
            // between them reaches info; creationDate is written as ticks.
            base.GetObjectData(info, context);
            _serializationValues.SetValue<VGRoleId[]>("roles", roles);
            _serializationValues.SetValue<VGRoleId[]>("specialRoles", specialRoles);
            _serializationValues.SetValue<long>("creationDate", creationDate.Ticks);
            _serializationValues.SetValue<string>("moduleName", moduleName);
            _serializationValues.SetValue<string>("repositoryId", repositoryId);
            _serializationValues.SetValue<bool>("builtIn", builtIn);
            _serializationValues.SetValue<Guid>("adfsServerId", adfsServerId);
            _serializationValues.SetValue<string>("name", name);
            _serializationValues.SetValue<string>("login", login);
            _serializationValues.SetValue<bool>("isLocked", isLocked);
            _serializationValues.SetValue<bool>("isApproved", isApproved);
            _serializationValues.SetValue<Guid>("id", id);
            _serializationValues.SetValue<DateTime>("timeStamp", timeStamp);
            _serializationValues.LoadSerializationInfo(info);
        }

        private VGFederatedPrincipalInformation(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            roles = _serializationValues.GetValue<VGRoleId[]>("roles");
            specialRoles = _serializationValues.ContainsKey("specialRoles") ? _serializationValues.GetValue<VGRoleId[]>("specialRoles") : new VGRoleId[0];
            // Rebuilt from ticks, so the DateTime has Kind Unspecified even though the constructor
            // took it from UtcNow.
            creationDate = new DateTime(_serializationValues.GetValue<long>("creationDate"));
            moduleName = _serializationValues.GetValue<string>("moduleName");
            repositoryId = _serializationValues.GetValue<string>("repositoryId");
            builtIn = _serializationValues.GetValue<bool>("builtIn");
            adfsServerId = _serializationValues.GetValue<Guid>("adfsServerId");
            name = _serializationValues.GetValue<string>("name");
            login = _serializationValues.GetValue<string>("login");
            // Optional keys: isLocked defaults to false and isApproved to true when absent, as
            // specialRoles defaults to an empty array above.
            isLocked = _serializationValues.ContainsKey("isLocked") && _serializationValues.GetValue<bool>("isLocked");
            isApproved = !_serializationValues.ContainsKey("isApproved") || _serializationValues.GetValue<bool>("isApproved");
            id = _serializationValues.GetValue<Guid>("id");
            if (_serializationValues.ContainsKey("timeStamp"))
            {
                timeStamp = _serializationValues.GetValue<DateTime>("timeStamp");
            }
            // Reapplies the module name to the claim set after loading, as the public constructor
            // does.
            Claims.ModuleName = moduleName;
        }
    }
}
