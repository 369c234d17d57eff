/*
 * Holds the settings of one secured application and persists them through custom ISerializable
 * code over versioned keys. The deserializing constructor reads each key through a
 * VGSerializationVersionning, falling back to defaults for missing or old-format values and
 * deriving frameworkType from the application type. OnDeserializedMethod then rebuilds the
 * attribute list from the attribute array, and GetObjectData writes the fields back under the same
 * keys. Clone copies the fields into a fresh instance, and CreateNewVersion builds on Clone to
 * make a non-built-in copy linked to its lineage through originalId and copyOf. Attribute data
 * lives in two places, an array in serialized form and a List in public form; the Attributes
 * setter and OnDeserializedMethod keep them in step.
 */
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Scripting;
using System;
using System.ComponentModel;
using System.Security;
using System.Security.Permissions;
using System.Runtime.Serialization;
using System.Collections.Generic;

namespace Talmerex.VisualGuard.Security.App
{
    [Serializable]
    [EditorBrowsable(EditorBrowsableState.Never)]
    internal sealed class VGApplicationInformation : VGIApplicationInformation, ICloneable, VGINamedInformation, VGIInformation, ISerializable, VGISupportVersioning
    {
        /// <summary>
        /// Serves as the source of RepositoryId and becomes the lineage link that CreateNewVersion
        /// records in new versions.
        /// </summary>
        private Guid id;


        private string name;
        private string description;
        private bool isBuiltIn;
        private VGMembershipAccessLevel membershipAccessLevel;

        private string securedAssemblyPath;
        private VGLanguages language;
        private VGRoleId anonymousRole;
        private VGRoleId defaultRole;
        private VGApplicationType applicationType;
        private VGApplicationFrameworkType frameworkType;

        private Version version;

        /// <summary>
        /// Id of the first application in a version chain. It is Guid.Empty for an application that
        /// was not produced by CreateNewVersion.
        /// </summary>
        private Guid originalId;
        /// <summary>
        /// Id of the application this one was directly versioned from, or Guid.Empty when it was
        /// not produced by CreateNewVersion.
        /// </summary>
        private Guid copyOf;
        private string otherAssemblies;

        /// <summary>
        /// Not written by GetObjectData. It is rebuilt lazily from id by RepositoryId and cleared
        /// whenever Id is set.
        /// </summary>
        [NonSerialized]
        private string repositoryId;
        
        /// <summary>
        /// Not written by GetObjectData. Clone copies it, and CreateNewVersion resets it to null.
        /// </summary>
        [NonSerialized]
        private object dbTimeStamp;

        private VGRoleId anonymousSystemRole;

        /// <summary>
        /// Persisted under the key "_e_0". It stays null when that key is absent.
        /// </summary>
        private StrongNamePublicKeyBlob[] strongNameKeys;

        #region Constructor

        /// <summary>
        /// Chains to the full constructor with an empty description and isBuiltIn false.
        /// </summary>
        public VGApplicationInformation(string name, VGApplicationType applicationType, Guid id) : this(name, string.Empty, false, applicationType, id)
        {
        }
        #endregion

        /// <summary>
        /// The only built-in application whose stored membership access level is honoured on
        /// deserialization. Every other built-in application is forced to Default.
        /// </summary>
        internal static readonly Guid VisualGuardConsoleId = new Guid("a9efce21-c32a-47d5-a49b-b0953f2888b9");

