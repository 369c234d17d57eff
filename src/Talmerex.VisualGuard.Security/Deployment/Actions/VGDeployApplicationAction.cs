/*
 * Deploys one application, named by its repository Guid, from a source repository connection into
 * a target one, or exports that application's data from the source into a serializable collection.
 * An instance is configured by the four-argument constructor, by the serialization constructor, or
 * by Init after the parameterless constructor; Init runs at most once, and the getters and Import
 * throw until one of these has run. Import checks the target license and the overwrite option,
 * then writes the application, PowerBuilder structures, folders, permissions, permission sets,
 * roles, identity clients and MFA policy in that order. Merge mode combines target children with
 * source children through MergeEntity, while Replace mode ends by deleting target items of the
 * application that the source lacks and removing deleted roles from principals. Per-id timestamp
 * dictionaries supply the target's current timestamp to each update, and Export reads the same
 * kinds of objects from the source alone.
 */
using Talmerex.VisualGuard.Security.UserProfile;
namespace Talmerex.VisualGuard.Security.Deployment.Actions
{
	using Talmerex.VisualGuard.Security.App;
	using Talmerex.VisualGuard.Security.Common;
	using Talmerex.VisualGuard.Security.CommonProfileAttribute;
	using Talmerex.VisualGuard.Security.CraftSystem;
	using Talmerex.VisualGuard.Security.CraftSystem.Controller;
	using Talmerex.VisualGuard.Security.Deployment.Common;
	using Talmerex.VisualGuard.Security.Deployment.Storage;
	using Talmerex.VisualGuard.Security.Folder;
	using Talmerex.VisualGuard.Security.IdentityServer;
	using Talmerex.VisualGuard.Security.Logging;
	using Talmerex.VisualGuard.Security.MFA.Policy;
	using Talmerex.VisualGuard.Security.Permission;
	using Talmerex.VisualGuard.Security.Repository;
	using Talmerex.VisualGuard.Security.Repository.License;
	using Talmerex.VisualGuard.Security.Repository.Principal;
	using Talmerex.VisualGuard.Security.Role;
	using System;
	using System.Collections.Generic;
	using System.Configuration;
	using System.Diagnostics;
	using System.Linq;
	using System.Runtime.Serialization;
	using System.Security;
	using VGPB = Talmerex.VisualGuard.Security.PowerBuilder;

    /// <summary>
    /// This class represents an action of deployment that consist in deploying an application.
    /// </summary>
    [Serializable()]
    public sealed class VGDeployApplicationAction : VGIDeploymentAction, ISerializable
    {
        /// <summary>
        /// Rule that decides whether an existing target application may be overwritten in Import.
        /// It is serialized as OverwriteOption and appears under the key "overwrite" in the
        /// configuration values.
        /// </summary>
        private VGApplicationOverwriteOptions _overwriteOption;
        /// <summary>
        /// Set by the four-argument constructor, by the serialization constructor and at the end of
        /// a successful Init. While it is false every public getter and Import throw
        /// InvalidOperationException; once it is true Init throws. An instance is therefore
        /// configured exactly once.
        /// </summary>
        private bool _init;
        /// <summary>
        /// Persisted through serialization and the configuration values. Init sets it to false when
        /// its key is missing.
        /// </summary>
        private bool _grantRolesLikePreviousVersion;
        /// <summary>
        /// Id of the deployed application. The same value looks the application up in the source,
        /// in the target and in both identity-client lists. The four-argument constructor refuses
        /// Guid.Empty.
        /// </summary>
        private Guid _appRepositoryId;
        /// <summary>
        /// Merge or Replace. Init falls back to Replace when the key is absent. Replace updates
        /// permissions directly and runs the deletion pass at the end of Import. Merge unions the
        /// existing target children with the source children before each update.
        /// </summary>
        private VGApplicationDeploymentMode _deploymentMode;
        /// <summary>
        /// Holds the application loaded from the source during Import. It is then swapped for the
        /// object the target returns from its create or update call. It is not serialized, so
        /// GetLogEntry sees it only after Import has set it on this instance.
        /// </summary>
        private VGIApplicationInformation appToDeploy;
        /// <summary>
        /// Reporter supplied with the import or export options, or a new VGProgressReporter when
        /// the caller supplied none.
        /// </summary>
        private VGIProgressReporter _progressReporter;

        /// <summary>
        /// Category string passed to VGTrace.WriteVerbose for the per-item traces in Import.
        /// </summary>
        private string ClassName
        {
            get
            {
                return "VGDeployApplicationAction";
            }
        }

        /// <summary>
        /// Gets the progress reporter used by the current action.
        /// </summary>
        internal VGIProgressReporter ProgressReporter
        {
            get
            {
                return _progressReporter;
            }
            // Assigned only at the start of Import and Export.
            private set
            {
                _progressReporter = value;
            }
        }

        /// <summary>
        /// Helper used only while serializing or deserializing. The serialization constructor
        /// rebuilds it from SerializationInfo, and GetObjectData fills it before copying it into
        /// info.
        /// </summary>
        [NonSerialized]
        private VGSerializationVersionning _serializationValues = new VGSerializationVersionning();

        /// <summary>
        /// Initializes a new instance of the <see cref="VGDeployApplicationAction"/> class.
        /// </summary>
        public VGDeployApplicationAction()
        {
        }

        #region Serialization constructor and overrides

        /// <summary>
        /// This constructor is used when the object is recreated using serialization.
        /// </summary>
        /// <param name="info">The data to deserialize the object.</param>
        /// <param name="context">The source (see <see cref="T:System.Runtime.Serialization.StreamingContext"/>) for this deserialization.</param>
        public VGDeployApplicationAction(SerializationInfo info, StreamingContext context)
        {
            // Wraps info so that values can be read back by key. The keys read below must match
            // the ones written in GetObjectData.
            _serializationValues = new VGSerializationVersionning(info);

            // Only the four settings are restored. The loaded application and the progress
            // reporter are not persisted, so a deserialized action has no application until Import
            // runs.
            _overwriteOption = _serializationValues.GetValue<VGApplicationOverwriteOptions>("OverwriteOption");
            _appRepositoryId = _serializationValues.GetValue<Guid>("RepositoryId");
            _grantRolesLikePreviousVersion = _serializationValues.GetValue<Boolean>("GrantRolesLikePreviousVersion");
            _deploymentMode = _serializationValues.GetValue<VGApplicationDeploymentMode>("DeploymentMode");
            // A deserialized action counts as initialized, so a later call to Init on it throws.
            _init = true;
        }

        /// <summary>
        /// When overridden in a derived class, sets the <see cref="T:System.Runtime.Serialization.SerializationInfo"/> with information about the exception.
        /// </summary>
        /// <param name="info">The <see cref="T:System.Runtime.Serialization.SerializationInfo"/> that holds the serialized object data about the exception being thrown.</param>
        /// <param name="context">The <see cref="T:System.Runtime.Serialization.StreamingContext"/> that contains contextual information about the source or destination.</param>
        [SecurityCritical]
        public void GetObjectData(SerializationInfo info, StreamingContext context)
        {
            // Writes the same four keys that the serialization constructor reads.
            _serializationValues.SetValue<VGApplicationOverwriteOptions>("OverwriteOption", _overwriteOption);
            _serializationValues.SetValue<Guid>("RepositoryId", _appRepositoryId);
            _serializationValues.SetValue<Boolean>("GrantRolesLikePreviousVersion", _grantRolesLikePreviousVersion);
            _serializationValues.SetValue<VGApplicationDeploymentMode>("DeploymentMode", _deploymentMode);
            // The values are copied into info only after all four have been set on the helper.
            _serializationValues.LoadSerializationInfo(info);
        }

        #endregion

        #region Factory Methods

