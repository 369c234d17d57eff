/*
 * Wraps one application record from the security repository as an editable, serializable object,
 * and adds a collection type that finds these wrappers by repository id. The wrapper holds two
 * references to the record. Reads and most setters go through BeforeUpdate, while Origin,
 * Application and the identity and role getters read _Application. InitializeData loads a record
 * into both references and splits its semicolon-separated OtherAssemblies text into a list; each
 * read of BeforeUpdate joins that list back into the record. Changes are saved by the owning
 * VGApplicationInstance, which sends BeforeUpdate to the repository and reloads the wrapper from
 * the returned record through InitializeData.
 */
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Scripting;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Runtime.Serialization;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// Serialized both as a data contract and through [Serializable]; the debugger display shows
    /// Name and RepositoryId.
    /// </summary>
    [Serializable]
    [DebuggerDisplay("{Name} (id={RepositoryId})")]
    [DataContract(Name = "VGApplication")]
    public sealed class VGApplication : VGIMembershipObject, VGIDocumentationMembershipObject
    {
        #region members
        /// <summary>
        /// Record read by Origin, Application, RepositoryId, ApplicationId and the role getters;
        /// SetApplicationAsDirty replaces it with a clone.
        /// </summary>
        private VGIApplicationInformation _Application;
        /// <summary>
        /// Record that BeforeUpdate returns and most setters write to. It is the same reference as
        /// _Application after InitializeData, and UpdateSelf sets it to null.
        /// </summary>
        private VGIApplicationInformation _ApplicationBeforeUpdate;
        /// <summary>
        /// Owning instance, used here only to reach the runtime cache for LastModificationLT.
        /// </summary>
        private VGApplicationInstance _appInstance;

        /// <summary>
        /// Version Assemblies of Security Application.
        /// Example : Visual Guard xx
        /// </summary>
        private List<string> _otherAssembly = new List<string>();
        #endregion members
        #region constructors

        /// <summary>
        /// The record goes through InitializeData so the OtherAssembly list is filled from it at
        /// construction.
        /// </summary>
        internal VGApplication(VGIApplicationInformation application, VGApplicationInstance instance)
        {
            _appInstance = instance;
            _Application = application;
            InitializeData(application);
        }
        #endregion constructors

        #region internal methods
        /// <summary>
        /// Returns the _Application record as held, without packing the OtherAssembly list into it.
        /// The instance sends this record for new versions and profile-attribute actions.
        /// </summary>
        internal VGIApplicationInformation Origin
        {
            get
            {
                return _Application;
            }
        }

        /// <summary>
        /// Get an iApplication copy of the current object
        /// </summary>
        internal VGIApplicationInformation BeforeUpdate
        {
            // Each read writes the current OtherAssembly list back as one semicolon-joined string,
            // so list edits reach the record whenever it is read, for example just before
            // UpdateApplication sends it. A list holding "a.dll" and "b.dll" becomes
            // "a.dll;b.dll", and an empty list becomes an empty string.
            get
            {
                string otherAssemblyAsString = string.Join(";", _otherAssembly.ToArray());
                _ApplicationBeforeUpdate.OtherAssemblies = otherAssemblyAsString;
                return _ApplicationBeforeUpdate;
            }
        }

        /// <summary>
        /// Replaces the loaded record and rebuilds the list from it, so any list entries not yet
        /// sent are discarded.
        /// </summary>
        internal void InitializeData(VGIApplicationInformation application)
        {
            _Application = application;
            _ApplicationBeforeUpdate = _Application;
            // Clearing first keeps only entries from the new record; with a null OtherAssemblies
            // the list stays empty.
            _otherAssembly.Clear();

            // Other assemblies
            if (_ApplicationBeforeUpdate.OtherAssemblies != null)
            {
                // RemoveEmptyEntries drops blanks, so "a.dll;;b.dll;" gives two entries.
                var otherAssembliesAsArray = _ApplicationBeforeUpdate.OtherAssemblies.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries);
                _otherAssembly.AddRange(otherAssembliesAsArray);
            }
        }

        internal VGIApplicationInformation Application
        {
            get
            {
                return _Application;
            }
        }
        #endregion internal methods

        #region ToString
        /// <summary>
        /// Reads the name from _Application, whereas the Name property reads BeforeUpdate.
        /// </summary>
        public override string ToString()
        {
            return _Application.Name;
        }
        #endregion ToString

        #region Property

        /// <summary>
        /// True while a before-update record is held: InitializeData sets one and UpdateSelf clears
        /// it.
        /// </summary>
        internal bool IsDirty
        {
            get
            {
                return _ApplicationBeforeUpdate != null;
            }
        }

        [DataMember]
        public string Comment
        {
            get
            {
                return this.BeforeUpdate.Description;
            }
            set
            {
                // Null is stored as an empty string, so null and empty count as the same comment
                // and neither triggers a change.
                if (value == null)
                    value = string.Empty;

                // An unchanged value returns before the length check and before
                // SetApplicationAsDirty.
                if (Comment == value)
                    return;

                // The value is checked against a limit of 1024 characters before anything is
                // changed.
                VGArgumentValidation.CheckForLength(value, 1024, "Comment");

                // When no before-update record is held, the current record becomes the
                // before-update one and _Application becomes a clone; the description is then
                // written through BeforeUpdate.
                this.SetApplicationAsDirty();
                BeforeUpdate.Description = value;
            }
        }

        [DataMember]
        public VGLanguages Language
        {
            get
            {
                return BeforeUpdate.Language;
            }
            set
            {
                // Only the concrete VGApplicationInformation exposes a writable Language. Any
                // other record type makes the setter throw rather than ignore the value.
                if (BeforeUpdate is VGApplicationInformation)
                {
                    ((VGApplicationInformation)BeforeUpdate).Language = value;
                }
                else
                {
                    throw new InvalidOperationException("This application does not support Language property");
                }
            }
        }

        [DataMember]
        public VGApplicationFrameworkType FrameworkType
        {
            get
            {
                return BeforeUpdate.FrameworkType;
            }
            internal set
            {
                // Same type rule as Language: other record types throw.
                if (BeforeUpdate is VGApplicationInformation)
                {
                    ((VGApplicationInformation)BeforeUpdate).FrameworkType = value;
                }
                else
                {
                    throw new InvalidOperationException("This application does not support FrameworkType property");
                }
            }
        }

        /// <summary>
        /// Version Assemlies of Security Application.
        /// </summary>
        [DataMember]
        public List<string> OtherAssembly
        {
            get
            {
                // Returns the live list, so Add or Remove on it is packed into the record on the
                // next BeforeUpdate read.
                return _otherAssembly;
            }
            set
            {
                // A null list is rejected. The assigned list replaces the field by reference, and
                // the next InitializeData replaces its contents.
                VGArgumentValidation.CheckForNullReference(value, "value");
                _otherAssembly = value;
            }
        }


        [DataMember]
        public string SecuredAssemblyPath
        {
            get
            {
                return BeforeUpdate.SecuredAssemblyPath;
            }
            set
            {
                // Same type rule as Language: other record types throw.
                if (BeforeUpdate is VGApplicationInformation)
                {
                    ((VGApplicationInformation)BeforeUpdate).SecuredAssemblyPath = value;
                }
                else
                {
                    throw new InvalidOperationException("This application does not support SecuredAssemblyPath property");
                }
            }
        }

        [DataMember]
        /// <summary>
        /// Name of the application
        /// </summary>
        public string Name
        {
            get
            {
                return BeforeUpdate.Name;
            }
            set
            {
                // Empty names are rejected, and unlike Comment, no dirty marking happens before
                // the write.
                VGArgumentValidation.CheckForEmptyString(value, "Name");
                this.BeforeUpdate.Name = value;

            }
        }

        /// <summary>
        /// Get internal application Id. Use only for internal use or serialization
        /// </summary>
        [DataMember]
        public Guid RepositoryId
        {
            get
            {
                // A new Guid is built from the record's RepositoryId on every read.
                return new Guid(_Application.RepositoryId);
            }
            internal set
            {
                // The setter exists only so the data contract has one; any call throws.
                throw new Exception("Use only for DataContractSerializer ");
            }
        }

        /// <summary>
        /// Get internal application Id. Use only for internal use or serialization
        /// </summary>
        [DataMember]
        public Guid ApplicationId
        {
            get
            {
                // Read from _Application, while Id reads the before-update record; both read the
                // same object until SetApplicationAsDirty swaps in a clone.
                return _Application.Id;
            }
            internal set
            {
                throw new Exception("Use only for DataContractSerializer ");
            }
        }

        [DataMember]
        /// <summary>
        /// Type application
        /// </summary>
        public VGApplicationType ApplicationType
        {
            get
            {
                return BeforeUpdate.ApplicationType;
            }
            set
            {
                // Checked before the write, so other record types throw and nothing changes.
                if (!(BeforeUpdate is VGApplicationInformation))
                {
                    throw new InvalidOperationException("The current Application can not support update of ApplicationType");
                }
                ((VGApplicationInformation)BeforeUpdate).ApplicationType = value;
            }
        }

        [DataMember]
        public Guid WebPortalId
        {
            get
            {
                // Changes go through VGApplicationInstance.SetWebPortal; this setter only throws.
                return this.BeforeUpdate.WebPortalId;
            }
            internal set
            {
                throw new Exception("Use only for DataContractSerializer ");
            }
        }

        [DataMember]
        /// <summary>
        /// Version application
        /// </summary>
        public Version Version
        {
            get
            {
                return BeforeUpdate.Version;
            }
            set
            {
                // Checked before the write, so other record types throw and nothing changes.
                if (!(BeforeUpdate is VGApplicationInformation))
                {
                    throw new InvalidOperationException("The current Application can not support update of Version");
                }
                ((VGApplicationInformation)BeforeUpdate).Version = value;
            }
        }

        [DataMember]
        /// <summary>
        /// Get Anonymous role 
        /// </summary>
        public VGRoleId AnonymousRole
        {
            get
            {
                // Role ids are set through SetDefaultRole, SetAnonymousRole and
                // SetAnonymousSystemRole on the instance, which write to BeforeUpdate and then
                // save.
                return _Application.AnonymousRole;
            }
            // only for serialization
            internal set
            {
                throw new Exception("Use only for DataContractSerializer ");
            }
        }

        [DataMember]
        /// <summary>
        /// Get Anynymous system Role 
        /// </summary>
        public VGRoleId AnonymousSystemRole
        {
            get
            {
                return _Application.AnonymousSystemRole;
            }
            // only for internal serialization
            internal set
            {
                throw new Exception("Use only for DataContractSerializer ");
            }
        }

        [DataMember]
        /// <summary>
        /// Get Default Role 
        /// </summary>
        public VGRoleId DefaultRole
        {
            get
            {
                return _Application.DefaultRole;
            }
            // only for security serialization
            internal set
            {
                throw new Exception("Use only for DataContractSerializer ");
            }
        }

        /// <summary>
        /// Gets and sets the membership access level. Deprecated
        /// </summary>
        [Obsolete("This property not using by Visual-Guard internal security")]
        public VGMembershipAccessLevel MemberShipAccessLevel
        {
            get
            {
                return _Application.MembershipAccessLevel;
            }
            set
            {
                // Unlike the other setters, this one silently ignores the value when the record is
                // not a VGApplicationInformation, and it writes to _Application rather than to
                // BeforeUpdate.
                if (_Application is VGApplicationInformation)
                {
                    ((VGApplicationInformation)_Application).MembershipAccessLevel = value;
                }
            }
        }

        #endregion property

        #region public method
        /// <summary>
        ///  Update this application with new value
        /// </summary>
        /// <param name="application"></param>
        public static void UpdateApplication(VGApplication application)
        {
            // Goes through the global VGSecurityManager runtime, not through the instance that
            // created this wrapper.
            VGSecurityManager.Runtime.Application.UpdateApplication(application);
        }

        /// <summary>
        /// Get All permission set ina  application
        /// </summary>
        /// <param name="applicationId"></param>
        /// <returns></returns>
        public static VGPermissionSetCollection GetAllPermissionSet(Guid applicationId)
        {
            return VGSecurityManager.Runtime.Application.GetAllPermissionSet(applicationId);
        }
        #endregion public method

        #region internal methods
        internal void UpdateSelf()
        {
            // Dropping the before-update record makes IsDirty false, so the next
            // SetApplicationAsDirty clones again.
            _ApplicationBeforeUpdate = null;
        }

        private void SetApplicationAsDirty()
        {
            // Skipped whenever a before-update record is held, so an existing pair is not
            // replaced.
            if (IsDirty)
                return;

            _ApplicationBeforeUpdate = _Application;
            // After the swap, _ApplicationBeforeUpdate is the record that was current and
            // _Application is the copy; the cast requires Clone to return a
            // VGIApplicationInformation.
            _Application = (VGIApplicationInformation)_Application.Clone();
        }

        #endregion internal methods

        #region VGBaseObject Members
        /// <summary>
        /// return internal Identify of the Application. Do not use.
        /// </summary>
        public Guid Id
        {
            // Needs a before-update record, which InitializeData sets and UpdateSelf clears.
            get
            {
                // No Need to create a copy here.
                return _ApplicationBeforeUpdate.Id;
            }
        }
        /// <summary>
        /// Return GMT date/time of the later update.
        /// </summary>
        public DateTime LastModification
        {
            get
            {
                // No Need to create a copy here.
                return _ApplicationBeforeUpdate.TimeStamp;
            }
        }

        /// <summary>
        /// EmitDefaultValue=false leaves the member out of serialized output when the string is
        /// null.
        /// </summary>
        [DataMember(IsRequired = false, EmitDefaultValue = false)]
        public string LastModificationUniversal
        {
            get
            {
                // The text comes from VGIMembershipObjectExt.ConvertDateTimeToString applied to
                // the stored TimeStamp.
                return VGIMembershipObjectExt.ConvertDateTimeToString(LastModification);
            }
            internal set
            {
                throw new Exception("Use only for DataContractSerializer ");
            }
        }

        /// <summary>
        /// Return LocalTime date/time of the later update.
        /// </summary>
        public DateTime LastModificationLT
        {
            get
            {
                // The cast is needed because Runtime is implemented explicitly on the instance;
                // the runtime cache converts the stored time to local time.
                return ((VGIMembershipInstance)_appInstance).Runtime.Cache.GetLocalTime(LastModification);
            }
        }

        string VGIMembershipObject.Id
        {
            get
            {
                // Interface form of Id: the Guid in its default string format.
                return Id.ToString();
            }
        }
        #endregion VGBaseObject Members

        #region VGIUpdatableMembershipObject Members

        public VGGroupSelectionMode GroupSelectionMode
        {
            get
            {
                return this.BeforeUpdate.GroupSelectionMode;
            }
            set
            {
                // These selection-mode setters write straight to BeforeUpdate with no type check,
                // validation or dirty marking. The value is saved only by a later
                // UpdateApplication.
                this.BeforeUpdate.GroupSelectionMode = value;
            }
        }

        public VGRoleSelectionMode RoleSelectionMode
        {
            get
            {
                return this.BeforeUpdate.RoleSelectionMode;
            }
            set
            {
                this.BeforeUpdate.RoleSelectionMode = value;
            }
        }

        /// <summary>
        /// Gets or sets the group selection display mode.
        /// </summary>
        /// <value>The group selection display mode.</value>
        public VGGroupSelectionDisplayMode GroupSelectionDisplayMode
        {
            get
            {
                return this.BeforeUpdate.GroupSelectionDisplayMode;
            }
            set
            {
                this.BeforeUpdate.GroupSelectionDisplayMode = value;
            }
        }
        #endregion VGIUpdatableMembershipObject Members

        #region VGIDocumentationMembershipObject Members
        public string this[string propertyName]
        {
            get
            {
                // Maps to GetValue and SetValue, so an unknown name throws both when reading and
                // when writing.
                return GetValue(propertyName);
            }
            set
            {
                SetValue(propertyName, value);
            }
        }

        public string GetValue(string propertyName)
        {
            VGArgumentValidation.CheckForEmptyString(propertyName, "property name");

            // Both names are compared after ToLower, so "Theme" finds an attribute named "THEME";
            // Find returns the first match.
            VGApplicationProfileAttributeInformation attr = BeforeUpdate.Attributes.Find(x => x.Name.ToLower() == propertyName.ToLower());

            // A missing attribute throws instead of returning null.
            if (attr == null)
                throw new InvalidOperationException(string.Format("could not find application attribute with property Name : {0}", propertyName));

            return attr.Value;
        }

        public void SetValue(string propertyName, string propertyValue)
        {
            VGArgumentValidation.CheckForEmptyString(propertyName, "property name");

            VGApplicationProfileAttributeInformation attr = BeforeUpdate.Attributes.Find(x => x.Name.ToLower() == propertyName.ToLower());

            if (attr == null)
                throw new InvalidOperationException(string.Format("could not find application attribute with property Name : {0}", propertyName));

            // The value is changed in place on the attribute held by the before-update record;
            // nothing is saved here.
            attr.Value = propertyValue;
        }
        #endregion
    }

    /// <summary>
    /// List of wrappers whose lookups by RepositoryId are linear scans.
    /// </summary>
    [Serializable]
    public sealed class VGApplicationCollection : List<VGApplication>
    {
        #region constructors

        public VGApplicationCollection()
        {

        }

        private VGApplicationCollection(Hashtable indices, ArrayList values)
        {
        }


        /// <summary>
        /// Removes only the first wrapper whose RepositoryId matches, and does nothing when none
        /// matches.
        /// </summary>
        public void Remove(Guid id)
        {
            VGApplication applicationRemove = null;
            foreach (VGApplication application in this)
            {
                if (application.RepositoryId == id)
                {
                    applicationRemove = application;
                    break;
                }
            }

            if (applicationRemove != null)
            {
                // Calls the inherited List<VGApplication>.Remove overload with the found object,
                // not this method again.
                Remove(applicationRemove);
            }
        }

        /// <summary>
        /// Marked obsolete as an error, so calls fail to compile; the body only throws.
        /// </summary>
        [Obsolete("This method does not work", true)]
        public void SetReadOnly()
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Returns the first match, or null when the id is absent, rather than throwing.
        /// </summary>
        public VGApplication this[Guid id]
        {
            get
            {
                foreach (VGApplication application in this)
                {
                    if (application.RepositoryId == id)
                        return application;
                }
                return null;
            }
        }

        public object SyncRoot
        {
            get
            {
                // The collection itself serves as the lock object.
                return this;
            }
        }
        #endregion constructors
    }
}