        public VGApplicationInformation(string name, string description, bool isBuiltIn, VGApplicationType applicationType, Guid id)
        {
            this.id = id;
            this.name = name;
            this.isBuiltIn = isBuiltIn;
            this.description = description;
            this.anonymousRole = null;
            this.applicationType = applicationType;
            // New applications start at 1.0.0.0. Deserialization uses the same value when the
            // "version" key is missing.
            this.version = new Version(1, 0, 0, 0);
            this.originalId = Guid.Empty;
            this.copyOf = Guid.Empty;
            membershipAccessLevel = VGMembershipAccessLevel.Default;
            anonymousSystemRole = null;
            groupSelectionMode = VGGroupSelectionMode.None;
            roleSelectionMode = VGRoleSelectionMode.None;
        }
        /// <summary>
        /// Field initializers still run before this body, so attributes starts as an empty array,
        /// timeStamp as DateTime.MinValue and webPortalId as Guid.Empty. Keys absent from the
        /// stream leave those values in place.
        /// </summary>
        private VGApplicationInformation(SerializationInfo info, StreamingContext context)
        {
            // Replaces the empty field-initialized instance with one that reads from info.
            // GetObjectData later writes into whichever instance this field holds.
            _serializationValues = new VGSerializationVersionning(info);
            this.id = _serializationValues.GetValue<Guid>("id");
            this.name = _serializationValues.GetValue<string>("name");
            this.description = _serializationValues.GetValue<string>("description");
            this.isBuiltIn = _serializationValues.GetValue<bool>("isBuiltIn");
            //membership acces can only be forced for visualGuardConsole
            if (this.isBuiltIn && this.id != VisualGuardConsoleId)
            {
                membershipAccessLevel = VGMembershipAccessLevel.Default;
            }
            else
            {
                try
                {
                    // The level is stored as an int under the V2 key to match GetObjectData. A
                    // missing or unreadable value yields Default.
                    if(_serializationValues.ContainsKey("membershipAccessLevelV2"))
                        membershipAccessLevel = (VGMembershipAccessLevel)_serializationValues.GetValue<Int32>("membershipAccessLevelV2");
                    else
                        membershipAccessLevel = VGMembershipAccessLevel.Default;
                }
                catch
                {
                    membershipAccessLevel = VGMembershipAccessLevel.Default;
                }
            }
            this.securedAssemblyPath = _serializationValues.GetValue<string>("securedAssemblyPath");

            try
            {
                // A missing key gives CSharp silently. A read error also gives CSharp but is
                // traced.
                if (_serializationValues.ContainsKey("language"))
                    language = _serializationValues.GetValue<VGLanguages>("language");
                else
                    language = VGLanguages.CSharp;
            }
            catch (Exception ex)
            {
                language = VGLanguages.CSharp;
                VGTrace.TraceException(ex);
            }

            try
            {
                if (_serializationValues.ContainsKey("anonymousRole"))
                    anonymousRole = _serializationValues.GetValue<VGRoleId>("anonymousRole");
                else
                    anonymousRole = null;
            }
            catch (Exception ex)
            {
                anonymousRole = null;
                VGTrace.TraceException(ex);
            }

            try
            {
                // Tries the VGRoleId form first and falls back to a bare Guid, wrapped as
                // VGRoleId(this.id, guid, Guid.Empty). If that Guid is empty, or both reads fail,
                // defaultRole stays null.
                defaultRole = _serializationValues.GetValue<VGRoleId>("defaultRole");
            }
            catch (Exception)
            {
                try
                {
                    //Compatibility with VG 1.4 serialization
                    Guid defaultRoleId = _serializationValues.GetValue<Guid>("defaultRole");
                    if (defaultRoleId != Guid.Empty) defaultRole = new VGRoleId(this.id, defaultRoleId, Guid.Empty);
                }
                catch (Exception)
                {
                }
            }

            // When the typed read throws, the value is read as text. Text starting with "power" in
            // any case, for example "PowerBuilder", maps to PowerBuilder, and any other text maps
            // to WinForm. A missing key also gives WinForm.
            if (_serializationValues.ContainsKey("applicationType"))
            {
                try
                {
                    this.applicationType = _serializationValues.GetValue<VGApplicationType>("applicationType");
                }
                catch (Exception)
                {
                    //Conversion of VG1.4 ApplicationType
                    string txt = _serializationValues.GetValue<string>("applicationType");
                    if (txt.ToLower().StartsWith("power")) this.applicationType = VGApplicationType.PowerBuilder;
                    else this.applicationType = VGApplicationType.WinForm;
                }
            }
            else
            {
                this.applicationType = VGApplicationType.WinForm;
            }

            if (_serializationValues.ContainsKey("version"))
            {
                this.version = _serializationValues.GetValue<Version>("version");
            }
            else
            {
                this.version = new Version(1, 0, 0, 0);
            }
            if (_serializationValues.ContainsKey("originalId"))
            {
                this.originalId = _serializationValues.GetValue<Guid>("originalId");
            }
            else
            {
                this.originalId = Guid.Empty;
            }
            // The fallback uses originalId, which must already have been read above. An unreadable
            // copyOf therefore inherits the lineage root.
            try
            {
                this.copyOf = _serializationValues.GetValue<Guid>("copyOf");
            }
            catch (Exception)
            {
                this.copyOf = this.originalId;
            }

            // The keys "_e_0" to "_e_3" hold strongNameKeys, otherAssemblies, webPortalId and
            // anonymousSystemRole. When absent, the first two stay null, webPortalId becomes Empty
            // and anonymousSystemRole becomes null.
            if (_serializationValues.ContainsKey("_e_0"))
            {
                strongNameKeys = _serializationValues.GetValue<StrongNamePublicKeyBlob[]>("_e_0");
            }

            if (_serializationValues.ContainsKey("_e_1"))
            {
                otherAssemblies = _serializationValues.GetValue<string>("_e_1");
            }

            if (_serializationValues.ContainsKey("_e_2"))
            {
                webPortalId = _serializationValues.GetValue<Guid>("_e_2");
            }
            else
            {
                webPortalId = Guid.Empty;
            }

            if (_serializationValues.ContainsKey("_e_3"))
            {
                anonymousSystemRole = _serializationValues.GetValue<VGRoleId>("_e_3");
            }
            else
            {
                anonymousSystemRole = null;
            }

            // timeStamp is marked NonSerialized but is carried through this explicit key. When the
            // key is absent, it keeps DateTime.MinValue from its initializer.
            if (_serializationValues.ContainsKey("timeStamp"))
            {
                this.timeStamp = _serializationValues.GetValue<DateTime>("timeStamp");
            }

            try
            {
                if (_serializationValues.ContainsKey("groupSelectionMode"))
                    groupSelectionMode = (VGGroupSelectionMode)_serializationValues.GetValue<Int32>("groupSelectionMode");
                else
                    groupSelectionMode = VGGroupSelectionMode.None;
            }
            catch (Exception ex)
            {
                groupSelectionMode = VGGroupSelectionMode.None;
                VGTrace.TraceException(ex);
            }

            try
            {
                if (_serializationValues.ContainsKey("roleSelectionMode"))
                    roleSelectionMode = (VGRoleSelectionMode)_serializationValues.GetValue<Int32>("roleSelectionMode");
                else
                    roleSelectionMode = VGRoleSelectionMode.None;
            }
            catch (Exception ex)
            {
                roleSelectionMode = VGRoleSelectionMode.None;
                VGTrace.TraceException(ex);
            }

            try
            {
                if (_serializationValues.ContainsKey("groupSelectionFormDisplayMode"))
                    groupSelectionForm_DisplayMode = (VGGroupSelectionDisplayMode)_serializationValues.GetValue<Int32>("groupSelectionFormDisplayMode");
                else
                    groupSelectionForm_DisplayMode = VGGroupSelectionDisplayMode.Name;
            }
            catch (Exception ex)
            {
                groupSelectionForm_DisplayMode = VGGroupSelectionDisplayMode.Name;
                VGTrace.TraceException(ex);
            }

            // The list is only reset here. It is filled from attributes in OnDeserializedMethod,
            // and attributes stays the initializer's empty array when the key is missing, so that
            // copy never sees null.
            lstAttributes = new List<VGApplicationProfileAttributeInformation>();
            if (_serializationValues.ContainsKey("attributes"))
            {
                this.attributes = _serializationValues.GetValue<VGApplicationProfileAttributeInformation[]>("attributes");
            }

            //frameworkType
            if(_serializationValues.ContainsKey("frameworkType"))
            {
                try
                {
                    this.frameworkType = _serializationValues.GetValue<VGApplicationFrameworkType>("frameworkType");
                }
                catch
                {
                    this.frameworkType = VGApplicationFrameworkType.None;
                }
            }
            else
            {
                this.frameworkType = VGApplicationFrameworkType.None;
            }

            // A missing or None framework type is derived from applicationType. For example,
            // WinForm or any ASP.NET type gives NetFramework, and NetCore_AspNet gives
            // CoreFramework.
            if (this.frameworkType == VGApplicationFrameworkType.None)
            {
                switch (this.applicationType)
                {
                    case VGApplicationType.ASPNET_2_0:
                    case VGApplicationType.ASPNET_1_1:
                    case VGApplicationType.WinForm:
                    case VGApplicationType.ASPNET_2_0_WebApplication:
                        this.frameworkType = VGApplicationFrameworkType.NetFramework;
                        break;
                    case VGApplicationType.NetCore_AspNet:
                        this.frameworkType = VGApplicationFrameworkType.CoreFramework;
                        break;
                    case VGApplicationType.Neutral:
                    case VGApplicationType.PowerBuilder:
                        this.frameworkType = VGApplicationFrameworkType.None;
                        break;
                    default:
                        this.frameworkType = VGApplicationFrameworkType.None;
                        break;
                }
            }
            else
            {
                // A stored framework type is kept except for Neutral and PowerBuilder, which are
                // always forced to None. For example, PowerBuilder with a stored NetFramework ends
                // as None.
                switch (this.applicationType)
                {
                    case VGApplicationType.Neutral:
                    case VGApplicationType.PowerBuilder:
                        this.frameworkType = VGApplicationFrameworkType.None;
                        break;
                }
            }
        }
        #region ISerializable Members

