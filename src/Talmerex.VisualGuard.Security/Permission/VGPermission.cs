using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Permission.Extension;
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.Security.Permission
{
    /// <summary>
    /// This class, defined by DNA philosophy, share a common GUID with all of its previous versions. This GUID allow the identification not only
    /// of the permission, but also the permission version. However, the application allow the update of this identifier by the user in order to create
    /// in the application a new version of the VGPermission or to let the application know that he has to replace an older permission by a new one.
    /// </summary>
    [Serializable]
    [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
    internal sealed class VGPermission : VGIPermissionInformation, VGINamedInformation, VGIInformation, ISerializable, VGIPermission, ICloneable, VGISupportVersioning, IDeserializationCallback
    {
        /// <summary>
        /// Serialized form of the extensions. OnDeserialization builds the live list from it, and
        /// GetObjectData refreshes it from the list.
        /// </summary>
        private VGIPermissionExtensionInformation[] _permissionExtensionsSerialization;

        [NonSerialized]
        private List<VGIPermissionExtensionInformation> _permissionExtensions;

        private VGIPermissionAttribute[] attributes;

        private VGIGrantedAction[] actions;

        private Guid id;
        private Guid appId;

        /// <summary>
        /// Id of the organizational folder the permission is placed in, if any.
        /// </summary>
        private Guid folderId;
        private string name;
        private string fullName;
        private string description;

        private bool isBuiltIn;

        /// <summary>
        /// Initial version id of this permission
        /// </summary>
        private Guid originalId;

        /// <summary>
        /// Id of the permission that has been copied to obtain this permission
        /// </summary>
        private Guid copyOf;

        /// <summary>
        /// Either the original identifier of this permission, or
        /// if there is no original id, the regular identifier of this permission.
        /// </summary>
        [NonSerialized]
        private Guid idOrOriginalId;

        /// <summary>
        /// Contains the attributes
        /// </summary>
        [NonSerialized]
        private VGPermissionAttributeCollection attributeCollection;

        /// <summary>
        /// String represenation of Id, in order to have better performance in GetHashCode.
        /// </summary>
        [NonSerialized]
        private string repositoryId;

        [NonSerialized]
        private object dbTimeStamp = null;

        /// <summary>
        /// Serialized under the "LastModification" key. CreateNewVersion resets it to MinValue.
        /// </summary>
        private DateTime timeStamp = DateTime.MinValue;

        /// <summary>
        /// Contains a hash code for the fullname.
        /// Value -1 means it has not been calculated (or fullname has been changed).
        /// </summary>
        [NonSerialized]
        private int hashCode = -1;

        /// <summary>
        /// Clones and duplicates are built through a constructor, so they start with an empty
        /// holder. Unknown keys read from storage stay only with the instance that read them.
        /// </summary>
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        /// <summary>
        /// This constructor is the method to use to create a new permission in the repository
        /// </summary>
        public VGPermission(
            string name,
            string description,
            string fullName,
            VGIApplicationInformation app,
            VGIPermissionAttribute[] attributes,
            VGGrantedAction[] actions,
            bool isBuiltIn)
        {
            if (app == null)
                throw VGTrace.TraceException(new ArgumentNullException("app"));
            Initialize(Guid.NewGuid(), name, description, fullName, app.Id, attributes, actions, isBuiltIn);
        }

        /// <summary>
        /// Initializes a new instance of the VGPermission class
        /// </summary>
        /// <param name="name">The name of the permission.</param>
        /// <param name="description">A description of the permission.</param>
        /// <param name="fullName">The full unique name of the permission.</param>
        /// <param name="appId">The identifier of the reference application.</param>
        /// <param name="attributes">The array of the permission's attributes.</param>
        /// <param name="actions">The array of the permission's actions.</param>
        /// <param name="isBuiltIn">Indicate if the permission is built-in.</param>
        public VGPermission(
            string name,
            string description,
            string fullName,
            Guid appId,
            VGIPermissionAttribute[] attributes,
            VGIGrantedAction[] actions,
            bool isBuiltIn)
        {
            Initialize(Guid.NewGuid(), name, description, fullName, appId, attributes, actions, isBuiltIn);
        }

        /// <summary>
        /// Uses the given id instead of a new one, and always marks the permission as built-in.
        /// </summary>
        internal VGPermission(
            Guid id,
            string name,
            string description,
            string fullName,
            Guid appId,
            VGIPermissionAttribute[] attributes,
            VGIGrantedAction[] actions,
            Guid folderID)
        {
            Initialize(id, name, description, fullName, appId, attributes, actions, true);
            // Set after Initialize, because Initialize never sets the folder.
            this.Folder = folderID;
        }


        /// <summary>
        /// Keys added in later versions have defaults. A missing id becomes a new Guid, fullName
        /// becomes name, originalId becomes empty, copyOf becomes originalId, and actions and
        /// extensions become empty arrays. attributeCollection and the extension list are built in
        /// OnDeserialization.
        /// </summary>
        private VGPermission(SerializationInfo info, StreamingContext context)
        {
            _serializationValues = new VGSerializationVersionning(info);
            if (_serializationValues.ContainsKey("id"))
            {
                id = _serializationValues.GetValue<Guid>("id");
            }
            else
            {
                id = Guid.NewGuid();
            }
            appId = _serializationValues.GetValue<Guid>("appId");
            folderId = _serializationValues.GetValue<Guid>("folderId");
            name = _serializationValues.GetValue<string>("name");
            if (_serializationValues.ContainsKey("fullName"))
            {
                fullName = _serializationValues.GetValue<string>("fullName");
            }
            else
            {
                fullName = name;
            }

            description = _serializationValues.GetValue<string>("description");
            isBuiltIn = _serializationValues.GetValue<bool>("isBuiltIn");
            attributes = _serializationValues.GetValue<VGIPermissionAttribute[]>("attributes");

            if (_serializationValues.ContainsKey("originalId"))
            {
                originalId = _serializationValues.GetValue<Guid>("originalId");
            }
            else
            {
                originalId = Guid.Empty;
            }

            // idOrOriginalId is not serialized, so it is rebuilt here from the values just read.
            if (originalId == Guid.Empty)
            {
                idOrOriginalId = id;
            }
            else
            {
                idOrOriginalId = originalId;
            }

            if (_serializationValues.ContainsKey("copyOf"))
            {
                copyOf = _serializationValues.GetValue<Guid>("copyOf");
            }
            else
            {
                copyOf = originalId;
            }

            // Without this key the timestamp keeps its MinValue initializer.
            if (_serializationValues.ContainsKey("LastModification"))
            {
                TimeStamp = _serializationValues.GetValue<DateTime>("LastModification");
            }

            if (_serializationValues.ContainsKey("actions"))
            {
                actions = _serializationValues.GetValue<VGIGrantedAction[]>("actions");
            }
            else
            {
                actions = new VGIGrantedAction[0];
            }

            if (_serializationValues.ContainsKey("PermissionExtensions"))
            {
                _permissionExtensionsSerialization = _serializationValues.GetValue<VGIPermissionExtensionInformation[]>("PermissionExtensions");
            }
            else
            {
                _permissionExtensionsSerialization = new VGIPermissionExtensionInformation[0];
            }
        }

        #region ISerializable Members

        [System.Security.SecurityCritical] // auto-generated
        void ISerializable.GetObjectData(SerializationInfo info, StreamingContext context)
        {
            _serializationValues.SetValue("id", id);
            _serializationValues.SetValue("appId", appId);
            _serializationValues.SetValue("folderId", folderId);
            _serializationValues.SetValue("name", name);
            _serializationValues.SetValue("fullName", fullName);
            _serializationValues.SetValue("description", description);
            _serializationValues.SetValue("isBuiltIn", isBuiltIn);
            _serializationValues.SetValue("attributes", attributes);
            _serializationValues.SetValue("originalId", originalId);
            _serializationValues.SetValue("copyOf", copyOf);
            _serializationValues.SetValue("LastModification", TimeStamp);
            _serializationValues.SetValue("actions", actions);
            // Snapshot of the live list, so extensions added or removed since loading are what
            // gets written.
            _permissionExtensionsSerialization = Extensions.ToArray();
            _serializationValues.SetValue("PermissionExtensions", _permissionExtensionsSerialization);

            // Called after every SetValue. Keys read from other versions but not set here are also
            // written out.
            _serializationValues.LoadSerializationInfo(info);
        }

        #endregion

        /// <summary>
        /// Initializes .NET fields.
        /// </summary>
        private void Initialize(
            Guid id,
            string name,
            string description,
            string fullName,
            Guid appId,
            VGIPermissionAttribute[] attributes,
            VGIGrantedAction[] actions,
            bool isBuiltIn)
        {
            if (attributes == null)
                throw VGTrace.TraceException(new ArgumentNullException("attributes"));

            this.name = name;
            this.fullName = fullName;
            this.attributes = attributes;
            // The collection wraps the same array. The Attributes setter keeps the two in step.
            this.attributeCollection = new VGPermissionAttributeCollection(this.attributes);
            /* This will raise an exception with FxCop, but since we are doing this our self, it is not a problem.
             * This is done to avoid a High FxCOP rule concerning multiplying read on attributes.*/
            this.actions = actions;
            this.id = id;
            this.description = description;
            this.isBuiltIn = isBuiltIn;
            this.appId = appId;
            this.copyOf = Guid.Empty;
            this.originalId = Guid.Empty;
            // A new permission has no original, so idOrOriginalId starts as its own id.
            this.idOrOriginalId = this.id;
            this._permissionExtensionsSerialization = new VGIPermissionExtensionInformation[0];
            this._permissionExtensions = new List<VGIPermissionExtensionInformation>(_permissionExtensionsSerialization);
        }


        /// <summary>
        /// Gets the Attributes collection for the current permission.
        /// </summary>
        /// <value>The attributes collection.</value>
        public VGPermissionAttributeCollection Attributes
        {
            get { return attributeCollection; }
            set
            {
                attributeCollection = value;
                // The value must not be null; GetAllAttributes is called on it. The array is
                // replaced so serialization writes the new attributes.
                this.attributes = value.GetAllAttributes();
            }
        }

        /// <summary>
        /// Gets the extensions for the current permission.
        /// </summary>
        /// <value>The extensionss collection.</value>
        public List<VGIPermissionExtensionInformation> Extensions
        {
            get { return _permissionExtensions; }
        }


        /// <summary>
        /// Gets the actions.
        /// </summary>
        /// <value>The array of the permission actions.</value>
        public VGIGrantedAction[] Actions
        {
            get { return actions; }
            set { actions = value; }
        }

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        public string FullName
        {
            get { return fullName; }
            set
            {
                fullName = value;
                // Clears the cached hash so FullNameHashCode recomputes it for the new name.
                hashCode = -1;
            }
        }

        public string Description
        {
            get { return description; }
            set { description = value; }
        }

        public Guid Id
        {
            get { return id; }
            set
            {
                // Setting the id refreshes repositoryId. If there is no original yet, the first id
                // set also becomes originalId.
                id = value;
                repositoryId = id.ToString();
                if (originalId == Guid.Empty) { originalId = value; idOrOriginalId = value; }
            }
        }

        /// <summary>
        /// Return the original identifier of the permission, or the actual identifier except
        /// if the permission was not created from another one (by copying or duplicating for example).
        /// </summary>
        public Guid IdOrOriginalId
        {
            get
            {
                return idOrOriginalId;
            }
        }

        public bool IsBuiltIn
        {
            get { return isBuiltIn; }
            set { isBuiltIn = value; }
        }

        /// <summary>
        /// Gets the application.
        /// </summary>
        /// <value>The application identifier.</value>
        public Guid Application { get { return appId; } }

        /// <summary>
        /// Identifier of the organizational folder the permission is placed in.
        /// </summary>
        public Guid Folder
        {
            get { return folderId; }
            set { folderId = value; }
        }

        /// <summary>
        /// Gets or sets the time stamp. The time stamp is updated 
        /// when the run-time permission is added or updated in the plugin repository or in back-office.
        /// </summary>
        /// <value>The time stamp.</value>
        public DateTime TimeStamp
        {
            get { return timeStamp; }
            set { timeStamp = value; }
        }

        /// <summary>
        /// Gets a string representation of the unique identifier of this object in the repository.
        /// </summary>
        /// <value>The repository id.</value>
        public string RepositoryId
        {
            get
            {
                // Built on first use and cached. Clone copies the cached string.
                if (this.repositoryId == null)
                {
                    this.repositoryId = this.id.ToString();
                }

                return this.repositoryId;
            }
        }

        string VGIPermissionInformation.FullName { get { return FullName; } set { FullName = value; } }
        string VGIPermissionInformation.Description { get { return Description; } set { Description = value; } }
        Guid VGIPermissionInformation.Application { get { return Application; } }
        Guid VGIPermissionInformation.Folder { get { return this.Folder; } set { this.Folder = value; } }
        VGIPermissionInformation VGIPermissionInformation.Duplicate() { return Duplicate(); }

        string VGINamedInformation.Name { get { return Name; } set { Name = value; } }
        Guid VGIInformation.Id { get { return Id; } set { Id = value; } }
        string VGIInformation.RepositoryId { get { return RepositoryId; } }
        string VGIInformation.NewRepositoryId { get { return RepositoryId; } }
        DateTime VGIInformation.TimeStamp { get { return TimeStamp; } set { TimeStamp = value; } }
        bool VGIInformation.IsRepositoryIdChanged { get { return false; } }
        int VGIPermissionInformation.FullNameHashCode
        {
            get
            {
                // -1 marks "not computed". With a null fullName it stays -1 and is returned as -1.
                // The hash ignores case, so "Sales.Edit" and "SALES.EDIT" hash alike.
                if (hashCode == -1)
                {
                    if (fullName != null)
                    {
                        hashCode = StringComparer.OrdinalIgnoreCase.GetHashCode(fullName);
                    }
                }
                return hashCode;
            }
        }

        VGPermissionAttributeCollection VGIPermissionInformation.Attributes { get { return Attributes; } set { Attributes = value; } }


        VGPermissionAttributeCollection VGIPermission.Attributes { get { return Attributes; } }
        Guid VGIPermission.Id { get { return Id; } }
        string VGIPermission.Name { get { return Name; } }
        string VGIPermission.FullName { get { return FullName; } }
        string VGIPermission.Description { get { return Description; } }
        Guid VGIPermission.OriginalId { get { return OriginalId; } }
        VGIGrantedAction[] VGIPermissionInformation.Actions { get { return Actions; } set { Actions = value; } }
        object VGIPermission.this[string name] { get { return this[name]; } }

        /// <summary>
        /// Gets the value corresponding to attribute name using the actual value of the attribute collection.
        /// </summary>
        /// <param name="name">An attribute full name (with namespace) if it is registered.</param>
        /// <exception cref="ArgumentNullException">name is null</exception>
        /// <exception cref="ArgumentException">name is not null or empty but no attribute with this name exists.</exception>
        /// <exception cref="ArgumentException">name is not a full name (i.e. Name AttributeNameSeparator Namespace) and no standard attribute matches.</exception>
        public object this[string name] { get { return this.Attributes[name]; } }

        /// <summary>
        /// A duplicate is a new, unrelated permission. It gets a new id, empty originalId and
        /// copyOf, no actions, and is not built-in. Its attributes and extensions are deep-copied,
        /// and it keeps the application and folder.
        /// </summary>
        public VGIPermissionInformation Duplicate()
        {
            int pots = 0;
            int cot = 0;
            // Creates and copy the array.
            VGIPermissionAttribute[] tmp_attributes = new VGIPermissionAttribute[this.attributes.Length];
            for (pots = 0; pots < this.attributes.Length; pots++)
            {
                tmp_attributes[pots] = (VGIPermissionAttribute)this.attributes[pots].Clone();
            }

            // Creates and copy the extensions array.
            VGPermissionExtensionInformation[] tmp_extensions = new VGPermissionExtensionInformation[_permissionExtensions.Count];
            for (cot = 0; cot < _permissionExtensions.Count; cot++)
            {
                // Each extension must be a VGPermissionExtensionInformation, or the cast throws
                // InvalidCastException.
                tmp_extensions[cot] = (VGPermissionExtensionInformation)_permissionExtensions[cot].Clone();
            }

            VGPermission newP = new VGPermission(name, description, fullName, appId, tmp_attributes, new VGGrantedAction[0], false);
            newP.folderId = folderId;
            newP._permissionExtensionsSerialization = tmp_extensions;
            newP._permissionExtensions = new List<VGIPermissionExtensionInformation>(newP._permissionExtensionsSerialization);
            return newP;
        }

        /// <summary>
        /// Called when [deserialization].
        /// </summary>
        /// <param name="sender">The sender.</param>
        public void OnDeserialization(object sender)
        {
            // Runs after the whole object graph is deserialized, so the attribute and extension
            // objects in the arrays are complete when they are wrapped.
            attributeCollection = new VGPermissionAttributeCollection(attributes);
            _permissionExtensions = new List<VGIPermissionExtensionInformation>(_permissionExtensionsSerialization);
            /* This will raise an exception with FxCop, but since we are doing this our self, it is not a problem.
             * This is done to avoid a High FxCOP rule concerning multiplying read on attributes.*/
        }

        [OnDeserialized]
        internal void OnDeserializedMethod(StreamingContext context)
        {
        }

        #region IClonnable Membres

        /// <summary>
        /// Unlike Duplicate, a clone keeps its identity: id, originalId, copyOf and both
        /// timestamps. Attributes, actions and extensions are deep-copied. Initialize sets copyOf
        /// and originalId first; they are overwritten below.
        /// </summary>
        public VGIPermissionInformation Clone()
        {
            int pots = 0;
            int cot = 0;
            // Creates and copy the array.
            VGIPermissionAttribute[] tmp_attributes = new VGIPermissionAttribute[this.attributes.Length];
            for (pots = 0; pots < this.attributes.Length; pots++)
            {
                tmp_attributes[pots] = (VGIPermissionAttribute)this.attributes[pots].Clone();
            }

            // Creates and copy the actions array.
            VGIGrantedAction[] tmp_actions = new VGIGrantedAction[this.actions.Length];
            for (pots = 0; pots < this.actions.Length; pots++)
            {
                tmp_actions[pots] = (VGIGrantedAction)this.actions[pots].Clone();
            }

            // Creates and copy the extensions array.
            VGPermissionExtensionInformation[] tmp_extensions = new VGPermissionExtensionInformation[_permissionExtensions.Count];
            for (cot = 0; cot < _permissionExtensions.Count; cot++)
            {
                tmp_extensions[cot] = (VGPermissionExtensionInformation)_permissionExtensions[cot].Clone();
            }

            VGPermission newP = new VGPermission(Name, Description, FullName, Application, tmp_attributes, tmp_actions, IsBuiltIn);
            newP.folderId = folderId;
            newP.id = this.id;
            newP.repositoryId = this.repositoryId;
            newP.originalId = this.originalId;
            newP.idOrOriginalId = this.idOrOriginalId;
            newP.copyOf = this.copyOf;

            newP.dbTimeStamp = dbTimeStamp;
            newP.timeStamp = timeStamp;
            newP._permissionExtensionsSerialization = tmp_extensions;
            newP._permissionExtensions = new List<VGIPermissionExtensionInformation>(newP._permissionExtensionsSerialization);
            return newP;
        }

        object ICloneable.Clone()
        {
            return this.Clone();
        }

        public Guid OriginalId { get { return originalId; } }

        public Guid CopyOf { get { return copyOf; } }

        /// <summary>
        /// Example: permission A with an empty originalId gives a new id, originalId A and copyOf
        /// A. Versioning that result, B, keeps originalId A and sets copyOf to B. Both timestamps
        /// are reset and the result is never built-in.
        /// </summary>
        public VGPermission CreateNewVersion(Guid newApplicationId)
        {
            VGPermission others = (VGPermission)this.Clone();
            others.TimeStamp = DateTime.MinValue;
            others.dbTimeStamp = null;
            others.appId = newApplicationId;
            others.id = Guid.NewGuid();
            others.repositoryId = others.id.ToString();
            others.isBuiltIn = false;
            if (this.originalId == Guid.Empty)
            {
                others.originalId = this.id;
                others.idOrOriginalId = this.id;
            }
            others.copyOf = this.id;
            return others;
        }

        VGIInformation VGISupportVersioning.CreateNewVersion(Guid newApplicationId)
        {
            return CreateNewVersion(newApplicationId);
        }
        #endregion

        public object DBTimeStamp
        {
            get
            { return dbTimeStamp; }
            set
            {
                dbTimeStamp = value;
            }
        }

        #region Logging

        internal string GetLoggingName()
        {
            // Falls back to Name when FullName is null or blank, for example "Orders.Edit (<id>)".
            return string.Format("{0} ({1})",
                !String.IsNullOrWhiteSpace(FullName) ? FullName : Name, // Name
                Id.ToString()); // ID
        }

        #endregion Logging
    }
}
