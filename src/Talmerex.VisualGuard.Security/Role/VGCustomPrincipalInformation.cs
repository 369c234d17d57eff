/*
 * Holds the stored record of a user that a custom identity module supplies: role ids, lock and
 * approval flags, creation date, an id and the repository id. Name, e-mail and mobile number go to
 * and come from the inherited claim set. The public constructor gives the record a fresh id and
 * ties the claim set to the module name. Clone and the serialization constructor rebuild the same
 * state, through the private parameterless constructor or from the stream. GetObjectData adds the
 * fields to the base class's value bag and then loads it into the SerializationInfo, and the
 * loading constructor reads them back with defaults for keys a stream may lack.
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
    /// Principal information of a user defined by a custom identity module. The repository id is
    /// "module|userid" (set by the creator); the user name and id live in the claims.
    /// </summary>
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class VGCustomPrincipalInformation : VGPrincipalInformationBase, VGIPrincipalInformation, ISerializable, VGIIdentityModuleUserIdentity
    {
        private VGRoleId[] roles = new VGRoleId[0];
        private VGRoleId[] specialRoles = new VGRoleId[0];
        private DateTime creationDate;
        private string moduleName;
        private string repositoryId;
        private bool builtIn;
        private bool isLocked;
        /// <summary>
        /// Users start approved, and the loading constructor keeps true when the stream has no
        /// isApproved key.
        /// </summary>
        private bool isApproved = true;
        private Guid id;
        /// <summary>
        /// NonSerialized only affects default field serialization; with ISerializable the value is
        /// still written by GetObjectData and read back when its key is present.
        /// </summary>
        [NonSerialized]
        private DateTime timeStamp = DateTime.MinValue;

        /// <summary>
        /// Only Clone uses this, and it sets every field itself; the field initializers hold until
        /// then.
        /// </summary>
        private VGCustomPrincipalInformation()
        {
        }

        /// <summary>
        /// utcNow is stored unchanged as the creation date. No repository id is set here, so
        /// RepositoryId, and the Name fallback, stay null until a caller assigns one.
        /// </summary>
        public VGCustomPrincipalInformation(string moduleName, DateTime utcNow)
        {
            id = Guid.NewGuid();
            this.moduleName = moduleName;
            creationDate = utcNow;
            Claims.ModuleName = moduleName;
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

        /// <summary>
        /// The user name claim; when the module gives none, the repository id.
        /// </summary>
        public string Name
        {
            get
            {
                // Example: with no user-name claim and RepositoryId "m|42", Name returns "m|42";
                // an empty claim is treated the same as a missing one.
                string userName = Claims.GetUserName();
                return string.IsNullOrEmpty(userName) ? repositoryId : userName;
            }
            set { Claims.SetUserName(value); }
        }

        public string Email
        {
            // Never returns null: a missing e-mail claim reads as an empty string.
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
            set { repositoryId = value; }
        }

        string VGIInformation.NewRepositoryId
        {
            get { return RepositoryId; }
        }

        bool VGIInformation.IsRepositoryIdChanged
        {
            // Always false, since NewRepositoryId just returns the current RepositoryId.
            get { return false; }
        }

        object ICloneable.Clone()
        {
            return Clone();
        }

        public VGIPrincipalInformation Clone()
        {
            // The private constructor skips the new Guid and module-name steps, so the copy keeps
            // this id. The copy gets its own roles array, and the claim set is cloned and handed
            // to the copy through SetClaimSet.
            VGCustomPrincipalInformation clone = new VGCustomPrincipalInformation();
            clone.id = id;
            clone.moduleName = moduleName;
            clone.repositoryId = repositoryId;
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

        /// <summary>
        /// Duplicating a custom user is refused by every caller before this is reached.
        /// </summary>
        public VGIPrincipalInformation Duplicate(DateTime utcNow)
        {
            throw new InvalidOperationException("Duplicate User functionality for custom user is not supported...");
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
            // The base call goes first so its values are in _serializationValues, and
            // LoadSerializationInfo goes last so every value set here reaches info.
            base.GetObjectData(info, context);
            _serializationValues.SetValue<VGRoleId[]>("roles", roles);
            _serializationValues.SetValue<VGRoleId[]>("specialRoles", specialRoles);
            // Stored as ticks, so the rebuilt DateTime has Kind Unspecified.
            _serializationValues.SetValue<long>("creationDate", creationDate.Ticks);
            _serializationValues.SetValue<string>("moduleName", moduleName);
            _serializationValues.SetValue<string>("repositoryId", repositoryId);
            _serializationValues.SetValue<bool>("builtIn", builtIn);
            _serializationValues.SetValue<bool>("isLocked", isLocked);
            _serializationValues.SetValue<bool>("isApproved", isApproved);
            _serializationValues.SetValue<Guid>("id", id);
            _serializationValues.SetValue<DateTime>("timeStamp", timeStamp);
            _serializationValues.LoadSerializationInfo(info);
        }

        private VGCustomPrincipalInformation(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
            roles = _serializationValues.GetValue<VGRoleId[]>("roles");
            // Missing keys get defaults: an empty special-role array here, isLocked false,
            // isApproved true, and timeStamp stays DateTime.MinValue.
            specialRoles = _serializationValues.ContainsKey("specialRoles") ? _serializationValues.GetValue<VGRoleId[]>("specialRoles") : new VGRoleId[0];
            creationDate = new DateTime(_serializationValues.GetValue<long>("creationDate"));
            moduleName = _serializationValues.GetValue<string>("moduleName");
            repositoryId = _serializationValues.GetValue<string>("repositoryId");
            builtIn = _serializationValues.GetValue<bool>("builtIn");
            isLocked = _serializationValues.ContainsKey("isLocked") && _serializationValues.GetValue<bool>("isLocked");
            isApproved = !_serializationValues.ContainsKey("isApproved") || _serializationValues.GetValue<bool>("isApproved");
            id = _serializationValues.GetValue<Guid>("id");
            if (_serializationValues.ContainsKey("timeStamp"))
            {
                timeStamp = _serializationValues.GetValue<DateTime>("timeStamp");
            }
            // The module name is set on the claim set again after loading, as the public
            // constructor does.
            Claims.ModuleName = moduleName;
        }
    }
}