        /// <summary>
        /// Runs after deserialization completes and copies the attribute array into a new List,
        /// which is what Attributes and GetObjectData use.
        /// </summary>
        [OnDeserialized]
        internal void OnDeserializedMethod(StreamingContext context)
        {
            this.lstAttributes = new List<VGApplicationProfileAttributeInformation>(this.attributes);
        }
       /// <summary>
       /// Every key written here must match the key the deserializing constructor reads. All
       /// SetValue calls come before LoadSerializationInfo, which transfers the collected values
       /// into info.
       /// </summary>
       [SecurityCriticalAttribute()] 
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues.SetValue<Guid>("id", id);

            _serializationValues.SetValue<string>("name", name);
            _serializationValues.SetValue<string>("description", description);
            _serializationValues.SetValue<bool>("isBuiltIn", isBuiltIn);
            // Written as an int under the V2 key, mirroring the int read in the constructor.
            _serializationValues.SetValue<int>("membershipAccessLevelV2", (int)membershipAccessLevel);
            _serializationValues.SetValue<string>("securedAssemblyPath", securedAssemblyPath);

            _serializationValues.SetValue<VGLanguages>("language", language);
            _serializationValues.SetValue<VGRoleId>("defaultRole", defaultRole);
            _serializationValues.SetValue<VGRoleId>("anonymousRole", anonymousRole);

