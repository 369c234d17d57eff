/*
 * Applies account operations to a VGCraftPrincipal wrapper on behalf of a VGCraftController:
 * changing the password question and answer, locking or unlocking, approving or unapproving, and
 * creating users, including auto-provisioning after an external authentication. Each operation
 * finds the identity module named by the principal's IdentityModuleName and checks that it
 * implements the needed capability interface. Modules with a custom interface get the work handed
 * to them; the others succeed in memory. Outcomes are mostly reported by setting
 * AdditionInformationToRuntime on the wrapper rather than by the return value. User creation
 * follows a fixed order: repository user, roles and claims, profile values, persistence, logs,
 * then group membership.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;
using System.Text;
using Talmerex.MelviBex.Security.Common;
using Talmerex.MelviBex.Security.Membership;
using System.Threading;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.Domain.ActiveDirectory;
using Talmerex.VisualGuard.Security.Domain.Entra;
using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.WindowsIdentity;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.UserProfile;

namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
    internal partial class VGCraftPrincipalHelper
    {
        /// <summary>
        /// Flag combinations that pair an invalid group or role selection with InProgress, so one
        /// status value can carry both conditions.
        /// </summary>
        private const VGAuthorizationStatus _groupSelectionInvalid = VGAuthorizationStatus.GroupSelectionInvalid | VGAuthorizationStatus.InProgress;
        private const VGAuthorizationStatus _roleSelectionInvalid = VGAuthorizationStatus.RoleSelectionInvalid | VGAuthorizationStatus.InProgress;

        /// <summary>
        /// Set once by the constructor; it supplies the module manager, connection, runtime, cache
        /// and log writer used by every operation here.
        /// </summary>
        private VGCraftController _controller;

        /// <summary>
        /// Used as the source name in trace messages written by this class.
        /// </summary>
        private string ClassName
        {
            get
            {
                return "VGCraftPrincipalHelper";
            }
        }

        internal VGCraftPrincipalHelper(VGCraftController controller)
        {
            _controller = controller;
        }

        internal VGCraftController Controller
        {
            get
            {
                return _controller;
            }
        }

        /// <summary>
        /// Authenticates the credential carried in AdditionInformationToController, then changes
        /// the question and answer. A failed authentication records Failure combined with
        /// PasswordDoesNotMatch on the wrapper and changes nothing.
        /// </summary>
        internal VGCraftPrincipal ChangeQuestionAndAnswerByCredential(VGCraftPrincipal craftPrincipal)
        {
            string identityModuleName = craftPrincipal.Principal.IdentityModuleName;

            // The caller must place a VGICredential in AdditionInformationToController; any other
            // value, including null, throws.
            if (!(craftPrincipal.AdditionInformationToController is VGICredential))
            {
                throw new InvalidOperationException("This operation is not good");
            }

            VGICredential credential = (VGICredential)craftPrincipal.AdditionInformationToController;

            VGIIdentityModule identityModule;
            VGAuthentificationModuleResponse response = this._controller.IdentityModuleManager.Authenticate(credential, out identityModule);

            // Success is tested as a flag bit, so a response whose status has Success set
            // alongside other flags still passes.
            if (!((response.Status & VGAuthenticationStatus.Success) == VGAuthenticationStatus.Success))
            {
                craftPrincipal.AdditionInformationToRuntime = VGPasswordQuestionAndAnswerModificationStatus.Failure | VGPasswordQuestionAndAnswerModificationStatus.PasswordDoesNotMatch;
                return craftPrincipal;
            }

            VGPasswordQuestionAndAnswerModificationStatus status;
            // The out status is discarded here because ChangeQuestionAndAnswer also stores it on
            // the wrapper the caller receives.
            return this.ChangeQuestionAndAnswer(craftPrincipal, out status);
        }

        /// <summary>
        /// Reports its outcome twice, through the out parameter and through
        /// AdditionInformationToRuntime. It returns early with UserNotFound when there is no
        /// principal, and with ProviderError when the module lacks the question-and-answer
        /// interface or the principal's claims do not support it.
        /// </summary>
        internal VGCraftPrincipal ChangeQuestionAndAnswer(VGCraftPrincipal craftPrincipal, out VGPasswordQuestionAndAnswerModificationStatus status)
        {
            if (craftPrincipal.Principal == null)
            {
                status = VGPasswordQuestionAndAnswerModificationStatus.UserNotFound;
                craftPrincipal.AdditionInformationToRuntime = status;
                return craftPrincipal;
            }

            VGIIdentityModule identityModule = this._controller.IdentityModuleManager.FindModuleByName(craftPrincipal.Principal.IdentityModuleName);

            if (!(identityModule is VGIIdentityModuleAnswerAndQuestion))
            {
                status = VGPasswordQuestionAndAnswerModificationStatus.ProviderError;
                craftPrincipal.AdditionInformationToRuntime = status;
                return craftPrincipal;
            }

            VGClaimSet claims = craftPrincipal.Principal.Claims;

            if (!claims.IsSupportedPasswordAnswerAndQuestion())
            {
                status = VGPasswordQuestionAndAnswerModificationStatus.ProviderError;
                craftPrincipal.AdditionInformationToRuntime = status;
                return craftPrincipal;
            }

            // The new question and answer are read from the principal's own claim, so the caller
            // must store them there before calling.
            VGIdentityPasswordAnswerAndQuestionClaim passwordClaim = claims.GetPasswordAnswerAndQuestionClaim();
            string repositoryId = craftPrincipal.Principal.RepositoryId;
            repositoryId = this.GetCustomIdentityUseridFromVGUserId(craftPrincipal.Principal.IdentityModuleName, repositoryId);

            status = ((VGIIdentityModuleAnswerAndQuestion)identityModule).ChangeAnswerAndQuestion(craftPrincipal.Principal, passwordClaim.PasswordAnswer, passwordClaim.PasswordQuestion);
            craftPrincipal.AdditionInformationToRuntime = status;
            return craftPrincipal;
        }

        /// <summary>
        /// The target lock state comes from the principal's lock claim, not from a parameter.
        /// Modules without the locking interface cause an exception. Custom locking modules persist
        /// the change through ChangeLockValue, and any exception from them is traced and reported
        /// as ErrorProvider. Other modules succeed at once, and only the in-memory principal
        /// changes.
        /// </summary>
        internal VGCraftPrincipal SetLock(VGCraftPrincipal craftPrincipal, out VGUserOperationStatus isSuccess)
        {
            VGIPrincipalInformation principalInfo = craftPrincipal.Principal;
            VGIIdentityModule identityModule = this._controller.IdentityModuleManager.FindModuleByName(principalInfo.IdentityModuleName);

            if (!(identityModule is VGIIdentityModuleLockingSystem))
            {
                throw new InvalidOperationException("The module do not support VGIIdentityModuleLockingSystem option");
            }
            // A missing lock claim is added with false, so a principal that never had one is
            // unlocked.
            if (!principalInfo.Claims.IsSupportedLock())
            {
                principalInfo.Claims.SetClaim(new VGIdentityLockingSystemClaim(false));
            }

            bool isLock = principalInfo.Claims.GetIsLock();
            VGLogEntry logEntry;
            if (identityModule is VGIIdentityModuleCustomLockingSystem)
            {
                #region Custom Lock
                try
                {
                    string repositoryId = principalInfo.RepositoryId;

                    repositoryId = this.GetCustomIdentityUseridFromVGUserId(principalInfo.IdentityModuleName, repositoryId);

                    isSuccess = ((VGIIdentityModuleCustomLockingSystem)identityModule).ChangeLockValue(principalInfo, isLock);
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                    isSuccess = VGUserOperationStatus.ErrorProvider;
                }
                #endregion Custom Lock
            }
            else
            {
                isSuccess = VGUserOperationStatus.Success;
            }

            craftPrincipal.AdditionInformationToRuntime = isSuccess;

            // On failure the wrapper carries the error status, IsLocked is left unchanged and no
            // log entry is written.
            if (!((isSuccess & VGUserOperationStatus.Success) == VGUserOperationStatus.Success))
            {
                return craftPrincipal;
            }

            craftPrincipal.Principal.IsLocked = isLock;

            // Unlocking also clears the lockout counters, each only when its claim exists: the
            // bad-login count goes to 0 and the attempt-window start goes to DateTime.MinValue
            // converted to local time.
            if (!isLock)
            {
                if (craftPrincipal.Principal.Claims.IsSupportedConsecutiveBadLoginCount())
                {
                    craftPrincipal.Principal.Claims.SetConsecutiveBadLoginCount(0);
                }
                if (craftPrincipal.Principal.Claims.IsSupportedPasswordAttemptWindow_StartTime())
                {
                    craftPrincipal.Principal.Claims.SetPassswordAttemptWindow_StartTime(DateTime.MinValue.ToLocalTime());
                }
            }
            // The log entry is written for both lock and unlock, built from the principal and its
            // profile values.
            logEntry = GetLogEntryForAccountLockOrUnlock(craftPrincipal.Principal, craftPrincipal.ProfileValues);
            this.Controller.WriteLogCore(logEntry, false);
            return craftPrincipal;

        }

        /// <summary>
        /// Mirrors SetLock for approval. The target state comes from the approval claim, which
        /// defaults to true when absent. Custom approval modules persist the change and have
        /// exceptions mapped to ErrorProvider. A success line is appended to messageLog only when
        /// the operation succeeds.
        /// </summary>
        internal VGCraftPrincipal SetApprove(VGCraftPrincipal craftPrincipal, out VGUserOperationStatus status, ref StringBuilder messageLog)
        {
            #region Init
            // messageLog is passed by ref, so a builder created here for a null argument is
            // returned to the caller.
            if (messageLog == null)
            {
                messageLog = new StringBuilder();
            }

            VGIPrincipalInformation principalInfo = craftPrincipal.Principal;
            VGIIdentityModule identityModule = this._controller.IdentityModuleManager.FindModuleByName(principalInfo.IdentityModuleName);

            if (!(identityModule is VGIIdentityModuleApprovalSystem))
            {
                throw new InvalidOperationException("The module do not support VGIIdentityModuleApprovalSystem option");
            }

            if (!craftPrincipal.Principal.Claims.IsSupportedApproved())
            {
                principalInfo.Claims.SetClaim(new VGIdentityApprovalSystemClaim(true));
            }
            #endregion Init

            bool isApprove = principalInfo.Claims.GetIsApproved();
            if (identityModule is VGIIdentityModuleCustomApprovalSystem)
            {
                #region Custom approve/unapprove
                try
                {
                    string repositoryId = principalInfo.RepositoryId;

                    repositoryId = (GetCustomIdentityUseridFromVGUserId(principalInfo.IdentityModuleName, repositoryId));

                    status = ((VGIIdentityModuleCustomApprovalSystem)identityModule).ChangeApprovalStatus(principalInfo, isApprove);
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                    status = VGUserOperationStatus.ErrorProvider;
                }
                #endregion
            }
            else
            {
                status = VGUserOperationStatus.Success;
            }

            craftPrincipal.AdditionInformationToRuntime = status;
            // A failed status leaves IsApproved unchanged and appends nothing to the message log.
            if (!((status & VGUserOperationStatus.Success) == VGUserOperationStatus.Success))
            {
                return craftPrincipal;
            }

            craftPrincipal.Principal.IsApproved = isApprove;
            if (craftPrincipal.Principal.IsApproved)
            {
                messageLog.AppendLine("User has been approved");
            }
            else
            {
                messageLog.AppendLine("User has been unapproved");
            }
            return craftPrincipal;
        }

        #region GetVGWindowsIdentityInfo
        /// <summary>
        /// Resolves the display name and domain details of a Windows identity. A SID without an
        /// account-domain part is treated as Entra ID, and every known Entra domain is searched.
        /// Otherwise only the Active Directory domain matching the domain SID is searched. The
        /// first domain with an exact user match supplies the name and the domain claim. If no
        /// domain matches, or if anything throws, the result is identity.Name with null domain
        /// info.
        /// </summary>
        private (string IdentityNameFound, VGIdentityAccountDomainInfoClaim DomainInfo) GetVGWindowsIdentityInfo(IIdentity identity)
        {
            string identityName = identity.Name;
            VGIdentityAccountDomainInfoClaim domainInfo = null;

            try
            {
                VGWindowsIdentity vgWIdentity = identity as VGWindowsIdentity;

                #region Get domain info
                // The SID is rebuilt as a .NET SecurityIdentifier so its AccountDomainSid part can
                // be read.
                SecurityIdentifier sid = new SecurityIdentifier(vgWIdentity.SecurityIdentifier.ToString());

                #region Init
                bool isEntra = false;
                string domainName = string.Empty;
                VGDomainType domainType = VGDomainType.ActiveDirectory;
                string mainSid = sid.ToString();
                string domainSid = sid.AccountDomainSid?.ToString();
                string objectId = null;
                VGCraftList<VGActiveDirectoryEntity> entries = null;
                var domainInfos = new List<VGDomainInformation>();
                string searchSid = null;
                #endregion Init

                // AccountDomainSid is null for SIDs outside the account-domain form; that case
                // alone selects the Entra branch.
                if (null == sid.AccountDomainSid)
                {
                    isEntra = true;
                }

                if (isEntra)
                {
                    var entraDomainInfo = this.Controller.ActiveDirectoryHelper.GetAllEntraDomains();
                    if (entraDomainInfo != null)
                    {
                        domainInfos.AddRange(entraDomainInfo);
                    }
                }
                else
                {
                    var adDomain = this.Controller.ActiveDirectoryHelper.FindDomainBySid(domainSid);
                    if (adDomain != null)
                    {
                        domainInfos.Add(adDomain);
                    }
                }

                foreach (var domainInfo2 in domainInfos)
                {
                    var adDomain = this.Controller.ActiveDirectoryHelper.GetDirectoryDomain(domainInfo2);
                    if (isEntra)
                    {
                        var entraIdentity = new VGEntraUserEntity(mainSid);
                        // For Entra, the SID is turned into the entity Id, which is used both as
                        // the search key and as the ObjectId; on the Active Directory path
                        // ObjectId stays null.
                        objectId = searchSid = entraIdentity.Id.ToString();
                        domainType = VGDomainType.EntraID;
                        // The user SID has no domain part on the Entra path, so the domain SID is
                        // taken from the matched domain instead.
                        domainSid = domainInfo2.DomainSid;
                    }
                    else
                    {
                        searchSid = mainSid;
                        domainType = VGDomainType.ActiveDirectory;
                    }

                    // Only the first returned entry is used; a domain with no entries is skipped
                    // and the next one is tried.
                    entries = this.Controller.ActiveDirectoryHelper.FindActiveDirectoryEntries(adDomain, VGActiveDirectorySearch.SearchFilter.SearchUser_Exact, searchSid, 0, 1);

                    if (entries == null || entries.Count == 0)
                    {
                        continue;
                    }

                    identityName = entries[0].Name;
                    domainName = domainInfo2.Name;
                    domainInfo = new VGIdentityAccountDomainInfoClaim();
                    domainInfo.AccountDomainSid = domainSid;
                    domainInfo.DomainName = domainName;
                    domainInfo.DomainType = domainType;
                    domainInfo.ObjectId = objectId;

                    break;
                }

                // Reaching here with no domain info means no domain held the user; the fallback
                // name is the identity's own Name.
                if (domainInfo == null)
                {
                    VGTrace.WriteError("Could not find the user in Active directory: " + mainSid, ClassName, nameof(GetVGWindowsIdentityInfo));
                    identityName = identity.Name;

                }
                #endregion
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
                identityName = identity.Name;
            }

            return (identityName, domainInfo);
        }
        #endregion

        #region GetIdenityInfo
        /// <summary>
        /// Only VGWindowsIdentity instances go through domain lookup; any other identity yields its
        /// Name and null domain info.
        /// </summary>
        private (string identityName, VGIdentityAccountDomainInfoClaim domainInfo) GetIdenityInfo(IIdentity identity)
        {
            string identityName = identity.Name;
            VGIdentityAccountDomainInfoClaim domainInfo = null;

            if (identity is VGWindowsIdentity)
            {
                (identityName, domainInfo) = this.GetVGWindowsIdentityInfo(identity);
            }
            else
            {
                identityName = identity.Name;
            }

            return (identityName, domainInfo);
        }
        #endregion GetIdenityInfo

        #region Create
        /// <summary>
        /// Builds and saves a new principal for a user authenticated by a module who has no account
        /// yet. The principal type follows the module: for a Windows module userId must be a SID
        /// string, because SecurityIdentifier throws on anything else. Validation results such as
        /// EmailAddressIsRequired, DuplicateEmail or TooManyUsers are returned on the wrapper
        /// before anything is saved.
        /// </summary>
        internal VGCraftPrincipal CreatePrincipalAutoProvision(string userId, VGAuthentificationModuleResponse response, VGIIdentityModule module)
        {
            #region Init

            VGIPrincipalInformation principalInformation = null;
            DateTime serverTime = this.Controller.Cache.GetServerTime();

            if (module is VGIdentityWindowsModule)
            {
                principalInformation = new VGWindowsPrincipalInformation(new VGSecurityIdentifier(new SecurityIdentifier(userId)), serverTime);
            }
            else if (module is VGIdentityDatabaseModule)
            {
                principalInformation = new VGDatabasePrincipalInformation(userId, serverTime);
            }
            else
            {
                VGCustomPrincipalInformation customPrincipal = new VGCustomPrincipalInformation(module.ModuleName, this.Controller.Cache.GetServerTime());
                customPrincipal.RepositoryId = userId;
                principalInformation = customPrincipal;
            }
            VGClaimSet claimSet = module.GetDefaultClaimSet();

            // Default claims are cloned so the module's default claim set is not shared with, or
            // changed through, the new principal.
            foreach (VGIdentityClaim claim in claimSet)
            {
                principalInformation.Claims.SetClaim(claim.Clone());
            }
            principalInformation.Claims.SetClaim(new VGIdentityIdClaim());
            principalInformation.Claims.SetClaim(new VGIdentityUserNameClaim());
            principalInformation.Claims.ModuleName = module.ModuleName;
            principalInformation.Claims.SetUserId(userId);

            #endregion Init

            #region User name
            // The placeholder is replaced at once by the response's user-name claim, which may
            // itself be blank.
            string userName = "<undefine>";
            userName = response.Claims.GetUserName();
            // The identity name is a fallback only when the claim gives no name. Windows
            // identities are resolved through the directory; their domain claim is stored, and for
            // Entra users the Windows principal's user name is set too.
            if (string.IsNullOrWhiteSpace(userName) && response.Identity != null && !string.IsNullOrWhiteSpace(response.Identity.Name))
            {
                if (response.Identity is VGWindowsIdentity)
                {
                    VGIdentityAccountDomainInfoClaim domainInfo = null;

                    (userName, domainInfo) = GetIdenityInfo(response.Identity);

                    if (domainInfo != null)
                    {
                        principalInformation.Claims.SetAccountDomainInfoClaim(domainInfo);
                        if (domainInfo.DomainType == VGDomainType.EntraID && principalInformation is VGWindowsPrincipalInformation windowsPrincipalInformation)
                        {
                            windowsPrincipalInformation.SetUserName(userName);
                        }
                    }
                }
            }
            // If the claim was blank and the identity was not a Windows one, the blank claim value
            // is stored as is.
            principalInformation.Claims.SetUserName(userName);
            #endregion

            #region Email address
            principalInformation.SetEmailAddress(response.Claims.GetEmail(), serverTime);

            #endregion

            #region User Id + Groups
            //Transform Response.Identity to VGWindowsIdentity
            if (response.Identity is VGWindowsIdentity)
            {
                // The caller's response object is modified: its identity is replaced with a
                // VGWindowsIdentity built from the resolved user name, the SID and the group SIDs
                // as strings. An internal Windows identity is converted the same way.
                VGWindowsIdentity vgIdentity = response.Identity as VGWindowsIdentity;

 List<string> allGroups = vgIdentity.Groups.ConvertAll<string>(new Converter<VGSecurityIdentifier, string>(delegate(VGSecurityIdentifier x) { return x.ToString(); }));
                response.Identity = new VGWindowsIdentity(new VGWindowsInternalCredential(userName, vgIdentity.SecurityIdentifier.ToString(), allGroups));
            }
            else if (response.Identity is VGWindowsInternalIdentity)
            {
                VGWindowsInternalIdentity vgIdentity = response.Identity as VGWindowsInternalIdentity;
                response.Identity = new VGWindowsIdentity(new VGWindowsInternalCredential(userName, vgIdentity.SID, vgIdentity.Groups));
            }

            #endregion User Id + Groups

            #region Validation
            VGCraftPrincipal result = new VGCraftPrincipal(principalInformation, null);

            // Uniqueness is checked only when the runtime requires unique emails and the module
            // handles email. A principal with no email claim at all throws, while a claim with an
            // empty address returns EmailAddressIsRequired.
            if (this.Controller.Runtime.RequiresUniqueEmail && module is VGIIdentityModuleUserEmail)
            {
                if (!result.Principal.Claims.IsSupportedEmail())
                {
                    throw new VGInvalidOperationException("The user information doesn't contains the email claim");
                }
                if (((VGIIdentityModuleUserEmail)module).IsSupportedUniqueEmail(result.Principal))
                {
                    VGIdentityEmailReadOnlyClaim emailClaim = result.Principal.Claims.GetEmailClaim();

                    if (emailClaim == null || String.IsNullOrEmpty(emailClaim.Email))
                    {
                        VGTrace.WriteVerbose("User account does not have emailaddress, Email address is required because repository requires an unique email address", ClassName, "CreatePrincipalAutoProvision");
                        VGMembershipCreateStatus status = VGMembershipCreateStatus.EmailAddressIsRequired;
                        result.AdditionInformationToRuntime = status;
                        return result;
                    }
                    else
                    {
                        try
                        {
                            // The check runs in its own connection and transaction, which is
                            // committed only when the check does not throw.
                            using (var linkTask = this.Controller.Connection.GetConnection())
                            {
                                linkTask.Open();

                                using (var transactionTask = this.Controller.Connection.GetTransaction(linkTask))
                                {

                                    // A failed check is reported as DuplicateEmail; any other
                                    // failure is thrown.
                                    this.Controller.PrincipalHelper.CheckUniqueEmail(this.Controller.Connection, principalInformation, emailClaim);
                                    transactionTask.Commit();
                                }
                            }
                        }
                        catch (InvalidOperationException ex)
                        {
                            VGTrace.TraceException(ex);
                            VGMembershipCreateStatus status = VGMembershipCreateStatus.DuplicateEmail;
                            result.AdditionInformationToRuntime = status;
                            return result;
                        }
                    }
                }
            }

            #region Check max users
            // A full licence stops provisioning before anything is saved: with a limit of 50 and
            // 50 existing users, 50 >= 50 returns TooManyUsers. The limit is evaluated at local
            // DateTime.Now, not at server time.
            int NumberOfUsers = this.Controller.Connection.GetNumberOfUsers();
            int maxUsers = this.Controller.Runtime.Licence.MaxUsers(DateTime.Now);

            if (NumberOfUsers >= maxUsers)
            {
                VGMembershipCreateStatus status = VGMembershipCreateStatus.TooManyUsers;
                result.AdditionInformationToRuntime = status;
                return result;
            }
            #endregion

            #region defaut roles
            // Every application's default role is collected; the result replaces any roles already
            // on the principal. CreatePrincipal later adds the runtime default role as well.
            var applications = this.Controller.Connection.GetAllApplication(0, Int32.MaxValue);
            var roles = new List<VGRoleId>();
            foreach (VGIApplicationInformation app in applications)
            {
                if (app.DefaultRole != null)
                {
                    roles.Add(app.DefaultRole);
                }
            }
            result.Principal.Roles = roles.ToArray();
            #endregion
            #endregion

            #region Save in base
            // Creation runs inside a new transaction with no group and logging on. The commit also
            // happens when CreatePrincipal reports a failure status, because failures come back in
            // the wrapper rather than as exceptions.
            using (var linkTask = this.Controller.Connection.GetConnection())
            {
                linkTask.Open();

                using (var transactionTask = this.Controller.Connection.GetTransaction(linkTask))
                {
                    VGCraftPrincipal toReturn = this.CreatePrincipal(result, null, true);
                    transactionTask.Commit();
                    return toReturn;
                }
            }
            #endregion Save in base
        }

        /// <summary>
        /// Creates a user in its identity module and then in the security store. Repository
        /// creation comes first, and a failure there stops everything else, setting the status and
        /// Error on the wrapper. The principal is cleared unless the failure is DuplicateUserName,
        /// where it is kept. After success, the roles, flags, contact details, authenticators and
        /// password storage are normalized, and profile values are saved. The principal is then
        /// persisted, logged and, when a group is given, added to it.
        /// </summary>
        internal VGCraftPrincipal CreatePrincipal(VGCraftPrincipal craftPrincipal, VGGroupInformation group, bool needLog = true)
        {
            #region Init

            VGIPrincipalInformation principalInformation = craftPrincipal.Principal;
            // UserRejected is only the initial value; every path overwrites it before returning.
            VGMembershipCreateStatus status = VGMembershipCreateStatus.UserRejected;

            string identityModuleName = principalInformation.IdentityModuleName;

            DateTime serverTime = this.Controller.GetNow();
            this.Controller.Runtime.ModuleManager.LoadAllModule(false);
            VGClaimSet claimSet = principalInformation.Claims;
            Exception exceptionError = null;

            if (claimSet.IsSupportedSetNewPassword())
            {
                // Handlers of the validating-password event receive the principal's name, the new
                // password and true, and are raised before the repository user exists.
                VGValidatePasswordEventArgs args = new VGValidatePasswordEventArgs(principalInformation.Name, claimSet.GetNewPassword(), true);
                this.Controller.Runtime.OnValidatingPassword(this, args);
            }

            #endregion Init

            #region Create user on repository
            status = this.Controller.IdentityModuleManager.CreateUser(identityModuleName, principalInformation, claimSet, out exceptionError);
            if (status != VGMembershipCreateStatus.Success)
            {
                craftPrincipal.AdditionInformationToRuntime = status;
                craftPrincipal.Error = exceptionError;
                if (status != VGMembershipCreateStatus.DuplicateUserName)
                {
                    craftPrincipal.Principal = null;
                }
                return craftPrincipal;
            }
            #endregion Create user on repository

            // Null role arrays become empty so the default-role merge and the persistence call
            // always get an array.
            if (principalInformation.Roles == null)
            {
                principalInformation.Roles = new VGRoleId[] { };
            }

            if (principalInformation.SpecialRoles == null)
            {
                principalInformation.SpecialRoles = new VGRoleId[] { };
            }

            // The runtime default role is added at most once: roles [A] with default B become [A,
            // B], while [B] stays [B]. Contains relies on VGRoleId equality.
            if (this.Controller.Runtime.DefaultRole != null)
            {
                List<VGRoleId> roles = new List<VGRoleId>(principalInformation.Roles);
                if (!roles.Contains(this.Controller.Runtime.DefaultRole))
                {
                    roles.Add(this.Controller.Runtime.DefaultRole);
                }
                principalInformation.Roles = roles.ToArray();
            }

            if (claimSet.IsSupportedApproved())
            {
                principalInformation.IsApproved = claimSet.GetIsApproved();
            }

            if (claimSet.IsSupportedLock())
            {
                principalInformation.IsLocked = claimSet.GetIsLock();
            }

            if (claimSet.IsSupportedEmail())
            {
                string email = claimSet.GetEmail();
                // A blank or whitespace email is stored as an empty string; mobile numbers below
                // follow the same rule.
                if (string.IsNullOrWhiteSpace(email))
                {
                    principalInformation.SetEmailAddress(string.Empty, serverTime);
                }
                else
                {
                    principalInformation.SetEmailAddress(email, serverTime);
                }
            }

            if (claimSet.IsSupportedMobileNumber())
            {
                string mobile = claimSet.GetMobileNumber();

                if (string.IsNullOrWhiteSpace(mobile))
                {
                    principalInformation.SetMobileNumber(string.Empty, serverTime);
                }
                else
                {
                    principalInformation.SetMobileNumber(mobile, serverTime);
                }
            }

            if (claimSet.IsSupportedOTPAuthenticator())
            {
                // Any authenticators already on a new user's claim are reset, using the server
                // time.
                VGIdentityOTPAuthenticatorClaim claim = claimSet.GetOTPAuthenticatorClaim();
                if (claim != null)
                {
                    claim.ResetAllAuthenticator(serverTime);
                }
            }

            // A new user's MFA settings claim, when present, is switched off.
            if (claimSet.ContainsKey("VG_MFASettingsClaim"))
            {
                claimSet.SetIsMFASettingsEnabled(false);
            }

            #region Start / End Date
            // DateTime.MinValue stands for no date; these values are used only in the creation log
            // entry.
            DateTime activityStartDate = DateTime.MinValue, activityEndDate = DateTime.MinValue;

            if (claimSet.IsSupportedActivityDate())
            {
                VGIdentityActivityDateClaim dateClaim = claimSet.GetActivityDateClaim();
                activityStartDate = dateClaim.StartDate;
                activityEndDate = dateClaim.EndDate;
            }
            #endregion Start / End Date

            #region Group Id
            Guid groupId = Guid.Empty;
            if (group != null)
            {
                groupId = group.Id;
            }
            #endregion Group Id

            VGIIdentityModule module = this.Controller.IdentityModuleManager.FindModuleByName(principalInformation.IdentityModuleName);

            // When the module allows reading passwords, a storage claim is ensured and the new
            // password is saved into it, using an empty string when there is none. When it does
            // not allow reading, any stored password claim is removed before the principal is
            // persisted.
            if (module is VGIIdentityModulePasswordStorage)
            {
                VGIIdentityModulePasswordStorage passwordStorage = (VGIIdentityModulePasswordStorage)module;
                if (passwordStorage.AllowGetPassword)
                {
                    if (!claimSet.IsSupportedPasswordStorage())
                    {
                        claimSet.SetClaim(new VGIdentityPasswordStorageClaim());
                    }

                    string newPassword = string.Empty;

                    if (claimSet.IsSupportedSetNewPassword())
                    {
                        newPassword = claimSet.GetNewPassword();
                    }
                    if (string.IsNullOrWhiteSpace(newPassword))
                    {
                        newPassword = string.Empty;
                    }
                    claimSet.SavePassword(newPassword);
                }
                else
                {
                    if (claimSet.ContainsKey("VG_PasswordStorage"))
                    {
                        claimSet.Remove("VG_PasswordStorage");
                    }
                }
            }

            #region Profile Values

            if (craftPrincipal.ProfileValues == null)
            {
                craftPrincipal.ProfileValues = new VGProfileValueCollection();
            }

            // Claims are moved into profile values, which are saved under the repository id and
            // name before the principal itself is persisted.
            MoveClaimsToUserProfileValues(module, principalInformation, principalInformation.Claims, craftPrincipal.ProfileValues);

            SaveProfileValues(craftPrincipal.ProfileValues, principalInformation.RepositoryId, principalInformation.Name);

            // Claims not meant for storage are dropped just before persistence, after the profile
            // values have taken what they need.
            principalInformation.Claims.RemoveClaimsFromPrincipal_NotToBeSaved();
            VGIPrincipalInformation result = this.Controller.Connection.CreatePrincipal(principalInformation);

            if (needLog)
            {
                // The log prefers the user-name claim over the principal's Name when the claim is
                // not empty.
                string userName = result.Name;
                if (result.Claims != null && !String.IsNullOrEmpty(result.Claims.GetUserName()))
                {
                    userName = result.Claims.GetUserName();
                }
                VGLogEntry entry = VGLogEntry.GetLogEntryForUserCreation(userName, result.RepositoryId, activityStartDate, activityEndDate, result.IsApproved);
                this.Controller.WriteLogCore(entry, false);
            }
            #endregion

            #region Attach to a group
            if (group != null)
            {
                // The group is re-read by id, so the new member is added to the stored membership
                // rather than to the caller's copy, and then the addition is logged.
                group = this.Controller.Connection.GetGroup(group.Id);
                group.Users.Add(craftPrincipal.Principal.RepositoryId);
                this.Controller.Connection.UpdateGroup(group);

                VGLogEntry entry = VGLogEntry.GetLogEntryForUserAddedInGroup(group.Name, group.RepositoryId, craftPrincipal.Principal.Name, craftPrincipal.Principal.RepositoryId);
                this.Controller.WriteLogCore(entry, false);
            }
            #endregion Attach to a group
            // Success is recorded only after the principal is saved and any group attachment is
            // done.
            status = VGMembershipCreateStatus.Success;
            craftPrincipal.AdditionInformationToRuntime = status;


            return craftPrincipal;
        }
        #endregion
    }
}