        /// <summary>
        /// Gets the configuration values associated with the current instance.
        /// </summary>
        /// <returns>Return a KeyValueConfigurationCollection that represents the current instance.</returns>
        public KeyValueConfigurationCollection GetConfigurationValues()
        {
            // Produces the key/value form that Init reads back: overwrite, repositoryId,
            // grantRolesLikePreviousVersion and deploymentMode. Each value comes from ToString,
            // which Enum.Parse, new Guid and Boolean.Parse accept in return. The fields are read
            // directly rather than through the getters, so this call does not throw before
            // initialization.
            KeyValueConfigurationCollection values = new KeyValueConfigurationCollection();

            values.Add("overwrite", _overwriteOption.ToString());
            values.Add("repositoryId", _appRepositoryId.ToString());
            values.Add("grantRolesLikePreviousVersion", _grantRolesLikePreviousVersion.ToString());
            values.Add("deploymentMode", _deploymentMode.ToString());

            return values;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="VGDeployApplicationAction"/> class.
        /// </summary>
        /// <param name="overwrite">Represents the overwrite options of the action.</param>
        /// <param name="appRepositoryId">Represents the repository identifier of the application to deploy.</param>
        /// <param name="grantRolesLikePreviousVersion">Grant role with the same id than target version</param>
        /// <param name="deploymentMode">Determine the data synchronisation mode, Merge or Replace.</param>
        public VGDeployApplicationAction(VGApplicationOverwriteOptions overwrite, Guid appRepositoryId, Boolean grantRolesLikePreviousVersion, VGApplicationDeploymentMode deploymentMode)
        {
            // Only the empty Guid is refused; any other value is stored unchecked.
            if (appRepositoryId == Guid.Empty)
            {
                throw new ArgumentException("ExceptionEmptyGuidNotSupported");

            }
            this._appRepositoryId = appRepositoryId;

            this._overwriteOption = overwrite;

            this._grantRolesLikePreviousVersion = grantRolesLikePreviousVersion;

            this._deploymentMode = deploymentMode;

            // The instance is now initialized, so a later call to Init throws.
            _init = true;
        }

        #endregion

        #region Action Overrides

        /// <summary>
        /// Initializes the state of the current action by giving the object with which it was created.
        /// </summary>
        /// <param name="values">Represents the object with which the state has to be restored.</param>
        public void Init(KeyValueConfigurationCollection values)
        {
            // Init is refused after it has already succeeded, and after either configuring
            // constructor.
            if (_init == true)
            {
                throw new InvalidOperationException("ActionAlreadyInitialized");
            }

            // test to make sure the values are not empty
            VGArgumentValidation.CheckForNullReference(values, "values");

            // Tries to find the overwrite option value and set values appropriately
            KeyValueConfigurationElement value = values["overwrite"];

            // If the overwrite key is absent, _overwriteOption keeps the default value of its
            // enum. If the value is present but does not name a member, for example a misspelt or
            // wrongly cased name, the parse error is wrapped in ArgumentException.
            if (value != null)
            {
                try
                {
                    this._overwriteOption = (VGApplicationOverwriteOptions)Enum.Parse(typeof(VGApplicationOverwriteOptions), value.Value);
                }
                catch (ArgumentException ex)
                {
                    throw new ArgumentException("ExceptionInvalidValueForProperty", ex);
                }
            }

            // repositoryId is the only required key. When it is missing, an ArgumentException
            // naming values is thrown.
            value = values["repositoryId"];

            if (value == null)
            {
                throw new ArgumentException("ArgumentValueIsRequiredForAction", "values");
            }

            try
            {
                // Any parse failure, such as a malformed string, is caught by the general catch
                // and rethrown as ArgumentException with the original exception as inner.
                this._appRepositoryId = new Guid(value.Value);
            }
            catch (Exception ex)
            {
                throw new ArgumentException("ExceptionInvalidValueForProperty", ex);
            }

            // Tries to find the grant roles option value and set values appropriately
            value = values["grantRolesLikePreviousVersion"];

            // Boolean.Parse accepts "true" or "false" in any letter case, with surrounding
            // whitespace. An absent key resets the flag to false, so a leftover value is not kept.
            if (value != null)
            {
                try
                {
                    this._grantRolesLikePreviousVersion = Boolean.Parse(value.Value);
                }
                catch (Exception ex)
                {
                    throw new ArgumentException("ExceptionInvalidValueForProperty", ex);
                }
            }
            else
            {
                this._grantRolesLikePreviousVersion = false;
            }

            // Tries to find the deploymentMode value and set values appropriately
            value = values["deploymentMode"];

            // An absent deploymentMode means Replace, the mode that also deletes target items of
            // the application that the source lacks.
            if (value != null)
            {
                try
                {
                    this._deploymentMode = (VGApplicationDeploymentMode)Enum.Parse(typeof(VGApplicationDeploymentMode), value.Value);
                }
                catch (Exception ex)
                {
                    throw new ArgumentException("ExceptionInvalidValueForProperty", ex);
                }
            }
            else
            {
                this._deploymentMode = VGApplicationDeploymentMode.Replace;
            }

            // The flag is set only after every key has parsed. If a parse above throws, the action
            // stays uninitialized and Init may be called again.
            _init = true;
        }

        /// <summary>
        /// Gets the Overwrite of actions that represent the current instance.
        /// </summary>
        /// <exception cref="InvalidOperationException">If <b>Init(VGActionDeployment)</b> method not called before.</exception>
        /// <value>A VGApplicationOverwriteOptions value that represents the overwrite options of the current instance.</value>
        public VGApplicationOverwriteOptions Overwrite
        {
            get
            {
                // This guard is repeated in each getter: reading a value before initialization
                // throws instead of returning a default.
                if (_init == false)
                {
                    throw new InvalidOperationException("InitMethodMustBeCalledBefore");
                }

                return _overwriteOption;
            }
        }

        /// <summary>
        /// Gets the Repository Identifier that is concerned by the action.
        /// </summary>
        /// <exception cref="InvalidOperationException">If <b>Init(VGActionDeployment)</b> method not called before.</exception>
        public Guid AppRepositoryId
        {
            get
            {
                if (_init == false)
                {
                    throw new InvalidOperationException("InitMethodMustBeCalledBefore");
                }

                return _appRepositoryId;
            }
        }

        /// <summary>
        /// Grant target application version the same roles than source application version.
        /// The Repository Identifier does not change. (AppRepositoryId is the same in source and target).
        /// </summary>
        /// <exception cref="InvalidOperationException">If <b>Init(VGActionDeployment)</b> method not called before.</exception>
        public bool GrantRolesLikePreviousVersion
        {
            get
            {
                if (_init == false)
                {
                    throw new InvalidOperationException("InitMethodMustBeCalledBefore");
                }

                return this._grantRolesLikePreviousVersion;
            }
        }

        /// <summary>
        /// The deployment mode defines the stragways for the deployment's objects traitement when they are present in source and in
        /// target. If the target already has a object with the same identifier as in source, then 
        /// <see cref="VGApplicationDeploymentMode" />
        /// </summary>
        public VGApplicationDeploymentMode DeploymentMode
        {
            get
            {
                if (_init == false)
                {
                    throw new InvalidOperationException("InitMethodMustBeCalledBefore");
                }

                return this._deploymentMode;
            }
        }

        /// <summary>
        /// Proceeds the Import algorithm.
        /// </summary>
        /// <param name="deploymentOption">Represents all information for proceeding the Import.</param>
        /// <exception cref="InvalidOperationException">If <b>Init(VGActionDeployment)</b> method not called before.</exception>
        public void Import(VGDeploymentImport deploymentOption)
        {
            // A null options object is reported before the initialization check.
            VGArgumentValidation.CheckForNullReference(deploymentOption, "deploymentOption");

            if (_init == false)
            {
                throw new InvalidOperationException("InitMethodMustBeCalledBefore");
            }

            // The caller's reporter is kept in the property, so that helpers receiving
            // ProgressReporter.Secondary report to the same display. A private one is created when
            // none is supplied, so the many progress calls below never see null.
            ProgressReporter = deploymentOption.ProgressReporter;

            if (ProgressReporter == null)
            {
                ProgressReporter = new VGProgressReporter();
            }

            ProgressReporter.Primary.Title = "Importing contents of Application...";
            ProgressReporter.Primary.CurrentStep = 0;
            // Seven primary steps are declared. The primary counter is increased five times in
            // every run, plus once more in Replace mode.
            ProgressReporter.Primary.TotalStep = 7;

            // status stays at its aborted value unless the try block reaches its last statement.
            String status = "AbortedActionStatus";
            String appName = String.Empty;

            try
            {
                // The target repository and its license are checked before any read or write. If
                // one of these throws, nothing has yet been written to the target.
                deploymentOption.ConnectionTarget.IsValidRepository(true);

                // Check target license expiration
                VGLicense license = deploymentOption.ConnectionTarget.GetRepositoryInformation().License;
                // Expiry is measured against the target's own clock, obtained from GetNow.
                if (license.IsLicenseExpired(deploymentOption.ConnectionTarget.GetNow()))
                {
                    throw VGTrace.TraceException(new InvalidOperationException("ExceptionTargetLicenseExpired"));
                }

                // Check target license's version
                if (!license.IsLicenseVersionValid)
                {
                    throw VGTrace.TraceException(new InvalidOperationException("ExceptionTargetLicenseVersionInvalid"));
                }

                // A missing target application is not an error. VGItemNotFoundException is
                // swallowed and targetApp stays null, which selects the create path below and
                // passes every known overwrite option.
                VGIApplicationInformation targetApp = null;
                try
                {
                    targetApp = deploymentOption.ConnectionTarget.GetApplication(this.AppRepositoryId);
                }
                catch (VGItemNotFoundException)
                {
                }   // ignore in this context

                // Loads application of source and target
                appToDeploy = deploymentOption.ConnectionSource.GetApplication(this.AppRepositoryId);
                // Keeps a reference to the original source attribute list before the merge below
                // replaces appToDeploy.Attributes. Replace mode writes this list back at the end.
                List<VGApplicationProfileAttributeInformation> sourceAppAttributes = appToDeploy.Attributes;

                // Keeps the name of the application for logging
                appName = appToDeploy.Name;

                // Determines if the application can be overwrited
                switch (Overwrite)
                {
                    // These checks apply only when the target already has the application. Example
                    // for VersionIsEqualOrNewer: a target at version 3 and a source at 2 throws,
                    // while a source at 2 or 3 against a target at 2 proceeds.
                    case VGApplicationOverwriteOptions.Never:
                        if (targetApp != null)
                        {
                            throw new InvalidOperationException("ExceptionUnableToOverwriteExistingApplication");
                        }
                        break;
                    // Any version difference, in either direction, throws here.
                    case VGApplicationOverwriteOptions.VersionIsEqual:
                        if (targetApp != null && targetApp.Version != appToDeploy.Version)
                        {
                            throw new InvalidOperationException("ExceptionUnableToOverwriteExistingApplicationDueToVersion");
                        }
                        break;
                    case VGApplicationOverwriteOptions.VersionIsEqualOrNewer:
                        if (targetApp != null && targetApp.Version > appToDeploy.Version)
                        {
                            throw new InvalidOperationException("ExceptionUnableToOverwriteExistingApplicationDueToVersion");
                        }
                        break;
                    // The source must be strictly newer. Equal versions throw here, although
                    // VersionIsEqualOrNewer would accept them.
                    case VGApplicationOverwriteOptions.VersionIsNewer:
                        if (targetApp != null && targetApp.Version >= appToDeploy.Version)
                        {
                            throw new InvalidOperationException("ExceptionUnableToOverwriteExistingApplicationDueToVersion");
                        }
                        break;
                    case VGApplicationOverwriteOptions.Always:
                        break;  // nothing to do
                    // Reached for values outside the enum. For example, Init's Enum.Parse accepts
                    // a numeric string such as "42" even when no member has that value.
                    default:
                        throw new NotSupportedException("overwrite value not supported");
                }

                VGIRepositoryConnection sourceConnector = deploymentOption.ConnectionSource;
                VGIRepositoryConnection targetConnector = deploymentOption.ConnectionTarget;

                ProgressReporter.Primary.SetIncrease();

                ProgressReporter.Secondary.CurrentStep = 0;
                ProgressReporter.Secondary.TotalStep = 1;
                ProgressReporter.Secondary.SetProgress(0, "Importing Application Information");

                if (targetApp == null)
                {
                    // Every create call in this method follows a reset of TimeStamp to
                    // DateTime.MinValue, while updates carry the target's current timestamp. The
                    // returned object replaces appToDeploy, so later id comparisons use what the
                    // target stored.
                    appToDeploy.TimeStamp = DateTime.MinValue;
                    appToDeploy = targetConnector.CreateApplication(appToDeploy);
                }
                else
                {
                    // Existing application: the attribute lists are merged, and null entries in
                    // the target list are skipped while copying.
                    List<VGApplicationProfileAttributeInformation> overWrittenAttributes = new List<VGApplicationProfileAttributeInformation>();

                    foreach (var attr in targetApp.Attributes)
                    {
                        if (attr != null)
                            overWrittenAttributes.Add(attr);
                    }

                    // WebPortalId and TimeStamp are taken from the target, so the update keeps the
                    // target's portal link and sends the target's current timestamp.
                    appToDeploy.WebPortalId = targetApp.WebPortalId;
                    appToDeploy.TimeStamp = targetApp.TimeStamp;

                    List<VGApplicationProfileAttributeInformation> updatedAttributes = new List<VGApplicationProfileAttributeInformation>();

                    // First case
                    foreach (var attribute in appToDeploy.Attributes)
                    {
                        // A source attribute flagged IsOverWriteWhenDeployed wins. Otherwise the
                        // target attribute with the same name is kept, or the source one when the
                        // target has none. Example: source {A=1 flagged, B=2} and target {A=9,
                        // B=8, C=7} give A=1 and B=8 here, then C=7 from the second pass.
                        if (attribute.IsOverWriteWhenDeployed)
                        {
                            updatedAttributes.Add(attribute);
                        }
                        else
                        {
                            var targetValue = overWrittenAttributes.Find(x => x.Name == attribute.Name);
                            if (targetValue == null)
                                updatedAttributes.Add(attribute);
                            else
                                updatedAttributes.Add(targetValue);
                        }
                    }

                    // 2nd case
                    foreach (var attribute in targetApp.Attributes)
                    {
                        // The second pass appends attributes that exist only in the target,
                        // matched by name, so none of them is lost on update.
                        var targetValue = updatedAttributes.Find(x => x.Name == attribute.Name);
                        if (targetValue == null)
                        {
                            updatedAttributes.Add(attribute);
                        }
                    }
                    appToDeploy.Attributes = updatedAttributes;

                    // The returned application replaces appToDeploy, so later steps work with the
                    // target's copy.
                    appToDeploy = targetConnector.UpdateApplication(appToDeploy);
                }

                ProgressReporter.Secondary.SetIncrease();

                // PowerBuilder applications also carry a target structure and a
                // DB-item-to-component mapping. Each is copied only when the source returns one.
                if (appToDeploy.ApplicationType == VGApplicationType.PowerBuilder)
                {
                    // Import PBTargetStructureInformation
                    VGPB.PBLStructure.VGPBTargetStructureInformation loadPBTarget =
                        new VGPB.PBLStructure.VGPBTargetStructureInformation(appToDeploy.Id);

                    // The object built just above is used only for its Id, which keys the lookup
                    // in the source.
                    VGPB.PBLStructure.VGPBTargetStructureInformation pbTargetInformation =
                        sourceConnector.GetVGPBTargetStructureInformation(loadPBTarget.Id);

                    if (pbTargetInformation != null)
                        targetConnector.SavePBTargetStruture(pbTargetInformation);

                    // Import PBPSDBItemsToComponentsMappingsInformation
                    VGPB.DBComponentMapping.VGPBPSDBItemsToComponentsMappingsInformation loadDBItemToComponentsMappings =
                        new VGPB.DBComponentMapping.VGPBPSDBItemsToComponentsMappingsInformation(appToDeploy.Id);

                    VGPB.DBComponentMapping.VGPBPSDBItemsToComponentsMappingsInformation dbItemComponentsMaps =
                                sourceConnector.GetDBItemsToComponentsMapping(loadDBItemToComponentsMappings.Id);

                    if (dbItemComponentsMaps != null)
                        targetConnector.SaveDBItemsToComponentsMapping(dbItemComponentsMaps);
                }

                ProgressReporter.Primary.SetIncrease();

                // Folders are read in full from both repositories (offset 0, up to Int32.MaxValue
                // items) and are not filtered by application. Every source folder is therefore
                // created or updated in the target.
                VGCraftList<VGFolderInformation> sourceFolderList = sourceConnector.GetAllFolder(0, Int32.MaxValue);
                VGCraftList<VGFolderInformation> targetFolderList = targetConnector.GetAllFolder(0, Int32.MaxValue);

                // Maps each target folder id to its current timestamp. An update sends the stored
                // value, and the value returned is stored back. Add throws if the target list
                // holds the same id twice.
                Dictionary<Guid, DateTime> foldersTime = new Dictionary<Guid, DateTime>();
                targetFolderList.ForEach(X => foldersTime.Add(X.Id, X.TimeStamp));

                ProgressReporter.Secondary.CurrentStep = 0;
                ProgressReporter.Secondary.TotalStep = sourceFolderList.Count;
                ProgressReporter.Secondary.SetProgress(0, "Importing Permission Folders");

                foreach (var folder in sourceFolderList)
                {
                    // Exists scans the whole target list once per folder.
                    Boolean updated = targetFolderList.Exists(folderTmp => (folderTmp.Id == folder.Id));
                    if (updated)
                    {
                        folder.TimeStamp = foldersTime[folder.Id];
                        VGFolderInformation newFolder = targetConnector.UpdatePermissionFolder(folder);
                        foldersTime[folder.Id] = newFolder.TimeStamp;
                    }
                    else
                    {
                        folder.TimeStamp = DateTime.MinValue;
                        VGFolderInformation newFolder = targetConnector.CreatePermissionFolder(folder);
                        // ContainsKey keeps Add from throwing when the created id is already in
                        // the dictionary.
                        if (foldersTime.ContainsKey(newFolder.Id))
                        {
                            foldersTime[folder.Id] = newFolder.TimeStamp;
                        }
                        else
                        {
                            foldersTime.Add(folder.Id, newFolder.TimeStamp);
                        }
                    }
                    ProgressReporter.Secondary.SetIncrease();
                }

                ProgressReporter.Primary.SetIncrease();

                VGCraftList<VGIPermissionInformation> sourcePermList = sourceConnector.GetAllPermission(0, Int32.MaxValue);
                VGCraftList<VGIPermissionInformation> targetPermList = targetConnector.GetAllPermission(0, Int32.MaxValue);

                Dictionary<Guid, DateTime> permsTime = new Dictionary<Guid, DateTime>();
                targetPermList.ForEach(X => permsTime.Add(X.Id, X.TimeStamp));

                int countPerm = sourcePermList.Count;
                int curPerm = 0;

                // Loads the resources
                foreach (var permission in sourcePermList)
                {
                    // ++curPerm makes the count start at 1, producing for example "(1 / 40)" for
                    // the first of 40 permissions.
                    VGTrace.WriteVerbose(String.Format("Deploy '{0}' permission ({1} / {2})", permission.Name, ++curPerm, countPerm), "VGDeploymentManager", ClassName);

                    // Permissions of every application are read, but only those whose Application
                    // equals the deployed application's id are written. The others only advance
                    // the progress counter.
                    if (permission.Application == appToDeploy.Id)
                    {
                        // Performance impact - O(n)
                        var permisssionBefore = targetPermList.Find(X => X.Id == permission.Id);

                        // Existing permission: in Replace it goes straight to the target
                        // connection. Otherwise, Merge first unions its actions with the target's,
                        // and the update goes through the controller's PermissionHelper, whose
                        // returned timestamp is recorded.
                        if (permisssionBefore != null)
                        {
                            // Send the modification without changing any other element.
                            // When we deploy an application, we do not modify any dependency.
                            permission.TimeStamp = permsTime[permission.Id];
                            if (DeploymentMode == VGApplicationDeploymentMode.Replace)
                            {
                                deploymentOption.ControllerTarget.Connection.
                                    UpdatePermission(permission);
                            }
                            else
                            {
                                if (DeploymentMode == VGApplicationDeploymentMode.Merge)
                                {
                                    // MergeEntity keeps the source action when both sides share an
                                    // Id, and appends actions that exist only in the target.
                                    permission.Actions = MergeEntity<VGIGrantedAction>(permission.Actions, permisssionBefore.Actions, p => p.Id);
                                }
                                VGIPermissionInformation newPermission = deploymentOption.ControllerTarget.PermissionHelper.Update(permission, true);
                                permsTime[permission.Id] = newPermission.TimeStamp;
                            }
                        }
                        else
                        {
                            permission.TimeStamp = DateTime.MinValue;
                            VGIPermissionInformation newPermission = targetConnector.CreatePermission(permission);
                            if (permsTime.ContainsKey(permission.Id))
                            {
                                permsTime[permission.Id] = newPermission.TimeStamp;
                            }
                            else
                            {
                                permsTime.Add(permission.Id, newPermission.TimeStamp);
                            }
                        }
                    }
                    ProgressReporter.Secondary.SetIncrease();
                }

                ProgressReporter.Primary.SetIncrease();

                // Permission sets of every application are read. Only those of the deployed
                // application are written in the loop below.
                VGCraftList<VGPermissionSet> sourcePermSetList = sourceConnector.GetAllPermissionSet(0, Int32.MaxValue);
                VGCraftList<VGPermissionSet> targetPermSetList = targetConnector.GetAllPermissionSet(0, Int32.MaxValue);

                List<VGPermissionSet> psOrderedByDepencies = VGPermissionSet.OrderByDepencies(sourcePermSetList, VGPermissionSet.OrderByDepenciesType.RemoveMissingDepencies);

                int countPs = psOrderedByDepencies.Count;
                int curPs = 0;
                // Holds the object the target returns for each set updated in Replace mode, keyed
                // by id. Parents written later link to these copies instead of to the source
                // objects.
                Dictionary<Guid, VGPermissionSet> createdPermSets = new Dictionary<Guid, VGPermissionSet>();

                // The permission sets are processed in dependency order, child sets before their parents.
                // Sub-permission-sets are resolved from sets already written in this loop when
                // possible, otherwise from the source list.
                foreach (var permSet in psOrderedByDepencies)
                {
                    VGTrace.WriteVerbose(String.Format("Deploy '{0}' permission ({1} / {2})", permSet.Name, ++curPs, countPs), "VGDeploymentManager", ClassName);

                    if (permSet.Application == appToDeploy.Id)
                    {
                        // Performance impact - O(n)
                        var psBefore = targetPermSetList.Find(X => X.Id == permSet.Id);

                        // Existing set: the target's current timestamp is fetched fresh with
                        // GetPermissionSet just before the update.
                        if (psBefore != null)
                        {
                            var psTarget = deploymentOption.ConnectionTarget.GetPermissionSet(permSet.Id);
                            permSet.TimeStamp = psTarget.TimeStamp;
                            VGPermissionSet newPs = null;
                            if (DeploymentMode == VGApplicationDeploymentMode.Replace)
                            {
                                // Replace rebuilds GrantedPermissionSets from
                                // permSet.PermissionSets. Each child is taken from createdPermSets
                                // when it was already written in this loop, otherwise from the
                                // full source list, and it is left out when neither has it.
                                List<VGPermissionSet> subPermSetInTarget = new List<VGPermissionSet>();
                                foreach (var subPermSet in permSet.PermissionSets)
                                {
                                    if (createdPermSets.ContainsKey(subPermSet.Id))
                                    {
                                        subPermSetInTarget.Add(createdPermSets[subPermSet.Id]);
                                        continue;
                                    }

                                    var findPs = sourcePermSetList.Find(X => X.Id == subPermSet.Id);
                                    if (findPs != null)
                                    {
                                        subPermSetInTarget.Add(findPs);
                                    }
                                }
                                permSet.GrantedPermissionSets = subPermSetInTarget.ToArray();

                                // Replace writes through the connection directly. The result
                                // replaces any earlier entry for the same id in createdPermSets.
                                newPs = deploymentOption.ConnectionTarget.UpdatePermissionSet(permSet);

                                if (createdPermSets.ContainsKey(newPs.Id))
                                {
                                    createdPermSets[newPs.Id] = newPs;
                                }
                                else
                                {
                                    createdPermSets.Add(newPs.Id, newPs);
                                }
                            }
                            else
                            {
                                // Merge unions the granted permissions and the child sets with the
                                // target's, with source entries winning on equal Id, then updates
                                // through the controller's PermSetHelper. A mode other than Merge
                                // reaches the same helper with the source values unchanged.
                                if (DeploymentMode == VGApplicationDeploymentMode.Merge)
                                {
                                    permSet.GrantedPermissions = MergeEntity<VGIGrantedPermission>(permSet.GrantedPermissions, psBefore.GrantedPermissions, p => p.Id);
                                    permSet.GrantedPermissionSets = MergeEntity<VGIPermissionSetInformation>(permSet.GrantedPermissionSets, psBefore.GrantedPermissionSets, p => p.Id);
                                }

                                newPs = deploymentOption.ControllerTarget.PermSetHelper.InternalUpdate(permSet);
                            }
                            // The old target object is swapped for the written one. The list is
                            // reloaded from the target after the loop.
                            targetPermSetList.Remove(psBefore);
                            targetPermSetList.Add(newPs);
                        }
                        else
                        {
                            permSet.TimeStamp = DateTime.MinValue;
                            VGPermissionSet newPs = targetConnector.CreatePermissionSet(permSet);
                            targetPermSetList.Add(newPs);
                        }
                    }
                    ProgressReporter.Secondary.SetIncrease();
                }

                ProgressReporter.Primary.SetIncrease();

                // Permissions and sets are reloaded after writing, so the role step sees what the
                // target now holds, including items created above.
                targetPermList = targetConnector.GetAllPermission(0, Int32.MaxValue);
                targetPermSetList = targetConnector.GetAllPermissionSet(0, Int32.MaxValue);

                // Lookups used by the role step: source sets by id, target sets by id, and target
                // permission ids. Note that Contains on the id list is a linear scan.
                Dictionary<Guid, VGPermissionSet> permSetsSource = new Dictionary<Guid, VGPermissionSet>();
                sourcePermSetList.ForEach(permSet => { permSetsSource.Add(permSet.Id, permSet); });
                Dictionary<Guid, VGPermissionSet> permSetsTarget = new Dictionary<Guid, VGPermissionSet>();
                targetPermSetList.ForEach(X => permSetsTarget.Add(X.Id, X));

                List<Guid> permIdsTarget = new List<Guid>();
                targetPermList.ForEach(x => permIdsTarget.Add(x.Id));

                // Only profile values whose attribute exists in the target are copied into roles.
                // Source values for attributes the target lacks are dropped.
                List<VGRoleProfileAttributeInformation> targetRoleProfileAttrList = targetConnector.GetAllRoleProfileAttributes(0, Int32.MaxValue);
                VGCraftList<VGIRoleInformation> sourceRoleList = sourceConnector.GetAllRole(0, Int32.MaxValue);
                VGCraftList<VGIRoleInformation> targetRoleList = targetConnector.GetAllRole(0, Int32.MaxValue);

                // targetRoleList1 indexes target roles by id, and rolesTime holds their
                // timestamps. Both are filled with Add, which throws if the target list repeats an
                // id.
                Dictionary<Guid, VGIRoleInformation> targetRoleList1 = new Dictionary<Guid, VGIRoleInformation>();

                Dictionary<Guid, DateTime> rolesTime = new Dictionary<Guid, DateTime>();
                targetRoleList.ForEach(X => rolesTime.Add(X.Id, X.TimeStamp));
                targetRoleList.ForEach(role =>
                {
                    targetRoleList1.Add(role.Id, role);
                });

                // Every source role is visited. Shared roles are merged selectively, while
                // non-shared roles are created or updated wholesale whatever their Application.
                ProgressReporter.Secondary.CurrentStep = 0;
                ProgressReporter.Secondary.TotalStep = sourceRoleList.Count;
                ProgressReporter.Secondary.SetProgress(0, "Importing Roles");

                foreach (var role in sourceRoleList)
                {

                    // pvCol becomes the merged profile values: first the source values whose
                    // attribute exists in the target, then target values for attributes the source
                    // did not supply.
                    Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue.VGCommonProfileValueCollection pvCol = new Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue.VGCommonProfileValueCollection();
                    Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue.VGCommonProfileValueCollection sourcePvCol = role.ProfileValueCollection;
                    Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue.VGCommonProfileValueCollection targetPvCol = new Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue.VGCommonProfileValueCollection();

                    if (targetRoleList1.ContainsKey(role.Id))
                    {
                        VGIRoleInformation targetRole = targetRoleList1[role.Id];
                        targetPvCol = targetRole.ProfileValueCollection;
                    }

                    foreach (Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue.VGCommonProfileValue roleProfileValue in sourcePvCol)
                    {
                        VGRoleProfileAttributeInformation roleProfileAttribute = targetRoleProfileAttrList.Find(x => x.Id == roleProfileValue.ProfileAttributeId);
                        if (roleProfileAttribute == null)
                        {
                            continue;
                        }
                        // Each copied source value has its LastModification reset to
                        // DateTime.MinValue. Target values added below keep theirs.
                        roleProfileValue.LastModification = DateTime.MinValue;
                        pvCol.Add(roleProfileValue);
                    }

                    foreach (var pv in targetPvCol)
                    {
                        // Contains is keyed by ProfileAttributeId, so a target value survives only
                        // when the source has none for that attribute. Example: source {X} and
                        // target {X, Y} give the source X plus the target Y.
                        if (!pvCol.Contains(pv.ProfileAttributeId))
                        {
                            pvCol.Add(pv);
                        }
                    }

                    // A shared role keeps its target grants and gains only those source grants
                    // that belong to this application and already exist in the target. The role is
                    // then created or updated, and the loop moves on to the next role.
                    if (role.IsSharedRole)
                    {
                        List<Guid> permSetIdsInRole = new List<Guid>();

                        Dictionary<Guid, VGIGrantedPermission> permsRoleSource = new Dictionary<Guid, VGIGrantedPermission>();

                        if (targetRoleList1.ContainsKey(role.Id))
                        {
                            VGIRoleInformation targetRole = targetRoleList1[role.Id];

                            // The starting point is the target role's current grants, keyed by
                            // permission id, and its permission-set ids, so grants from other
                            // applications stay in place.
                            foreach (VGIGrantedPermission gPermTmp in targetRole.GrantedPermissions)
                            {
                                permsRoleSource.Add(gPermTmp.Permission.Id, gPermTmp);
                            }

                            foreach (var psId in targetRole.PermissionSets)
                            {
                                permSetIdsInRole.Add(psId);
                            }
                        }


                        // A source set id is added only if it exists in the target, is known in
                        // the source, belongs to this application, and is not already on the role.
                        foreach (var psId in role.PermissionSets)
                        {
                            // We first check with the previous targetPSList and after we check this is an app and
                            // we add it
                            if (!permSetsTarget.ContainsKey(psId))
                            {
                                continue;
                            }

                            if (permSetsSource.ContainsKey(psId) == false)
                            {
                                continue;
                            }

                            VGPermissionSet psSource = permSetsSource[psId];

                            if (psSource.Application != appToDeploy.Id)
                            {
                                continue;
                            }

                            Boolean exists = permSetIdsInRole.Contains(psId);
                            if (!exists)
                            {
                                permSetIdsInRole.Add(psId);
                            }
                        }

                        // A source grant of this application overwrites the target grant with the
                        // same permission id. A new grant is added only if its permission now
                        // exists in the target, for example one created in the permission step
                        // above.
                        foreach (VGIGrantedPermission permInRole in role.GrantedPermissions)
                        {
                            if (permInRole.Permission.Application != appToDeploy.Id)
                            {
                                continue;
                            }

                            bool existsInTarget = permsRoleSource.ContainsKey(permInRole.Permission.Id);
                            if (!existsInTarget)
                            {
                                if (!permIdsTarget.Contains(permInRole.Permission.Id))
                                {
                                    continue;
                                }
                                permsRoleSource.Add(permInRole.Permission.Id, permInRole);
                            }
                            else
                            {
                                permsRoleSource[permInRole.Permission.Id] = permInRole;
                            }
                        }

                        // No matching target role: a copy of the source role, made by
                        // VGSerializationHelper.CloneAndResetTimeStamp, is created with the
                        // filtered sets and grants. The source role object itself keeps its own
                        // lists.
                        if (!targetRoleList1.ContainsKey(role.Id))
                        {
                            VGIRoleInformation clonedRole = (VGIRoleInformation)VGSerializationHelper.CloneAndResetTimeStamp(role);
                            clonedRole.PermissionSets = permSetIdsInRole.ToArray();
                            clonedRole.GrantedPermissions = new List<VGIGrantedPermission>(permsRoleSource.Values).ToArray();
                            VGIRoleInformation newRole = targetConnector.CreateRole(clonedRole);
                            if (rolesTime.ContainsKey(newRole.Id))
                            {
                                rolesTime[newRole.Id] = newRole.TimeStamp;
                            }
                            else
                            {
                                rolesTime.Add(newRole.Id, newRole.TimeStamp);
                            }
                            continue;
                        }

                        // Existing shared role: the target object is updated in place with the
                        // combined sets and grants, the merged profile values and the source name.
                        // Its other target fields stay as they were.
                        VGIRoleInformation targetRoleById = targetRoleList1[role.Id];
                        targetRoleById.PermissionSets = permSetIdsInRole.ToArray();
                        targetRoleById.GrantedPermissions = new List<VGIGrantedPermission>(permsRoleSource.Values).ToArray();
                        targetRoleById.ProfileValueCollection = pvCol;
                        targetRoleById.Name = role.Name;
                        VGIRoleInformation newRoleSh = targetConnector.UpdateRole(targetRoleById);
                        rolesTime[newRoleSh.Id] = newRoleSh.TimeStamp;
                        ProgressReporter.Secondary.SetIncrease();
                        continue;
                    }

                    // Non-shared roles: in Merge, the source role first gains the target grants
                    // and set ids it lacks. In both modes it is then written with the target
                    // timestamp and the merged profile values.
                    if (targetRoleList1.ContainsKey(role.Id))
                    {
                        if (DeploymentMode == VGApplicationDeploymentMode.Merge)
                        {
                            VGIRoleInformation targetRole = targetRoleList1[role.Id];
                            if (targetRole != null)
                            {
                                MergeRoleEntities(role, targetRole);
                            }
                        }
                        // rolesTime and targetRoleList1 were filled from the same target list, so
                        // the ContainsKey test above guarantees this key.
                        role.TimeStamp = rolesTime[role.Id];
                        role.ProfileValueCollection = pvCol;
                        VGIRoleInformation newRole = targetConnector.UpdateRole(role);
                        rolesTime[newRole.Id] = newRole.TimeStamp;
                    }
                    else
                    {
                        role.TimeStamp = DateTime.MinValue;
                        role.ProfileValueCollection = pvCol;
                        VGIRoleInformation newRole = targetConnector.CreateRole(role);
                        if (rolesTime.ContainsKey(newRole.Id))
                        {
                            rolesTime[newRole.Id] = newRole.TimeStamp;
                        }
                        else
                        {
                            rolesTime.Add(newRole.Id, newRole.TimeStamp);
                        }
                    }

                    ProgressReporter.Secondary.SetIncrease();
                }

                // Clients are paired across the two repositories by PlatformType. If the target
                // holds two clients of one platform, Find returns the first and only that one is
                // updated.
                List<VGIdentityAppClientInformation> sourceIdentityClients = sourceConnector.GetAllIdentityAppClients(0, Int32.MaxValue).FindAll(x => x.AppId == this.AppRepositoryId);
                List<VGIdentityAppClientInformation> targetIdentityClients = targetConnector.GetAllIdentityAppClients(0, Int32.MaxValue).FindAll(x => x.AppId == appToDeploy.Id);


                foreach (var sourceIdentityClient in sourceIdentityClients)
                {
                    VGIdentityAppClientInformation targetIdentityClient = targetIdentityClients.Find(x => x.PlatformType == sourceIdentityClient.PlatformType);

                    // No target client for this platform: a Clone of the source client is created
                    // with the application id and a MinValue timestamp.
                    if (targetIdentityClient == null)
                    {
                        // Create New Identity App Client
                        VGIdentityAppClientInformation myNewTargetIdentityClient = (VGIdentityAppClientInformation)sourceIdentityClient.Clone();
                        myNewTargetIdentityClient.AppId = this.AppRepositoryId;
                        myNewTargetIdentityClient.TimeStamp = DateTime.MinValue;
                        targetConnector.CreateIdentityAppClient(myNewTargetIdentityClient);
                    }
                    else
                    {
                        // update Identity App Client
                        targetIdentityClient.Name = sourceIdentityClient.Name;
                        targetIdentityClient.PlatformType = sourceIdentityClient.PlatformType;
                        targetIdentityClient.Description = sourceIdentityClient.Description;


                        // set default New configuration Values
                        targetIdentityClient.IdentityResources = sourceIdentityClient.IdentityResources;
                        targetIdentityClient.ApiResources = sourceIdentityClient.ApiResources;
                        targetIdentityClient.AllowedCorsOriginis = sourceIdentityClient.AllowedCorsOriginis;

                        targetIdentityClient.AllowedGrantTypes = sourceIdentityClient.AllowedGrantTypes;


                        // Redirect and post-logout URIs are copied only when the source client is
                        // flagged. Otherwise the target keeps its own URIs and flag. The name,
                        // description, resources, CORS origins and grant types above are always
                        // copied.
                        if (sourceIdentityClient.IsOverwriteURIDetailsWhenDeployed) // Overwrite URI when Deploy.
                        {
                            targetIdentityClient.RedirectURIs = sourceIdentityClient.RedirectURIs;
                            targetIdentityClient.PostLogoutURIs = sourceIdentityClient.PostLogoutURIs;
                            targetIdentityClient.IsOverwriteURIDetailsWhenDeployed = sourceIdentityClient.IsOverwriteURIDetailsWhenDeployed;

                        }


                        // apply  ModifiedSecretEntities as planned OLNY new secret are created
                        ICollection<VGSecret> targetSecrets = targetIdentityClient.Secrets;
                        // Secrets are matched by Value. A source secret missing in the target is
                        // added. One present on both sides takes the source copy when flagged
                        // IsOverwriteWhenDeployed, and keeps the target copy otherwise. Unmatched
                        // target secrets are then appended, so this pass never removes a secret.
                        List<VGSecret> modifiedSecretEntities = new List<VGSecret>();

                        foreach (VGSecret sourceSecret in sourceIdentityClient.Secrets)
                        {
                            VGSecret targetSecret = targetSecrets.ToList().Find(x => x.Value == sourceSecret.Value);
                            if (targetSecret == null)
                            {
                                modifiedSecretEntities.Add(sourceSecret);                                    // add distant Secret Entity
                            }

                            else
                            {
                                if (sourceSecret.IsOverwriteWhenDeployed) // overwrite
                                {
                                    modifiedSecretEntities.Add(sourceSecret);          // We add the source Secret Entity Overwrite Data .
                                }
                                else
                                {
                                    modifiedSecretEntities.Add(targetSecret);          // We add the same Secret Entity Actual Data
                                }

                            }
                        }

                        foreach (VGSecret targetSecret in targetIdentityClient.Secrets)
                        {
                            VGSecret modSecret = modifiedSecretEntities.Find(x => x.Value == targetSecret.Value);
                            if (modSecret == null)
                            {

                                modifiedSecretEntities.Add(targetSecret);          // OLD LOCAL Secret Entity
                            }

                        }
                        targetIdentityClient.Secrets = modifiedSecretEntities;


                        targetIdentityClient = targetConnector.UpdateIdentityAppClient(targetIdentityClient);
                    }
                }
                // The server-wide last-updated data is touched once, and only if the source had at
                // least one client for this application.
                if (0 < sourceIdentityClients.Count)
                    targetConnector.UpdateIdentityServerDetailsLastUpdatedData();

                // The source MFA policy of the application, if any, is written to the target. A
                // missing policy leaves the target's policy untouched.
                VGIMFAPolicyInformation mFAPolicy = sourceConnector.GetMFAPolicy(appToDeploy.Id);
                if (mFAPolicy != null)
                {
                    targetConnector.SetMFAPolicy(mFAPolicy);
                }



                // Collects the RoleId of each non-shared role deleted in Replace mode. Principals
                // holding those ids are cleaned after this block.
                List<VGRoleId> deletedRoles = new List<VGRoleId>();

                // Replace mode: target data of this application that has no source counterpart is
                // removed, and the application's attributes are written once more.
                if (DeploymentMode == VGApplicationDeploymentMode.Replace)
                {
                    ProgressReporter.Primary.SetIncrease();
                    ProgressReporter.Secondary.CurrentStep = 0;
                    ProgressReporter.Secondary.TotalStep = 1;
                    ProgressReporter.Secondary.SetProgress(0, "Applying changes for Replacement of application data.");

                    // Load deleted Identity Client App and Secret Entity
                    foreach (var sourceIdentityClient in sourceIdentityClients)
                    {
                        // Second secret pass: target secrets whose Value appears in no secret of
                        // the same-platform source client are removed.
                        VGIdentityAppClientInformation targetIdentityClient = targetIdentityClients.Find(x => x.PlatformType == sourceIdentityClient.PlatformType);

                        if (sourceIdentityClient != null && targetIdentityClient != null)
                        {
                            List<VGSecret> secretsToRemove = new List<VGSecret>();

                            foreach (VGSecret targetsecret in targetIdentityClient.Secrets)
                            {
                                VGSecret sourceSecret = sourceIdentityClient.Secrets.ToList().Find(x => x.Value == targetsecret.Value);
                                if (sourceSecret == null)
                                {
                                    secretsToRemove.Add(targetsecret);                                    // add distant Secret Entity
                                }

                            }

                            foreach (VGSecret sr in secretsToRemove)
                            {
                                // Removal happens after the scan because changing a collection
                                // while a foreach enumerates it throws.
                                targetIdentityClient.Secrets.Remove(sr);
                            }

                            targetIdentityClient = targetConnector.UpdateIdentityAppClient(targetIdentityClient);

                        }
                    }
                    // Target clients with no source client of the same platform are deleted
                    // through the controller.
                    foreach (var targetIdentityClient in targetIdentityClients)
                    {
                        VGIdentityAppClientInformation sourceIdentityClient = sourceIdentityClients.Find(x => x.PlatformType == targetIdentityClient.PlatformType);

                        if (sourceIdentityClient == null)
                        {
                            deploymentOption.ControllerTarget.DeleteIdentityAppClient(targetIdentityClient);

                        }


                    }

                    // only updated supported properties
                    List<VGApplicationProfileAttributeInformation> _targetAttrList = new List<VGApplicationProfileAttributeInformation>();
                    // Attributes are rebuilt from the original source list. Unflagged attributes
                    // take the target value of the same name, and flagged ones keep the source
                    // value. Target-only attributes are not carried over here, so this update
                    // leaves them out. When targetApp is null the source list is written as it is.
                    if (targetApp != null && targetApp.Attributes != null)
                    {

                        foreach (var attr in targetApp.Attributes)
                        {
                            if (attr != null)
                                _targetAttrList.Add(attr);
                        }

                        // obtain  old overwritten attributes value from target machine
                        foreach (var sourceAttr in sourceAppAttributes)
                        {
                            var attInTargetApp = _targetAttrList.Find(x => x.Name == sourceAttr.Name);

                            if (attInTargetApp != null && !sourceAttr.IsOverWriteWhenDeployed)
                            {
                                // This changes the objects in sourceAppAttributes in place.
                                sourceAttr.Value = attInTargetApp.Value;
                            }
                        }
                    }

                    appToDeploy.Attributes = sourceAppAttributes;

                    // The returned object is not kept, so appToDeploy still holds the result of
                    // the earlier create or update.
                    targetConnector.UpdateApplication(appToDeploy);

                    // targetPermSetList is the list reloaded after the set step, so sets created
                    // in this run are compared too. Sets of this application that the source lacks
                    // are deleted.
                    foreach (var item in targetPermSetList)
                    {
                        if (item.Application == appToDeploy.Id)
                        {
                            if (sourcePermSetList.Exists(X => X.Id == item.Id) == false)
                            {
                                item.TimeStamp = DateTime.MaxValue;
                                deploymentOption.ControllerTarget.PermSetHelper.DeletePermissionSet(item);
                            }

                        }
                    }

                    // The same rule applies to permissions, using the list reloaded after writing.
                    foreach (var item in targetPermList)
                    {
                        if (item.Application == appToDeploy.Id)
                        {
                            if (sourcePermList.Exists(perm => (item.Id == perm.Id)) == false)
                            {
                                deploymentOption.ControllerTarget.PermissionHelper.Delete(item);
                            }
                        }
                    }

                    // A target folder is deleted only if it is among this application's folders
                    // returned by the controller and has no source folder with its id. Here
                    // deleted is true when the source still has the folder.
                    VGCraftList<VGFolderInformation> folderInFrastructure = deploymentOption.ControllerTarget.FolderHelper.GetAllFolderByAppId(appToDeploy.Id, 0, Int32.MaxValue);

                    // targetFolderList was read before the folder step, so folders created in this
                    // run are not examined.
                    foreach (var item in targetFolderList)
                    {
                        Boolean updated = folderInFrastructure.Exists(folderTmp => (folderTmp.Id == item.Id));
                        Boolean deleted = sourceFolderList.Exists(folder => (folder.Id == item.Id));
                        if (updated)
                        {
                            if (!deleted)
                            {
                                deploymentOption.ControllerTarget.FolderHelper.Delete(item);
                            }
                        }
                    }

                    // Test ak target roles > we have to delete upgraded roles after delete role identified in replace mode

                    targetRoleList = targetConnector.GetAllRole(0, Int32.MaxValue);


                    // replace mode - Update new Target Roles Dictonnary after modify roles
                    targetRoleList1.Clear();
                    // Roles are reloaded and reindexed after the role step. Unlike the first
                    // index, the ContainsKey guard here tolerates repeated ids.
                    targetRoleList.ForEach(role =>
                    {
                        if (!targetRoleList1.ContainsKey(role.Id))
                        {
                            targetRoleList1.Add(role.Id, role);
                        }
                    });

                    // Only this application's permissions are reloaded, for the grant checks on
                    // shared roles below.
                    targetPermList = targetConnector.GetAllPermissionByApp(appToDeploy.Id, 0, Int32.MaxValue);

                    // Cleanup over every target role. Shared roles are recomputed against the
                    // source role with the same id. Non-shared roles receive the source profile
                    // values, and are deleted when they belong to this application but no longer
                    // exist in the source.
                    foreach (var item in targetRoleList)
                    {
                        if (item.IsSharedRole)
                        {
                            // Starts from the role's current set ids and grants keyed by
                            // permission id. Add throws if a role lists the same permission twice.
                            var permSetsInRoleId = new List<Guid>(item.PermissionSets);
                            var permsToUpdate = new Dictionary<Guid, VGIGrantedPermission>();
                            foreach (VGIGrantedPermission grantedPermission in item.GrantedPermissions)
                            {
                                permsToUpdate.Add(grantedPermission.Permission.Id, grantedPermission);
                            }

                            var updatedRole = sourceRoleList.Find(roleTmp => (item.Id == roleTmp.Id));
                            if (updatedRole != null)
                            {
                                // Source sets of this application that are present in the target
                                // list and not yet on the role are added.
                                foreach (var psId in updatedRole.PermissionSets)
                                {
                                    // We first check with the previous targetPSList and after we check this is an app and 
                                    // we add it
                                    if (permSetsSource.ContainsKey(psId) == false)
                                    {
                                        continue;
                                    }

                                    var psSource = permSetsSource[psId];

                                    if (psSource.Application != appToDeploy.Id)
                                    {
                                        continue;
                                    }

                                    var psTgt = targetPermSetList.Find(X => X.Id == psId);

                                    if (psTgt == null)
                                    {
                                        continue;
                                    }
                                    if (permSetsInRoleId.Contains(psId) == false)
                                    {
                                        permSetsInRoleId.Add(psId);
                                    }
                                }

                                // Sets of this application that the role holds but the source role
                                // does not list are removed. Example: the role has {S1, S2} and
                                // the source role lists {S1}, both of this application; S2 is
                                // taken out and S1 stays.
                                List<Guid> psIdInRole = new List<Guid>(updatedRole.PermissionSets);
                                List<Guid> psToAddInRole = new List<Guid>();
                                foreach (var psId in permSetsInRoleId)
                                {
                                    var psSource = targetPermSetList.Find(X => X.Id == psId);
                                    if (psSource.Application != appToDeploy.Id)
                                    {
                                        continue;
                                    }
                                    var permExistInRole = psIdInRole.Contains(psId);
                                    if (!permExistInRole)
                                    {
                                        psToAddInRole.Add(psId);
                                    }
                                }
                                foreach (var psId in psToAddInRole)
                                {
                                    permSetsInRoleId.Remove(psId);
                                }

                                // Source grants of this application whose permission exists in the
                                // target replace the role's grant with the same key, or are added
                                // to it.
                                foreach (VGIGrantedPermission perm in updatedRole.GrantedPermissions)
                                {
                                    if (perm.Permission.Application != appToDeploy.Id)
                                    {
                                        continue;
                                    }

                                    var permExistInTarget = targetPermList.Find(x => x.Id == perm.Permission.Id);
                                    if (permExistInTarget == null)
                                    {
                                        continue;
                                    }

                                    if (!permsToUpdate.ContainsKey(perm.Permission.Id))
                                    {
                                        permsToUpdate.Add(perm.Permission.Id, perm);
                                    }
                                    else
                                    {
                                        permsToUpdate[perm.Permission.Id] = perm;
                                    }
                                }

                                var permsInRoleId = new List<Guid>();
                                var grantedPermList = new List<VGIGrantedPermission>(updatedRole.GrantedPermissions);

                                // Grants of this application are then removed when no granted
                                // permission in the source role has an Id equal to their key.
                                foreach (var permId in permsToUpdate.Keys)
                                {
                                    if (permsToUpdate[permId].Permission.Application != appToDeploy.Id)
                                    {
                                        continue;
                                    }

                                    VGIGrantedPermission exsitInRole = grantedPermList.Find(x => x.Id == permId);
                                    if (exsitInRole == null)
                                    {
                                        permsInRoleId.Add(permId);
                                    }
                                }
                                foreach (var permId in permsInRoleId)
                                {
                                    permsToUpdate.Remove(permId);
                                }

                                // PV Collection
                                Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue.VGCommonProfileValueCollection pvColUpdated = new Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue.VGCommonProfileValueCollection();
                                // Profile values are replaced by the source role's values whose
                                // attribute exists in the target. Target-only values are not kept
                                // in this pass.
                                Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue.VGCommonProfileValueCollection pvCol = updatedRole.ProfileValueCollection;

                                foreach (Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue.VGCommonProfileValue roleProfileValue in pvCol)
                                {
                                    VGRoleProfileAttributeInformation roleProfileAttribute = targetRoleProfileAttrList.Find(x => x.Id == roleProfileValue.ProfileAttributeId);
                                    if (roleProfileAttribute == null)
                                    {
                                        continue;
                                    }
                                    roleProfileValue.LastModification = DateTime.MinValue;
                                    pvColUpdated.Add(roleProfileValue);
                                }

                                item.ProfileValueCollection = pvColUpdated;
                            }
                            else
                            {
                                // Shared role absent from the source: every set and grant of this
                                // application is removed, and those of other applications remain.
                                var psToRemoveInRole = new List<Guid>();
                                foreach (var psId in permSetsInRoleId)
                                {
                                    var ps = targetPermSetList.Find(X => X.Id == psId);
                                    if (ps.Application == appToDeploy.Id)
                                    {
                                        psToRemoveInRole.Add(psId);
                                    }
                                }
                                foreach (var psId in psToRemoveInRole)
                                {
                                    permSetsInRoleId.Remove(psId);
                                }

                                var permsInRoleIdToRemove = new List<Guid>();
                                foreach (var permId in permsToUpdate.Keys)
                                {
                                    if (permsToUpdate[permId].Permission.Application == appToDeploy.Id)
                                    {
                                        permsInRoleIdToRemove.Add(permId);
                                    }
                                }
                                foreach (var permId in permsInRoleIdToRemove)
                                {
                                    permsToUpdate.Remove(permId);
                                }
                            }

                            item.PermissionSets = permSetsInRoleId.ToArray();
                            item.GrantedPermissions = new List<VGIGrantedPermission>(permsToUpdate.Values).ToArray();
                            // The role is written even when its lists did not change.
                            targetConnector.UpdateRole(item);
                        }
                        else
                        {
                            // refresh profile values

                            var sourceRole = sourceRoleList.Find(roleTmp => (item.Id == roleTmp.Id));
                            // Non-shared role still in the source: its profile values are replaced
                            // by the filtered source values and the role is updated.
                            if (sourceRole != null)
                            {

                                Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue.VGCommonProfileValueCollection pvCol = new Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue.VGCommonProfileValueCollection();
                                Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue.VGCommonProfileValueCollection pvColSource = sourceRole.ProfileValueCollection;

                                foreach (Talmerex.VisualGuard.Security.CommonProfileAttribute.VGProfileValue.VGCommonProfileValue roleProfileValue in pvColSource)
                                {
                                    VGRoleProfileAttributeInformation roleProfileAttribute = targetRoleProfileAttrList.Find(x => x.Id == roleProfileValue.ProfileAttributeId);
                                    if (roleProfileAttribute == null)
                                    {
                                        continue;
                                    }
                                    roleProfileValue.LastModification = DateTime.MinValue;
                                    pvCol.Add(roleProfileValue);
                                }

                                item.ProfileValueCollection = pvCol;
                                targetConnector.UpdateRole(item);
                            }

                            // A non-shared role of this application that the source lacks is
                            // deleted through RoleHelper, which reports to the secondary progress
                            // reporter. Its RoleId is queued for the principal cleanup.
                            if (item.Application == appToDeploy.Id)
                            {
                                if (sourceRoleList.Exists(roleTmp => (roleTmp.Id == item.Id)) == false)
                                {
                                    deploymentOption.ControllerTarget.RoleHelper.Delete(item, ProgressReporter.Secondary);

                                    // Unassigned the role to principals
                                    deletedRoles.Add(item.RoleId);
                                }
                            }
                        }
                    }
                    // A single secondary increment covers the whole Replace block, matching the
                    // TotalStep of 1 set at its start.
                    ProgressReporter.Secondary.SetIncrease();
                }

                // Unassigned the roles to principals
                if (deletedRoles != null &&
                    0 < deletedRoles.Count)
                {
                    // Principals holding any of the deleted role ids are found with an OR filter
                    // over those ids.
                    var filter = GetRoleInFilterArguments(deletedRoles);

                    IEnumerable<VGIPrincipalInformation> principals =
                        targetConnector.FindPrincipalWithProgress(ProgressReporter.Secondary, filter, 1000);

                    // Roles are reloaded again, so the membership check sees the target as it is
                    // after the deletions.
                    targetRoleList = targetConnector.GetAllRole(0, Int32.MaxValue);
                    targetRoleList1.Clear();
                    targetRoleList.ForEach(role =>
                    {
                        if (!targetRoleList1.ContainsKey(role.Id))
                        {
                            targetRoleList1.Add(role.Id, role);
                        }
                    });

                    foreach (var itemP in principals)
                    {
                        VGIPrincipalInformation targetPrincipal = itemP;
                        if (targetPrincipal != null)
                        {
                            // Each principal keeps only the role ids still present in the target,
                            // and membership-manager role ids are dropped too. The principal is
                            // then saved.
                            List<VGRoleId> roles = new List<VGRoleId>(itemP.Roles.Length);
                            foreach (var roleId in itemP.Roles)
                            {
                                if (roleId.IsMembershipManagerRole)
                                {
                                    continue;
                                }

                                if (targetRoleList1.ContainsKey(roleId.RoleId))
                                {
                                    roles.Add(roleId);
                                }
                            }
                            targetPrincipal.Roles = roles.ToArray();
                            targetConnector.UpdatePrincipal(itemP);
                        }
                    }
                }
                // Reached only when every step above has completed. Any exception propagates after
                // the finally block.
                status = "SR.SucceededActionStatus";
            }
            finally
            {
                // The trace sits in finally, so it runs on success and on failure alike, but only
                // when VGTrace.TraceInfo is on.
                if (VGTrace.TraceInfo)
                {
                    // Trace the action
                    VGTrace.WriteLineIf(true, "SR.DeployApplicationActionTrace(this.RepositoryId, appName, status, this.Overwrite)");
                }

            }
        }

        /// <summary>
        /// Merge-mode helper for non-shared roles. It changes source so that it holds its own
        /// grants and set ids followed by those found only in target; target is left unchanged.
        /// </summary>
        private void MergeRoleEntities(VGIRoleInformation source, VGIRoleInformation target)
        {
            source.GrantedPermissions = MergeEntity(source.GrantedPermissions, target.GrantedPermissions, p => p.Id);
            // Set ids are Guids themselves, so the identity selector returns the value as it is.
            source.PermissionSets = MergeEntity(source.PermissionSets, target.PermissionSets, ps => ps);
        }

        /// <summary>
        /// Union by id, with source items first. A null or empty source returns target, or an empty
        /// array when target is null too. A null or empty target returns source as it is. Example:
        /// source [a, b] and target [b', c] give [a, b, c]. A repeated id within source keeps its
        /// first occurrence.
        /// </summary>
        private T[] MergeEntity<T>(T[] source, T[] target, Func<T, Guid> idSelector)
        {
            try
            {
                if (source == null || source.Length == 0) return target ?? Array.Empty<T>();
                if (target == null || target.Length == 0) return source;

                var result = new List<T>();
                var ids = new HashSet<Guid>();

                // Add all unique items from source
                foreach (var item in source)
                    if (ids.Add(idSelector(item))) result.Add(item);

                // Then from target
                foreach (var item in target)
                    if (ids.Add(idSelector(item))) result.Add(item);

                return result.ToArray();
            }
            catch (Exception exception)
            {
                // Any exception thrown while merging, such as one from idSelector, is traced and
                // the unmerged source is returned instead.
                VGTrace.TraceException(exception);
                return source;
            }
        }

        /// <summary>
        /// Same union by Id as MergeEntity, specialised to granted permissions and without a catch,
        /// so errors propagate to the caller.
        /// </summary>
        private VGIGrantedPermission[] MergePermissions(VGIGrantedPermission[] source, VGIGrantedPermission[] target)
        {
            if (source == null || source.Length == 0)
            {
                return target ?? new VGIGrantedPermission[0];
            }

            if (target == null || target.Length == 0)
            {
                return source;
            }

            // Capacity is reserved for the case where the two arrays share no id.
            List<VGIGrantedPermission> result = new List<VGIGrantedPermission>(source.Length + target.Length);
            HashSet<Guid> ids = new HashSet<Guid>();

            foreach (var i in source)
            {
                if (ids.Add(i.Id))
                {
                    result.Add(i);
                }
            }
            foreach (var t in target)
            {
                if (ids.Add(t.Id))
                {
                    result.Add(t);
                }
            }

            return result.ToArray();
        }

        /// <summary>
        /// Gets the log entry related to this deployment action.
        /// </summary>
        /// <returns>The generated log entry</returns>
        public VGLogEntry GetLogEntry()
        {
            // Uses the application loaded by Import on this instance, together with the Overwrite
            // and DeploymentMode getters, which throw before initialization.
            string message = String.Format(
                SR.AppDeploymentActionLogMessage,
                appToDeploy.Name, appToDeploy.Id.ToString(),
                this.Overwrite.ToString(),
                this.DeploymentMode.ToString());

            // The null is cast so that the compiler can choose the constructor overload that takes
            // a StringDictionary.
            return new VGLogEntry(VGPredefinedMessageId.DeploymentAction, SR.AppDeploymentActionLogTitle, message, TraceEventType.Information, (System.Collections.Specialized.StringDictionary)null);
        }

        /// <summary>
        /// Exports all of the deployment data to a Serialized formated object that can be used as a file storage.
        /// </summary>
        /// <param name="deploymentExecutor">The deployment data to be serialized and exported.</param>
        /// <returns>a VGRepositoryInformationCollection containing all exported data as VGIInformation Objects</returns>
        public VGRepositoryInformationCollection Export(VGDeploymentExport deploymentExecutor)
        {
            // Export reads the source only. It has no explicit initialization check, but the
            // AppRepositoryId getter used below throws when the action is uninitialized.
            ProgressReporter = deploymentExecutor.ProgressReporter;

            if (ProgressReporter == null)
            {
                ProgressReporter = new VGProgressReporter();
            }

            ProgressReporter.Primary.Title = "Exporting contents of Source Application...";
            ProgressReporter.Primary.CurrentStep = 0;
            // Nine primary steps are declared. PowerBuilder applications reach nine increments,
            // and other types reach seven.
            ProgressReporter.Primary.TotalStep = 9;

            VGRepositoryInformationCollection storages = new VGRepositoryInformationCollection();
            VGIRepositoryConnection sourceRepository = deploymentExecutor.ConnectionSource;

            // Load all required informations from repository before serializing them

            using (VGICraftConnectionLink myConnectionLink = sourceRepository.GetConnection(VGRepositoryConnectionBase.ConnectionTimeout))
            {
                // The link is opened before all reads and is disposed by the using block when
                // Export returns or throws.
                myConnectionLink.Open();


                // Step 1 Load Source Repository information
                ProgressReporter.Primary.SetIncrease();
                ProgressReporter.Secondary.CurrentStep = 0;
                ProgressReporter.Secondary.TotalStep = 1;
                ProgressReporter.Secondary.SetIncrease("Exporting Repository Information");
                // Repository information is added first, followed by the application, its identity
                // clients, PowerBuilder data, sets, folders, permissions, roles and the MFA
                // policy.
                VGIRepositoryInformation repository = sourceRepository.GetRepositoryInformation();
                storages.Add((VGIInformation)repository);


                // Step 2 Load Application informations from SOURCE REPOSITORY
                ProgressReporter.Primary.SetIncrease();
                ProgressReporter.Secondary.CurrentStep = 0;
                ProgressReporter.Secondary.TotalStep = 1;
                ProgressReporter.Secondary.SetIncrease("Exporting Application Information");
                VGIApplicationInformation psApp = sourceRepository.GetApplication(AppRepositoryId);
                storages.Add((VGIInformation)psApp);

                // Step 2 Load IdentityClient informations

                ProgressReporter.Primary.SetIncrease();
                ProgressReporter.Secondary.CurrentStep = 0;
                ProgressReporter.Secondary.TotalStep = 1;
                ProgressReporter.Secondary.SetIncrease("Exporting IdentityClient Information");

                // All identity clients are read, then filtered by application id in memory.
                VGCraftList<VGIdentityAppClientInformation> sourceIdentityClients = sourceRepository.GetAllIdentityAppClients(0, Int32.MaxValue);
                List<VGIdentityAppClientInformation> psAppIdentityClients = sourceIdentityClients.FindAll(x => x.AppId == this.AppRepositoryId);

                foreach (var psAppIdentityClient in psAppIdentityClients)
                {
                    storages.Add((VGIInformation)psAppIdentityClient);
                }

                if (psApp.ApplicationType == VGApplicationType.PowerBuilder)
                {
                    VGPB.PBLStructure.VGPBTargetStructureInformation loadPBTarget =
                    new VGPB.PBLStructure.VGPBTargetStructureInformation(
                                    AppRepositoryId);

                    // Step 3: Load PBTargetStructure Information
                    ProgressReporter.Primary.SetIncrease();
                    ProgressReporter.Secondary.CurrentStep = 0;
                    ProgressReporter.Secondary.TotalStep = 1;
                    ProgressReporter.Secondary.SetIncrease("Exporting PBTargetStructure Information");
                    VGPB.PBLStructure.VGPBTargetStructureInformation pbTargetInformation =
                        sourceRepository.GetVGPBTargetStructureInformation(loadPBTarget.Id);
                    if (pbTargetInformation != null)
                        storages.Add((VGIInformation)pbTargetInformation);

                    // Step 4: Load PBPSDBItemsToComponentsMappingsInformation
                    ProgressReporter.Primary.SetIncrease();
                    ProgressReporter.Secondary.CurrentStep = 0;
                    ProgressReporter.Secondary.TotalStep = 1;
                    ProgressReporter.Secondary.SetIncrease("Exporting PBComponentMapping Information");
                    VGPB.DBComponentMapping.VGPBPSDBItemsToComponentsMappingsInformation loadDBItemToComponentsMappings =
                        new VGPB.DBComponentMapping.VGPBPSDBItemsToComponentsMappingsInformation(
                                     AppRepositoryId);
                    VGPB.DBComponentMapping.VGPBPSDBItemsToComponentsMappingsInformation dbItemComponentsMaps =
                                sourceRepository.GetDBItemsToComponentsMapping(loadDBItemToComponentsMappings.Id);
                    if (dbItemComponentsMaps != null)
                        storages.Add((VGIInformation)dbItemComponentsMaps);
                }

                // Step 5 Load Permission Sets
                ProgressReporter.Primary.SetIncrease();
                // Unlike Import, which reads every set and permission, Export reads sets and
                // permissions for this application only.
                VGCraftList<VGPermissionSet> psList = sourceRepository.GetAllPermissionSetByApp(AppRepositoryId, 0, Int32.MaxValue);
                ProgressReporter.Secondary.CurrentStep = 0;
                ProgressReporter.Secondary.TotalStep = psList.Count;
                ProgressReporter.Secondary.SetIncrease("Exporting Application's PermissionSets");
                foreach (var item in psList)
                {
                    storages.Add((VGIInformation)item);
                    ProgressReporter.Secondary.SetIncrease();
                }


                // Step 6 Load Folders
                ProgressReporter.Primary.SetIncrease();
                VGCraftList<VGFolderInformation> sourceFolderList = sourceRepository.GetAllFolder(0, Int32.MaxValue);
                // The full folder list is reduced with
                // VGCraftPermissionFolderHelper.GetAllChildren for the application id.
                var folders = VGCraftPermissionFolderHelper.GetAllChildren(sourceFolderList, AppRepositoryId);
                ProgressReporter.Secondary.CurrentStep = 0;
                ProgressReporter.Secondary.TotalStep = folders.Count;
                ProgressReporter.Secondary.SetIncrease("Exporting Application's Permission Folders");

                foreach (VGFolderInformation item in folders)
                {
                    storages.Add((VGIInformation)item);
                    ProgressReporter.Secondary.SetIncrease();
                }

                // Step 7 Load Permissions
                ProgressReporter.Primary.SetIncrease();
                VGCraftList<VGIPermissionInformation> permList = sourceRepository.GetAllPermissionByApp(AppRepositoryId, 0, Int32.MaxValue);
                ProgressReporter.Secondary.CurrentStep = 0;
                ProgressReporter.Secondary.TotalStep = permList.Count;
                ProgressReporter.Secondary.SetIncrease("Exporting Application's Permissions");

                foreach (var item in permList)
                {
                    storages.Add((VGIInformation)item);
                    ProgressReporter.Secondary.SetIncrease();
                }

                ProgressReporter.Primary.SetIncrease();
                // The id lists of the exported sets and permissions decide which shared roles are
                // exported.
                var psIds = psList.ConvertAll(X => X.Id);
                var permIds = permList.ConvertAll(X => X.Id);

                // Step 8 Load Role List
                VGCraftList<VGIRoleInformation> roleList = sourceRepository.GetAllRole(0, Int32.MaxValue);
                ProgressReporter.Secondary.CurrentStep = 0;
                ProgressReporter.Secondary.TotalStep = roleList.Count;
                ProgressReporter.Secondary.SetIncrease("Exporting Application's Roles");
                foreach (var item in roleList)
                {
                    // Load Shared roles

                    if (item.IsSharedRole)
                    {
                        var permSetsIDsRole = new List<Guid>(item.PermissionSets);
                        var permsRoleId = new List<Guid>();
                        foreach (VGIGrantedPermission perm in item.GrantedPermissions)
                        {
                            permsRoleId.Add(perm.Permission.Id);
                        }

                        // A shared role is exported if it references at least one exported set or
                        // permission. For example, a shared role that grants only other
                        // applications' permissions is skipped. Non-shared roles are exported only
                        // when their Application equals the id.
                        bool permSetsInRolesArePresentInTarget = psIds.Exists(X => permSetsIDsRole.Contains(X));
                        bool permsInRolesArePresentInTarget = permIds.Exists(X => permsRoleId.Contains(X));

                        if (permSetsInRolesArePresentInTarget || permsInRolesArePresentInTarget)
                        {
                            storages.Add((VGIInformation)item);
                        }
                    }
                    else
                    {
                        if (item.Application == AppRepositoryId)
                        {
                            storages.Add((VGIInformation)item);
                        }
                    }

                    ProgressReporter.Secondary.SetIncrease();

                }

                // Step 9 Load MFA Policy
                ProgressReporter.Primary.SetIncrease();
                // The MFA policy is added when the source has one, and only then is the secondary
                // counter advanced.
                VGIMFAPolicyInformation mFAPolicy = sourceRepository.GetMFAPolicy(AppRepositoryId);                
                if (mFAPolicy != null)
                {
                    storages.Add((VGIInformation)mFAPolicy);
                    ProgressReporter.Secondary.SetIncrease();
                }
            }

            return storages;
        }
       
        /// <summary>
        /// Builds a principal search that joins the role-id conditions with the OR operator, so a
        /// principal holding any one of the given roles matches.
        /// </summary>
        private VGPrincipalFinderArgs GetRoleInFilterArguments(List<VGRoleId> roles)
        {
            VGPrincipalFinderArgs args = new VGPrincipalFinderArgs();
            args.SetParam<VGOperatorParameter>(
                VGPrincipalParametersType.Operator,
                VGOperatorParameter.OR);

            args.SetParam<List<VGRoleId>>(
                VGPrincipalParametersType.RolesIds,
                roles);

            return args;
        }

        #endregion
    }
}