            _serializationValues.SetValue<VGApplicationType>("applicationType", applicationType);

            _serializationValues.SetValue<Version>("version", version);
            _serializationValues.SetValue<Guid>("originalId", originalId);
            _serializationValues.SetValue<Guid>("copyOf", copyOf);

            _serializationValues.SetValue<StrongNamePublicKeyBlob[]>("_e_0", strongNameKeys);
            _serializationValues.SetValue<string>("_e_1", otherAssemblies);

            _serializationValues.SetValue<Guid>("_e_2", webPortalId);

            _serializationValues.SetValue<VGRoleId>("_e_3", anonymousSystemRole);
            _serializationValues.SetValue<DateTime>("timeStamp", timeStamp);
            _serializationValues.SetValue<int>("roleSelectionMode", (Int32)roleSelectionMode);
            _serializationValues.SetValue<int>("groupSelectionMode", (Int32)groupSelectionMode);
            _serializationValues.SetValue<int>("groupSelectionFormDisplayMode", (Int32)groupSelectionForm_DisplayMode);
            // Written from lstAttributes rather than the attributes array, so edits made directly
            // to the list returned by Attributes are saved even though the array was not
            // refreshed.
            _serializationValues.SetValue<VGApplicationProfileAttributeInformation[]>("attributes", lstAttributes.ToArray());
            _serializationValues.SetValue<VGApplicationFrameworkType>("frameworkType", frameworkType);

            _serializationValues.LoadSerializationInfo(info);

            // Don't add any field here. The serialization should write their value.
        }
        #endregion

        #region VGINamedInformation Members

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        #endregion

        #region VGIInformation Members

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        #endregion

        #region ICloneable Members

