/*
 * Coordinates repository-backed security operations behind one controller: first-time crypto
 * setup, credential authentication with optional multi-factor evaluation, profile synchronisation
 * after login, and group-selection checks during authorization. The constructor wraps the
 * repository connection in a cache layer and creates many helper objects, each given this
 * controller so that they reach the connection, runtime and one another through its properties.
 * Authentication is the main path: the identity module manager authenticates, then profile values
 * may be synced, then MFA rules may rewrite the response, and finally a failed attempt is logged
 * or a successful one may store the password. Repository work is done by opening a link from
 * Connection and, where writes happen, committing a transaction on that link.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Converters;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Common.Crypto;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.CraftSystem.Cache;
using Talmerex.VisualGuard.Security.CraftSystem.Controller;
using Talmerex.VisualGuard.Security.CraftSystem.Options;
using Talmerex.VisualGuard.Security.CraftSystem.Security;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.WorkFlow;
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;
using System.Security.Principal;
using System.Text;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;
using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Authentication;
using System.Linq;
using Talmerex.VisualGuard.Security.MFA;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.MFAIdentity;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.WorkflowIdentity;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.IdentityServerIdentity;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.CraftSystem.controller;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.CraftSystem {
	internal sealed partial class VGCraftController : VGICraftConnection, VGICraftGetController {
		/// <summary>
		/// Runtime supplying the shared cache, repository data and application id; Cache and
		/// several steps below dereference it without a null check.
		/// </summary>
		private VGSecurityRuntime									_runtime									= null;
		internal VGSecurityRuntime Runtime { get { return this._runtime; } }
		public VGCraftCacheManager									Cache { get { return this._runtime.Cache; } }

		/// <summary>
		/// After construction this holds a VGRepositoryConnectionCache wrapper, never the raw
		/// connection passed in, unless that connection was already such a wrapper.
		/// </summary>
		private VGIRepositoryConnection								_connection								= null;
		internal VGIRepositoryConnection Connection { get { return this._connection; } }

		/// <summary>
		/// Produces a separate connection bound to the same runtime by cloning whatever _connection
		/// holds, which is the cache wrapper.
		/// </summary>
		private VGIRepositoryConnection GetNewConnection() {
			return this._connection.Clone(this.Runtime);
		}

		private VGCraftActiveDirectoryHelper						_activeDirectoryHelper					= null;

		private VGSecurityAdministrationController					_administration							= null;

		private VGCraftRoleHelper									_roleHelper								= null;
		internal VGCraftRoleHelper RoleHelper { get { return this._roleHelper; } }

		private VGCraftProfileAttributeHelper						_profileAttributeHelper					= null;
		internal VGCraftProfileAttributeHelper ProfileAttributeHelper { get { return this._profileAttributeHelper; } }

		private VGCraftProfileMappingHelper							_profileMappingHelper					= null;
		internal VGCraftProfileMappingHelper ProfileMappingHelper { get { return this._profileMappingHelper; } }

		private VGCraftGroupHelper									_groupHelper							= null;
		internal VGCraftGroupHelper GroupHelper { get { return this._groupHelper; } }

		private VGCraftPermissionFolderHelper						_folderHelper							= null;
		internal VGCraftPermissionFolderHelper FolderHelper { get { return this._folderHelper; } }

		private VGIdentityModuleManager								_vgIdentityManager						= null;
		internal VGIdentityModuleManager IdentityModuleManager { get { return this._vgIdentityManager; } }

		private VGCraftPermissionHelper								_permHelper								= null;
		internal VGCraftPermissionHelper PermissionHelper { get { return this._permHelper; } }

		private VGCraftPrincipalHelper								_principalHelper						= null;
		internal VGCraftPrincipalHelper PrincipalHelper { get { return this._principalHelper; } }

		private VGCraftApplicationHelper							_appHelper								= null;
		internal VGCraftApplicationHelper ApplicationHelper { get { return this._appHelper; } }

		private VGCraftPermissionSetHelper							_permSetHelper							= null;
		internal VGCraftPermissionSetHelper PermSetHelper { get { return this._permSetHelper; } }

		private VGCraftModuleHelper									_moduleHelper							= null;
		internal VGCraftModuleHelper ModuleHelper { get { return this._moduleHelper; } }

		private VGCraftTokenHelper									_tokenHelper							= null;
		internal VGCraftTokenHelper TokenHelper { get { return this._tokenHelper; } }

		private VGCraftSatisticsHelper								_statisticsHelper						= null;
		internal VGCraftSatisticsHelper StatisticsHelper { get { return this._statisticsHelper; } }

		private VGCommonProfileAttributeHelper						_commonProfileHelper					= null;

		private VGCraftPowerBuilder									_powerBuilderHelper						= null;
		internal VGCraftPowerBuilder PowerBuilderHelper { get { return this._powerBuilderHelper; } }

		private VGCraftRepositoryHelper								_repositoryHelper						= null;
		internal VGCraftRepositoryHelper RepositoryHelper { get { return this._repositoryHelper; } }

		private VGCraftAuditingHelper								_auditingHelper							= null;
		internal VGCraftAuditingHelper AuditingHelper { get { return this._auditingHelper; } }

		private VGCraftCustomActionHelper							_customActionHelper						= null;
		internal VGCraftCustomActionHelper CustomActionHelper { get { return this._customActionHelper; } }

		private VGCraftMonitoringGraphHelper						_monitoringGraphHelper					= null;
		internal VGCraftMonitoringGraphHelper MonitoringGraphHelper { get { return this._monitoringGraphHelper; } }

		private VGCraftWorkFlowHelper								_workFlowHelper							= null;
		internal VGCraftWorkFlowHelper WorkFlowHelper { get { return this._workFlowHelper; } }

		private VGCraftEventLogHelper								_eventLogHelper							= null;
		internal VGCraftEventLogHelper EventLogHelper { get { return this._eventLogHelper; } }

		private VGCraftEmailerHelper								_emailHelper							= null;
		internal VGCraftEmailerHelper EmailHelper { get { return this._emailHelper; } }

		private VGCraftMFAHelper									_mfaHelper								= null;
		internal VGCraftMFAHelper MFAHelper { get { return this._mfaHelper; } }

		private VGCraftAuthenticationHelper							_authenticationHelper					= null;
		internal VGCraftAuthenticationHelper AuthenticationHelper { get { return this._authenticationHelper; } }
		private TimeSpan											_getNowDiff								= TimeSpan.MinValue;

		/// <summary>
		/// Assigns runtime and connection before creating any helper, because each helper receives
		/// this controller and may read Runtime or Connection from it.
		/// </summary>
		internal VGCraftController(VGSecurityRuntime runtime, VGIRepositoryConnection connection) {
			this._runtime = runtime;
			this._connection = connection;
			// Wraps a plain connection with the runtime's cache so repository reads go through
			// VGRepositoryConnectionCache; a connection that is already a cache wrapper is kept as
			// is, so wrappers are not nested.
			if (!(this._connection is VGRepositoryConnectionCache)) { this._connection = new VGRepositoryConnectionCache(this.Runtime.Cache, connection); }

			// Helpers are created in this fixed order; a helper constructor that reads a helper
			// property assigned later in this list would get null, so keep dependencies in mind
			// when reordering.
			this._administration = new VGSecurityAdministrationController(this);
			this._groupHelper = new VGCraftGroupHelper(this);
			this._folderHelper = new VGCraftPermissionFolderHelper(this);
			this._principalHelper = new VGCraftPrincipalHelper(this);
			this._roleHelper = new VGCraftRoleHelper(this);
			this._appHelper = new VGCraftApplicationHelper(this);
			this._permSetHelper = new VGCraftPermissionSetHelper(this);
			this._vgIdentityManager = new VGIdentityModuleManager(this);
			this._moduleHelper = new VGCraftModuleHelper(this);
			this._permHelper = new VGCraftPermissionHelper(this);
			this._tokenHelper = new VGCraftTokenHelper(this);
			this._statisticsHelper = new VGCraftSatisticsHelper(this);

			this._profileAttributeHelper = new VGCraftProfileAttributeHelper(this);
			this._profileMappingHelper = new VGCraftProfileMappingHelper(this);
			this._commonProfileHelper = new VGCommonProfileAttributeHelper(this);

			this._repositoryHelper = new VGCraftRepositoryHelper(this);
			this._auditingHelper = new VGCraftAuditingHelper(this);
			this._customActionHelper = new VGCraftCustomActionHelper(this);
			this._workFlowHelper = new VGCraftWorkFlowHelper(this);
			this._powerBuilderHelper = new VGCraftPowerBuilder(this);
			this._monitoringGraphHelper = new VGCraftMonitoringGraphHelper(this);
			this._eventLogHelper = new VGCraftEventLogHelper(this);
			this._emailHelper = new VGCraftEmailerHelper(this);
			this._mfaHelper = new VGCraftMFAHelper(this);
			this._authenticationHelper = new VGCraftAuthenticationHelper(this);
		}

		/// <summary>
		/// Clones the current connection for the given runtime and builds a full new controller on
		/// it; the new constructor rewraps the clone only if it is not already a
		/// VGRepositoryConnectionCache.
		/// </summary>
		public VGICraftConnection Clone(VGSecurityRuntime runtime) {
			VGIRepositoryConnection connection = this._connection.Clone(runtime);
			return new VGCraftController(runtime, connection);
		}

		/// <summary>
		/// Makes sure the shared cache has a crypto manager and returns its CommKey to the caller
		/// inside a custom action of type Init.
		/// </summary>
		public VGICraftCustomAction<VGCraftCustomInitialize> Initialize(VGICraftCustomAction<VGCraftCustomInitialize> action) {
			VGCraftCustomAction<VGCraftCustomInitialize> customAction = new VGCraftCustomAction<VGCraftCustomInitialize>(VGCraftCustomInitialize.Init);

			VGICraftConnectionLink link = null;
			VGIRepositoryDataInformation restD = null;
			// The crypto manager lives on the shared cache, so only the first Initialize against a
			// given cache touches the repository; later calls just return the existing CommKey.
			if (this.Cache.CryptoManager == null) {
				try {
					// Probes the repository; the statuses ConnectionFailed, NeedDatabase,
					// NeedSchema and SchemaFailed send control to the else branch, and any other
					// status leaves restD null so the data is read from the store.
					VGConnectionStorageStatus storageStatus = this.Connection.CheckConnection(this.Runtime.RepositoryData);
					VGTrace.WriteVerbose(string.Format("CheckConnection Status: {0}", storageStatus), ClassName, "Initialize");
					if ((storageStatus != VGConnectionStorageStatus.ConnectionFailed) && (storageStatus != VGConnectionStorageStatus.NeedDatabase) && (storageStatus != VGConnectionStorageStatus.NeedDatabase) && (storageStatus != VGConnectionStorageStatus.NeedSchema) && (storageStatus != VGConnectionStorageStatus.SchemaFailed)) { }
					else {
						// When the storage is missing or unusable, default repository data is used
						// so a crypto manager can still be built for a newly created store.
						restD = VGRepositoryDataInformation.Default;
						VGTrace.WriteWarning("RepositoryDataInformation object set to 'VGRepositoryDataInformation.Default' for the case - when new storage is created.", ClassName, "Initialize");
						if (this.Runtime.RepositoryData != null) { VGTrace.WriteWarning("RepositoryData.DisplayInformation: " + this.Runtime.RepositoryData.DisplayInformation, ClassName, "Initialize"); }
					}

					if (restD == null) {
						// Reads the stored repository data inside an opened link and a transaction
						// that is committed afterwards.
						using (link = this.Connection.GetConnection()) {
							link.Open();
							using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link)) {
								VGCraftCustomActionHelper helperC = new VGCraftCustomActionHelper(this);
								restD = helperC.GetVGRepoData();
								transaction.Commit();
							}
						}
					}
				}
				catch (Exception ex) {
					// Any failure while probing or reading is traced and rethrown, so
					// CryptoManager stays unset and a later Initialize will try again.
					VGTrace.TraceException(ex);
					throw;
				}
				// restD is either the default data or the values read from the repository at this
				// point.
				this.Cache.CryptoManager = new VGCryptoManager(restD);
			}
			// Returns the communication key unencrypted under the VGInitInternal parameter type.
			customAction.ParamsReturn.Set(new VGCraftFinderSubParams() { ParamType = VGCraftFinderParamType.VGInitInternal, IsEncrypted = false, Value = this.Cache.CryptoManager.CommKey });
			return customAction;
		}

		/// <summary>
		/// Authenticates a credential and returns a wrapped response; exceptions from the module or
		/// the MFA step are caught and turned into a Failure response rather than propagated, and
		/// argument checks are the only throws shown here.
		/// </summary>
		public VGAuthentificationCraftResponse Authentication(VGAuthenticationRequest authRequest) {
			VGTrace.WriteVerbose(String.Format("Authentication : RequestId : {0}", authRequest.RequestId), ClassName, "Authentication");

			//Argument Checks
			VGArgumentValidation.CheckForNullReference(authRequest, "authRequest");
			VGArgumentValidation.CheckForNullReference(authRequest.Credential, "Credential");

			VGICredential credential = authRequest.Credential;
			VGAuthentificationModuleResponse result = null;

			VGIIdentityModule module = null;
			VGIPrincipalInformation principal = null;
			try {
				// Also reports which identity module handled the credential; if Authenticate
				// throws, the error is only traced, result stays null and module may stay null.
				result = this.IdentityModuleManager.Authenticate(credential, out module);
				result.RequestId = authRequest.RequestId;
			}
			catch (Exception ex) {
				VGTrace.TraceException(new VGInvalidOperationException(String.Format("IdentityModuleManager.Authenticate failed for RequestId : {0}", authRequest.RequestId), ex));
			}

			if (result == null) {
				VGTrace.WriteVerbose(String.Format("NULL response for RequestId : {0}", authRequest.RequestId), ClassName, "Authentication");
				// A null or failed module call becomes an explicit Failure response carrying the
				// credential's identity name and the request id.
				result = new VGAuthentificationModuleResponse(credential.IdentityName, authRequest.RequestId, VGAuthenticationStatus.Failure);
			}

			try {
				// Profile sync runs for a plain successful login that is not an MFA verification,
				// or for a passwordless credential whose status asks for MFA.
				if (((result.Status.HasFlag(VGAuthenticationStatus.Success) && !(credential is VGMFACredentialRequest)) 
					|| (credential is VGPasswordLessCredential) && result.Status.HasFlag(VGAuthenticationStatus.MFA_AuthenticationRequired))
					) {
					// sync all the profile attributes.
					this.SyncModuleProfileValues(result, module);
				}

				// A passwordless credential that reports MFA_AuthenticationRequired always enters
				// MFA evaluation.
				bool isMFARequired = result.Status.HasFlag(VGAuthenticationStatus.MFA_AuthenticationRequired) && credential is VGPasswordLessCredential;
				// Only for non integrated authentication modules, MFA flow is invoked if authenticate is successful. 
				// All Integrated authentication modules, instead will invoke the MFA flow through response / callbacks, response status will be VGAuthenticationStatus.MFA_EnrollmentRequired or VGAuthenticationStatus.MFA_WaitingUserAction
				// Example for such as case in Identity Server Module. These modules will send back authenticationrequestid to perform the MFA operation through Authenticate flow. 
				// No OTP requests will be send automatically to user, once the autentication is successful.
				// Modules where the identity is created at runtime, no need for MFA evaluation and Identity will be null
				bool isMFARequiredForCurrentApp = result.Status.HasFlag(VGAuthenticationStatus.Success) && authRequest.ApplicationId != Guid.Empty && module is VGIIdentityModuleMFASupport && !(result.Identity is VGWorkflowIdentity) && !(result.Identity is VGIdentityServerIdentity);
				// Either condition leads to loading the principal and running the MFA rules, which
				// may replace result entirely.
				if (isMFARequired || isMFARequiredForCurrentApp) {
					using (VGICraftConnectionLink link = this.Connection.GetConnection()) {
						link.Open();
						//Get principal
						try {
							// If the lookup throws, the exception is traced and rethrown, and the
							// outer catch turns the response into Failure.
							principal = this.Connection.GetPrincipal(result.UserId);
						}
						catch (Exception ex) {
							// Wraps the lookup error with request and user ids before tracing it.
							VGTrace.TraceException(new VGInvalidOperationException(String.Format("Principal not found for RequestId : {0} and UserId : {1}", authRequest.RequestId, result.UserId), ex));
							throw;
						}

						// A null principal skips MFA evaluation, so result keeps the status
						// returned by the module.
						if (principal != null) {
							// The global MFA configuration is read per request and passed into the
							// context together with the request, response, principal and this
							// controller.
							VGMFAConfigurationInformation mfaGlobalConfig = this.MFAHelper.GetMFAModuleConfiguration();
							VGMFAContext mfaContext = new VGMFAContext(authRequest, result, principal, this, mfaGlobalConfig);
							//Evaluate rules for user.
							result = this.AuthenticationHelper.EvaluateMFA(mfaContext);

							// The pending request is stored only when the user still has to act,
							// so a later MFA credential can continue from it.
							if (result.Status.HasFlag(VGAuthenticationStatus.MFA_AuthenticationRequired) || result.Status.HasFlag(VGAuthenticationStatus.MFA_WaitingUserAction)) {
								//Save the request information to process on the MFA request.
								this.AuthenticationHelper.SetAuthenticationRequest(result, mfaContext);
							}
						}
					}
				}
			}
			catch (Exception ex) {
				// Any failure after the module call replaces result with a Failure response that
				// carries the exception.
				VGTrace.TraceException(new VGInvalidOperationException(String.Format("Authentication exception for RequestId : {0}", authRequest.RequestId), ex));
				result = new VGAuthentificationModuleResponse(credential.IdentityName, authRequest.RequestId, VGAuthenticationStatus.Failure, ex);
			}

			//Log Invalid logon attempts if authetification is not successful
			//As audit trail is not desired for mfa request the failure through mfa flow is not recorded in the event log.
			if (result.Status.HasFlag(VGAuthenticationStatus.Failure) && !result.Status.HasFlag(VGAuthenticationStatus.MFA_AuthenticationRequired) && !result.Status.HasFlag(VGAuthenticationStatus.MFA_WaitingUserAction) && !result.Status.HasFlag(VGAuthenticationStatus.MFA_EnrollmentRequired)) {
				using (VGICraftConnectionLink linkL = this.Connection.GetConnection()) {
					linkL.Open();
					// Application name lookup failures are only traced, leaving the name empty in
					// the log entry.
					String appName = String.Empty;
					if (this.Runtime != null) {
						try {
							VGIApplicationInformation app = Connection.GetApplication(Runtime.ApplicationId);
							if (app != null) { appName = app.Name; }
						}
						catch (Exception ex) { VGTrace.TraceException(ex); }
					}
					using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(linkL)) {
						String userName = String.Empty; //its good that logged with user name but not mandatory required as UserId is to be logged
						String comment = String.Empty;
						try {
							if (result.Identity != null) { if (!String.IsNullOrEmpty(result.Identity.Name)) { userName = result.Identity.Name; } }
							// Falls back to module name and identity name joined by a bar, e.g.
							// module ModuleA and identity user1 give "ModuleA|user1".
							if (String.IsNullOrEmpty(userName)) { userName = credential.VGModuleName + "|" + credential.IdentityName; }
						}
						catch (Exception ex) { VGTrace.TraceException(ex); }

						//thats why the "userName, userId" pair - to handle both
						VGLogEntry vgEntriesInvalidLogon = VGLogEntry.GetLogEntryForInvalidLogonAttempt(userName, result.UserId, appName, result.Status, comment);
						// Tags the entry with the runtime's application id before it is written
						// within the committed transaction.
						vgEntriesInvalidLogon.SetApplicationId(this.Runtime.ApplicationId);
						this.WriteLogCore(vgEntriesInvalidLogon, false);
						transaction.Commit();
					}
				}
			}
			else {
				// Same test as HasFlag(Success); statuses without the Success bit and without a
				// logged failure do nothing here.
				if ((result.Status & VGAuthenticationStatus.Success) == VGAuthenticationStatus.Success) {
					try {
						// For MFA verify, we need to restore the original module so that password is retreived from the correct module.
						if (credential is VGMFACredentialRequest) {
							using (VGICraftConnectionLink lnk = this.Connection.GetConnection()) {
								lnk.Open();
								Guid authenticationRequestId = authRequest.RequestId;
								VGAuthenticationRequestsInformation authRequestInfo = this.Connection.GetAuthenticationRequest(authenticationRequestId);
								if (authRequestInfo != null) {
									String moduleName = authRequestInfo.RequestData.ModuleName;
									// If the saved name matches no module, module becomes null, an
									// error is traced, and the password step below is skipped.
									module = IdentityModuleManager.FindModuleByName(moduleName);
									if (module == null) {
										VGTrace.WriteError("Could not find the module to restore the original module after MFA Success", ClassName, "Authentication");
									}
								}
							}
						}

						// Only modules implementing password storage can supply a password to
						// persist; a null claim means nothing is saved.
						if (module is VGIIdentityModulePasswordStorage) {
							VGIIdentityModulePasswordStorage prop = (VGIIdentityModulePasswordStorage)module;
							VGIdentityPasswordStorageClaim pass = prop.GetPassword(credential);
							if (pass != null) {
								using (VGICraftConnectionLink link = this.Connection.GetConnection()) {
									link.Open();
									using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link)) {
										// Stores the password on the authenticated user's
										// repository record, committed in its own transaction.
										this.PrincipalHelper.SavePasswordInUser(result.UserId, pass.Password, module);
										transaction.Commit();
									}
								}
							}
						}
					}
					catch (Exception ex) {
						// Errors while restoring the module or saving the password are traced
						// only; the Success response is still returned.
						VGTrace.TraceException(new VGInvalidOperationException(String.Format("Authentication exception for Success status for RequestId : {0}", authRequest.RequestId), ex));
					}
				}
			}

			// Traces identity name, status and request id only when the response has an identity.
			if (result.Identity != null) { VGTrace.WriteVerbose("Authentication(VGICredential credential): Identity.Name: " + result.Identity.Name + "\tStatus:" + result.Status.ToString() + "\tRequestId :" + result.RequestId.ToString(), ClassName, "Authentication"); }

			return new VGAuthentificationCraftResponse(result);
		}

		/// <summary>
		/// Source name passed to every VGTrace call in this class.
		/// </summary>
		private static String ClassName { get { return "VGCraftController"; } }

		/// <summary>
		/// Pulls profile values from the identity module into the repository principal after login,
		/// logging and persisting changes in one transaction.
		/// </summary>
		private void SyncModuleProfileValues(VGAuthentificationModuleResponse response, VGIIdentityModule module) {
			// Virtual users and modules without a profile sync manager are skipped entirely.
			if (!(response.IsVirtualUser)) {
				if (module is VGIModuleGetProfileSyncManager) {
					using (VGICraftConnectionLink link = this.Connection.GetConnection()) {
						link.Open();
						using (VGRepositoryTransaction transaction = this.Connection.GetTransaction(link)) {
							//Get principal
							VGIPrincipalInformation principal = this.Connection.GetPrincipal(response.UserId);
							// The module decides which profile values need syncing for this
							// principal; a null or empty list means nothing is written and the
							// transaction is not committed.
							List<VGModuleProfileSyncContainer> profileContainers = this.IdentityModuleManager.GetModuleProfileSyncContainer(module, principal);
							bool isUpdated = false;
							if ((profileContainers != null) && (0 < profileContainers.Count)) {
								StringBuilder sb = new StringBuilder();
								// When this returns true, the change text it appended to sb
								// becomes the comment of a user-modification log entry tied to the
								// principal.
								if (this.PrincipalHelper.SaveProfileOnAuthorization(module, profileContainers, principal, out isUpdated, sb)) {
									VGLogEntry vge = VGLogEntry.GetLogEntryForUserModificationByAuthentification(principal.Name, principal.RepositoryId, sb.ToString(), null);
									vge.SetUserId(principal.RepositoryId);
									this.WriteLogCore(vge, false);
								}
								// The principal is written back only when a value actually
								// changed; the log entry and this update share the committed
								// transaction.
								if (isUpdated) { principal = this.Connection.UpdatePrincipal(principal); }
								transaction.Commit();
							}
						}
					}
				}
			}
		}

		/// <summary>
		/// Sets the token's authorization status from the group-selection mode configured for its
		/// application, marking chosen groups active as a side effect; a mode not listed here
		/// leaves the status unchanged.
		/// </summary>
		internal void UpdateAuthorizationStatusForGroupSelection(VGCraftAuthorizationUpdate update, VGTokenSecureInformation secureInfo) {
			switch (secureInfo.AuthorizationSelectionInformation[secureInfo.ApplicationId].GroupSelectionMode) {
				case (VGGroupSelectionMode.None):
				// None and Custom modes need no group choice and always succeed.
				case (VGGroupSelectionMode.Custom): secureInfo.AuthorizationStatus = VGAuthorizationStatus.Success; break;
				case (VGGroupSelectionMode.Single): {
						// Single mode succeeds directly when exactly one group was chosen, marking
						// it active.
						if ((update.SelectedGroups != null) && (update.SelectedGroups.Count == 1)) {
							update.SelectedGroups[0].IsActive = true;
							secureInfo.AuthorizationStatus = VGAuthorizationStatus.Success;
						}
						else if (secureInfo.Principal.AllContextualGroups.Count == 1) {
							secureInfo.Principal.AllContextualGroups[0].IsActive = true;
							if (update.SelectedGroups == null) { update.SelectedGroups = new List<VGContextualGroup>(); }
							update.SelectedGroups.Add(secureInfo.Principal.AllContextualGroups[0]);
							secureInfo.AuthorizationStatus = VGAuthorizationStatus.Success;
						}
						else {
							// Example: nothing chosen and the user has zero groups gives Success,
							// while nothing chosen with three groups gives GroupSelectionInvalid
							// plus InProgress so the caller can ask again.
							if ((update.SelectedGroups == null) || (update.SelectedGroups.Count == 0)) {
								//No groups selected, check if the user actually has groups defined. 
								if (secureInfo.Principal.AllContextualGroups.Count == 0) { secureInfo.AuthorizationStatus = VGAuthorizationStatus.Success; }
								else { secureInfo.AuthorizationStatus = VGAuthorizationStatus.GroupSelectionInvalid | VGAuthorizationStatus.InProgress; }
							}
							else { secureInfo.AuthorizationStatus = VGAuthorizationStatus.GroupSelectionInvalid | VGAuthorizationStatus.InProgress; }
						}

						break;
					}
				case (VGGroupSelectionMode.Multiple): {
						// Multiple mode accepts any non-empty selection and marks every selected
						// group active.
						if ((update.SelectedGroups != null) && (1 <= update.SelectedGroups.Count)) {
							update.SelectedGroups.ForEach(X => X.IsActive = true);
							secureInfo.AuthorizationStatus = VGAuthorizationStatus.Success;
						}
						else if (secureInfo.Principal.AllContextualGroups.Count == 1) {
							secureInfo.Principal.AllContextualGroups[0].IsActive = true;
							if (update.SelectedGroups == null) { update.SelectedGroups = new List<VGContextualGroup>(); }
							update.SelectedGroups.Add(secureInfo.Principal.AllContextualGroups[0]);
							secureInfo.AuthorizationStatus = VGAuthorizationStatus.Success;
						}
						else {
							if ((update.SelectedGroups == null) || (update.SelectedGroups.Count == 0)) {
								//No groups selected, check if the user actually has groups defined. 
								if (secureInfo.Principal.AllContextualGroups.Count == 0) { secureInfo.AuthorizationStatus = VGAuthorizationStatus.Success; }
								else { secureInfo.AuthorizationStatus = VGAuthorizationStatus.GroupSelectionInvalid | VGAuthorizationStatus.InProgress; }
							}
							else { secureInfo.AuthorizationStatus = VGAuthorizationStatus.GroupSelectionInvalid | VGAuthorizationStatus.InProgress; }
						}

						break;
					}
			}
		}

		private VGCraftController.AllowLogType													_allowLog								= VGCraftController.AllowLogType.Undefine;
	}
}