        /// <summary>
        /// Makes a shallow copy: role ids, version, strong-name keys and the timestamp objects are
        /// shared with the source. The clone gets its own attribute list holding the same profile
        /// attributes.
        /// </summary>
        public object Clone()
        {
            // The constructor first resets defaults such as version and the selection modes. The
            // assignments below then overwrite each one with the source's value.
            VGApplicationInformation vgAi = new VGApplicationInformation(name, description, isBuiltIn, applicationType, id);
            vgAi.originalId = originalId;
            vgAi.copyOf = copyOf;
            vgAi.version = version;
            vgAi.defaultRole = defaultRole;
            vgAi.anonymousRole = anonymousRole;
            vgAi.securedAssemblyPath = securedAssemblyPath;
            vgAi.membershipAccessLevel = membershipAccessLevel;
            vgAi.DBTimeStamp = DBTimeStamp;
            vgAi.timeStamp = timeStamp;
            vgAi.strongNameKeys = strongNameKeys;
            vgAi.repositoryId = repositoryId;
            vgAi.language = language;

            vgAi.otherAssemblies = otherAssemblies;
            vgAi.webPortalId = webPortalId;
            vgAi.anonymousSystemRole = anonymousSystemRole;
            vgAi.roleSelectionMode = roleSelectionMode;
            vgAi.groupSelectionMode = groupSelectionMode;
            vgAi.groupSelectionForm_DisplayMode = groupSelectionForm_DisplayMode;
            vgAi.frameworkType = frameworkType;
            // Goes through the Attributes setter, which also refreshes the attributes array. The
            // clone gets its own list holding the same attribute objects.
            vgAi.Attributes = new List<VGApplicationProfileAttributeInformation>(lstAttributes);

            return vgAi;
        }

        public bool IsBuiltIn
        {
            get { return isBuiltIn; }
            set { isBuiltIn = value; }
        }

        #endregion

        #region VGIInformation Members


        /// <summary>
        /// Setting the id clears the cached repositoryId, so the next RepositoryId read reflects
        /// the new id. For example, CreateNewVersion relies on this to drop the value that Clone
        /// copied.
        /// </summary>
        public Guid Id
        {
            get
            {
                return id;
            }
            set
            {
                id = value;
                repositoryId = null;
            }
        }

        /// <summary>
        /// Built lazily from id on first read and cached until Id is set again.
        /// </summary>
        public string RepositoryId
        {
            get
            {
                if (repositoryId == null)
                {
                    repositoryId = id.ToString();
                }
                return repositoryId;
            }
        }

        string VGIInformation.NewRepositoryId
        {
            get
            {
                return this.RepositoryId;
            }
        }

        /// <summary>
        /// Always false. NewRepositoryId simply returns RepositoryId.
        /// </summary>
        bool VGIInformation.IsRepositoryIdChanged
        {
            get
            {
                return false;
            }
        }


        #endregion

        #region VGIApplicationInformation Members

        public string SecuredAssemblyPath
        {
            get
            {
                return securedAssemblyPath;
            }
            set
            {
                securedAssemblyPath = value;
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

        [NonSerialized]
        private DateTime timeStamp = DateTime.MinValue;

        public VGLanguages Language
        {
            get
            {
                return this.language;
            }
            set
            {
                this.language = value;
            }
        }

        public VGRoleId AnonymousRole
        {
            get
            {
                return this.anonymousRole;
            }
            set
            {
                this.anonymousRole = value;
            }
        }

        public VGRoleId DefaultRole
        {
            get
            {
                return this.defaultRole;
            }
            set
            {
                this.defaultRole = value;
            }
        }

        public VGApplicationType ApplicationType
        {
            get
            {
                return this.applicationType;
            }
            set
            {
                this.applicationType = value;
            }
        }

        #endregion

        public Version Version
        {
            get
            {
                return version;
            }
            set
            {
                this.version = value;
            }
        }

        public Guid OriginalId
        {
            get { return originalId; }
        }

        /// <summary>
        /// Built-in applications cannot be versioned. For example, versioning A (originalId Empty)
        /// gives B with originalId = A.id and copyOf = A.id, and versioning B gives C with
        /// originalId = A.id and copyOf = B.id. Both timestamps are cleared on the copy.
        /// </summary>
        public VGApplicationInformation CreateNewVersion(Guid newApplicationId)
        {
            if (this.IsBuiltIn) throw VGTrace.TraceException(new InvalidOperationException());
            VGApplicationInformation vGApplicationInformation = (VGApplicationInformation)this.Clone();
            // Set through the property rather than the field, so the repositoryId copied by Clone
            // is discarded.
            vGApplicationInformation.Id = newApplicationId;
            vGApplicationInformation.isBuiltIn = false;
            if (this.originalId == Guid.Empty)
            {
                vGApplicationInformation.originalId = this.id;
            }
            else vGApplicationInformation.originalId = this.originalId;
            vGApplicationInformation.copyOf = this.id;
            vGApplicationInformation.timeStamp = DateTime.MinValue;
            vGApplicationInformation.dbTimeStamp = null;
            return vGApplicationInformation;
        }

        /// <summary>
        /// Explicit interface implementation that forwards to the typed CreateNewVersion.
        /// </summary>
        VGIInformation VGISupportVersioning.CreateNewVersion(Guid newApplicationId)
        {
            return this.CreateNewVersion(newApplicationId);
        }

        public Guid CopyOf
        {
            get { return copyOf; }
        }

        public object DBTimeStamp
        {
            get { return dbTimeStamp; }
            set { dbTimeStamp = value; }
        }

        public string OtherAssemblies
        {
            get {  return otherAssemblies; }
            set { otherAssemblies = value; }
        }

        public Guid WebPortalId
        {
            get { return webPortalId; }
            set { webPortalId = value; }
        }

        /// <summary>
        /// Persisted under the key "_e_2". Empty means no value was stored.
        /// </summary>
        private Guid webPortalId = Guid.Empty;

        public VGRoleId AnonymousSystemRole
        {
            get
            {
                return anonymousSystemRole;
            }

            set
            {
                anonymousSystemRole = value;
            }
        }

        public VGMembershipAccessLevel MembershipAccessLevel
        {
            get { return membershipAccessLevel; }
            set { membershipAccessLevel = value; }
        }

        #region Group & Role selection mode
        private VGGroupSelectionMode groupSelectionMode = VGGroupSelectionMode.None;
        public VGGroupSelectionMode GroupSelectionMode
        {
            get { return groupSelectionMode; }
            set { groupSelectionMode = value; }
        }

        private VGRoleSelectionMode roleSelectionMode = VGRoleSelectionMode.None;
        public VGRoleSelectionMode RoleSelectionMode
        {
            get { return roleSelectionMode; }
            set { roleSelectionMode = value; }
        }
        #endregion
        #region Group Form Display Mode
        private VGGroupSelectionDisplayMode groupSelectionForm_DisplayMode = VGGroupSelectionDisplayMode.Name;
        public VGGroupSelectionDisplayMode GroupSelectionDisplayMode
        {
            get { return groupSelectionForm_DisplayMode; }
            set { groupSelectionForm_DisplayMode = value; }
        }
        #endregion

        #region Attributes
        /// <summary>
        /// attributes is the serialized shape and lstAttributes is the live list handed out by
        /// Attributes. They are synchronized only by the Attributes setter and
        /// OnDeserializedMethod.
        /// </summary>
        private VGApplicationProfileAttributeInformation[] attributes = new VGApplicationProfileAttributeInformation[] { };
        private List<VGApplicationProfileAttributeInformation> lstAttributes = new List<VGApplicationProfileAttributeInformation>();
        /// <summary>
        /// Not serialized itself. It is either the empty instance from this initializer or the one
        /// the deserializing constructor built from info.
        /// </summary>
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();
        public List<VGApplicationProfileAttributeInformation> Attributes
        {
            get { return lstAttributes; }
            // Keeps the caller's list itself, not a copy, and snapshots it into the array. Later
            // changes to that list reach GetObjectData but not the array.
            set { lstAttributes = value; attributes = lstAttributes.ToArray(); }
        }

        #endregion

        public VGApplicationFrameworkType FrameworkType
        {
            get { return frameworkType; }
            // Only code inside this assembly can change the framework type. Deserialization
            // derives it from applicationType.
            internal set { frameworkType = value; }
        }
    }
}
