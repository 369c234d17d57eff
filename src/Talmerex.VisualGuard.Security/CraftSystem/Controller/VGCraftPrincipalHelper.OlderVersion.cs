using System;
using System.Collections.Generic;
using System.Text;
using Talmerex.VisualGuard.Security.App;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.CraftSystem.security;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.OktaIdentity;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.WindowsIdentity;
using Talmerex.VisualGuard.Security.Logging;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.Repository.License;
using Talmerex.VisualGuard.Security.Repository.Principal;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Token;
using Talmerex.VisualGuard.Security.UserProfile;
namespace Talmerex.VisualGuard.Security.CraftSystem.controller
{
    internal partial class VGCraftPrincipalHelper
    {
        /// <summary>
        /// Status returned by MarkActiveForGroups when the group selection does not satisfy the
        /// application's mode. It combines the failure flag with InProgress, so a caller sees both
        /// that the selection is invalid and that authorization is still pending.
        /// SetAuthorizationStatusForTargetApp builds the same combination inline rather than using
        /// this constant.
        /// </summary>
        private const VGAuthorizationStatus _groupSelectionInvalid = (VGAuthorizationStatus.GroupSelectionInvalid | VGAuthorizationStatus.InProgress);
        /// <summary>
        /// Role counterpart of _groupSelectionInvalid. MarkActiveForRoles and
        /// SetAuthorizationStatusForTargetAppForRole return it when the user still has to pick
        /// roles to satisfy the target application's role selection mode.
        /// </summary>
        private const VGAuthorizationStatus _roleSelectionInvalid = (VGAuthorizationStatus.RoleSelectionInvalid | VGAuthorizationStatus.InProgress);

        /// <summary>
        /// Single source of every collaborator used below: IdentityModuleManager, Connection,
        /// Runtime, Cache, TokenHelper, Administration, ModuleHelper and the log writers. The
        /// helper keeps no other state between calls.
        /// </summary>
        private VGCraftController _controller;
        
        internal VGCraftPrincipalHelper(VGCraftController controller)
        {
            this._controller = controller;
        }
        
        internal VGCraftController Controller
        {
        get{return _controller;}
        }
        /// <summary>
        /// Expects the caller to place a VGICredential in AdditionInformationToController and
        /// throws InvalidOperationException otherwise. The credential is authenticated first. When
        /// authentication fails, Failure|PasswordDoesNotMatch is written to
        /// AdditionInformationToRuntime and nothing is changed. Otherwise the work is delegated to
        /// ChangeQuestionAndAnswer, which also stores its status on the principal, so the out value
        /// can be dropped here.
        /// </summary>
        internal VGCraftPrincipal ChangeQuestionAndAnswerByCredential(VGCraftPrincipal craftPrincipal)
        {
            string moduleName = craftPrincipal.Principal.IdentityModuleName;

            if (!(craftPrincipal.AdditionInformationToController is VGICredential))
            {
                throw new System.InvalidOperationException("This operation is not good");
            }

            VGICredential credential = (VGICredential)craftPrincipal.AdditionInformationToController;

            VGIIdentityModule module = null;
            // The authentication status is a flag set, and only the Success bit is tested. A
            // status that carries Success together with other bits still counts as authenticated.
            if((this._controller.IdentityModuleManager.Authenticate(credential, out module).Status & VGAuthenticationStatus.Success) != VGAuthenticationStatus.Success)
            {
                craftPrincipal.AdditionInformationToRuntime = VGPasswordQuestionAndAnswerModificationStatus.Failure | VGPasswordQuestionAndAnswerModificationStatus.PasswordDoesNotMatch;
                return craftPrincipal;
            }

            VGPasswordQuestionAndAnswerModificationStatus status;

            return ChangeQuestionAndAnswer(craftPrincipal, out status);
        }
        /// <summary>
        /// Returns early in three cases, each time writing the status both to the out parameter and
        /// to AdditionInformationToRuntime. A null Principal gives UserNotFound. A module that does
        /// not implement VGIIdentityModuleAnswerAndQuestion gives ProviderError. A claim set
        /// without question/answer support also gives ProviderError. Only when all three checks
        /// pass is the module asked to store the new pair.
        /// </summary>
        internal VGCraftPrincipal ChangeQuestionAndAnswer(VGCraftPrincipal craftPrincipal, out VGPasswordQuestionAndAnswerModificationStatus status)
        {
            if(craftPrincipal.Principal == null)
            {
                status = VGPasswordQuestionAndAnswerModificationStatus.UserNotFound;
                craftPrincipal.AdditionInformationToRuntime = status;
                return craftPrincipal;
            }

            VGIIdentityModule module = this._controller.IdentityModuleManager.FindModuleByName(craftPrincipal.Principal.IdentityModuleName);

            if(!(module is VGIIdentityModuleAnswerAndQuestion))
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

            // The new question and answer are taken from the principal's own claim set, not from
            // parameters, so the caller must have written them into that claim before calling.
            VGIdentityPasswordAnswerAndQuestionClaim passwordCred = claims.GetPasswordAnswerAndQuestionClaim();

            
            string userIdInCustom = craftPrincipal.Principal.RepositoryId;
            userIdInCustom = GetCustomIdentityUseridFromVGUserId(craftPrincipal.Principal.IdentityModuleName, userIdInCustom);

            // Whatever status the module returns is passed through unchanged, including failure
            // statuses. The method itself does not inspect it.
            status = ((VGIIdentityModuleAnswerAndQuestion)module).ChangeAnswerAndQuestion(craftPrincipal.Principal, passwordCred.PasswordAnswer, passwordCred.PasswordQuestion);
            craftPrincipal.AdditionInformationToRuntime = status;

            return craftPrincipal;
        }
        
        /// <summary>
        /// The lock state to apply is read from the principal's lock claim rather than passed in. A
        /// module without VGIIdentityModuleLockingSystem makes this throw
        /// InvalidOperationException. Only a VGIIdentityModuleCustomLockingSystem module is called
        /// to change the value; any other locking module yields Success with no module call. Within
        /// this method the principal is not written through Connection: on success it updates
        /// IsLocked, clears the bad-login counters when unlocking, and writes a lock/unlock log
        /// entry.
        /// </summary>
        internal VGCraftPrincipal SetLock(VGCraftPrincipal craftPrincipal, out VGUserOperationStatus isSuccess)
        {
            VGIPrincipalInformation principal = craftPrincipal.Principal;
            VGIIdentityModule module = this._controller.IdentityModuleManager.FindModuleByName(principal.IdentityModuleName);
            if (!(module is VGIIdentityModuleLockingSystem))
            {
                throw new InvalidOperationException("The module do not support VGIIdentityModuleLockingSystem option");
            }

            // A principal whose claim set has no lock claim gets one set to false. Such a
            // principal is therefore treated as unlocked, and the call ends up unlocking it.
            if (!principal.Claims.IsSupportedLock())
            {
                principal.Claims.SetClaim(new VGIdentityLockingSystemClaim(false));
            }
            bool isLock = principal.Claims.GetIsLock();
            // Exceptions thrown by the custom module are traced and converted to ErrorProvider, so
            // a provider failure reaches the caller as a status, not as an exception.
            if(module is VGIIdentityModuleCustomLockingSystem)
            {
                try
                {
                    string userIdInCustom = principal.RepositoryId;
                    userIdInCustom = GetCustomIdentityUseridFromVGUserId(principal.IdentityModuleName, principal.RepositoryId);

                    isSuccess = ((VGIIdentityModuleCustomLockingSystem)module).ChangeLockValue(principal, isLock);
                }
                catch (Exception x)
                {
                    VGTrace.TraceException(x);
                    isSuccess = VGUserOperationStatus.ErrorProvider;
                }
            }
            else
            {
                isSuccess = VGUserOperationStatus.Success;
            }
            craftPrincipal.AdditionInformationToRuntime = isSuccess;
          
            // On any status without the Success bit the method returns here. IsLocked, the
            // counters and the log stay untouched, although a default lock claim added above
            // remains in the claim set.
            if ((isSuccess & VGUserOperationStatus.Success) != VGUserOperationStatus.Success)
            {
                return craftPrincipal;
            }
            craftPrincipal.Principal.IsLocked = isLock;

            // Unlocking also resets brute-force tracking, but only for claims the set supports.
            // The consecutive bad-login count becomes 0 and the attempt-window start becomes
            // DateTime.MinValue converted to local time.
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
            // Runs for both lock and unlock, and only after a successful status. The entry is
            // built from the principal and its ProfileValues.
            VGLogEntry entry = GetLogEntryForAccountLockOrUnlock(craftPrincipal.Principal, craftPrincipal.ProfileValues);
            this.Controller.WriteLogCore(entry,false);
            return craftPrincipal;
        }
        /// <summary>
        /// Approval counterpart of SetLock, with the target value read from the approval claim. A
        /// module without VGIIdentityModuleApprovalSystem makes it throw, and only custom approval
        /// modules are called. No log entry is written here: a single line is appended to
        /// messageLog instead. messageLog is passed by ref so that a null builder is replaced and
        /// handed back to the caller.
        /// </summary>
        internal VGCraftPrincipal SetApprove(VGCraftPrincipal craftPrincipal, out VGUserOperationStatus status, ref StringBuilder messageLog)
        {
            if(messageLog == null)
            {
                messageLog = new StringBuilder();
            }

            VGIPrincipalInformation principal = craftPrincipal.Principal;
            VGIIdentityModule module = this._controller.IdentityModuleManager.FindModuleByName(principal.IdentityModuleName);

            if(!(module is VGIIdentityModuleApprovalSystem))
            {
                throw new System.InvalidOperationException("The module do not support VGIIdentityModuleApprovalSystem option");
            }

            // A missing approval claim is added with true, so a principal without one is approved
            // by this call. This is the opposite default to SetLock.
            if (!craftPrincipal.Principal.Claims.IsSupportedApproved())
            {
                principal.Claims.SetClaim(new VGIdentityApprovalSystemClaim(true));
            }

            bool isApproved = principal.Claims.GetIsApproved();
           

            // Exceptions from a custom approval module are traced and become ErrorProvider.
            // Non-custom approval modules are reported as Success without any module call.
            if (module is VGIIdentityModuleCustomApprovalSystem)
            {
                try
                {
                    string userIdInCustom = principal.RepositoryId;
                    userIdInCustom = GetCustomIdentityUseridFromVGUserId(principal.IdentityModuleName, principal.RepositoryId);

                    status = ((VGIIdentityModuleCustomApprovalSystem)module).ChangeApprovalStatus(principal, isApproved);
                }
                catch (Exception ex)
                {
                    VGTrace.TraceException(ex);
                    status = VGUserOperationStatus.ErrorProvider;
                }
            }
            else
            {
                status = VGUserOperationStatus.Success;
            }

            craftPrincipal.AdditionInformationToRuntime = status;

            // A failed status returns before IsApproved changes and before any text is appended to
            // messageLog.
            if ((status & VGUserOperationStatus.Success) != VGUserOperationStatus.Success)
            {
                return craftPrincipal;
            }

            craftPrincipal.Principal.IsApproved = isApproved;
            
            // The message is chosen from the IsApproved value just assigned, so it always matches
            // the state the principal now holds.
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

        /// <summary>
        /// Builds and stores a new repository principal for a userId and the claims in an
        /// authentication response. The principal type follows the module: Windows modules parse
        /// userId as a SID, database modules get a database principal, and every other module gets
        /// a custom principal with RepositoryId set to userId. A required unique email that is
        /// already taken returns DuplicateEmail, and a full license returns TooManyUsers. Otherwise
        /// the user receives every application's default role and is created in a transaction
        /// through CreatePrincipal.
        /// </summary>
        internal VGCraftPrincipal CreatePrincipalAutoProvision(string userId, VGAuthentificationModuleResponse response, VGIIdentityModule module)
        {
            VGIPrincipalInformation principalInfo = null;
            DateTime dtLastActivityDateCreated = this.Controller.Cache.GetServerTime();

            if (module is VGIdentityWindowsModule)
            {
                // For Windows modules userId must be a SID string. The SecurityIdentifier
                // constructor throws for a string it cannot parse, and nothing here catches that.
                principalInfo = new VGWindowsPrincipalInformation(new VGSecurityIdentifier(new System.Security.Principal.SecurityIdentifier(userId)), dtLastActivityDateCreated);
            }
            else if (module is VGIdentityDatabaseModule)
            {
                principalInfo = new VGDatabasePrincipalInformation(userId, dtLastActivityDateCreated);
            }
            else
            {
                // Custom principals take their own server-time reading and have RepositoryId
                // assigned directly from userId.
                principalInfo = new VGCustomPrincipalInformation(module.ModuleName, this.Controller.Cache.GetServerTime()){ RepositoryId = userId };
            }
            VGClaimSet infoClaims = principalInfo.Claims;
            // Each of the module's default claims is added as a clone rather than as the module's
            // own instance, so the new principal starts from the module's defaults.
            foreach(VGIdentityClaim sourceClaim in module.GetDefaultClaimSet())
            {
                infoClaims.SetClaim(sourceClaim.Clone());
            }

            // Fresh id and user-name claims are set after the defaults, so that SetUserId and
            // SetUserName below have claims to write into.
            infoClaims.SetClaim(new VGIdentityIdClaim());
            infoClaims.SetClaim(new VGIdentityUserNameClaim());

            infoClaims.ModuleName = module.ModuleName;

            
            infoClaims.SetUserId(userId);

            string username = "<undefine>";
            username = response.Claims.GetUserName();

            infoClaims.SetUserName(username);

            // The email comes from the authentication response and is set on the principal
            // information directly. The unique-email check below reads the email claim instead.
            principalInfo.Email = response.Claims.GetEmail();

            VGCraftPrincipal craftPrincipal = new VGCraftPrincipal(principalInfo, null);

            // Uniqueness is enforced only when the runtime requires unique email, the module
            // implements VGIIdentityModuleUserEmail, and the module reports that uniqueness
            // applies to this principal. A missing email claim at that point throws
            // VGInvalidOperationException instead of returning a status.
            if (this.Controller.Runtime.RequiresUniqueEmail && module is VGIIdentityModuleUserEmail)
            {
                if (!craftPrincipal.Principal.Claims.IsSupportedEmail())
                {
                    throw new VGInvalidOperationException("The user information doesn't contains the email claim");
                }
                if (((VGIIdentityModuleUserEmail)module).IsSupportedUniqueEmail(craftPrincipal.Principal))
                {
                    VGIdentityEmailReadOnlyClaim claimEmail = craftPrincipal.Principal.Claims.GetEmailClaim();
                    try
                    {
                        // The check runs on its own connection and transaction. The transaction is
                        // committed only if CheckUniqueEmail returns without throwing.
                        using (VGICraftConnectionLink link = this.Controller.Connection.GetConnection())
                        {
                            link.Open();

                            using (VGRepositoryTransaction transaction = this.Controller.Connection.GetTransaction(link))
                            {
                                this.Controller.PrincipalHelper.CheckUniqueEmail(this.Controller.Connection, principalInfo, claimEmail);
                                transaction.Commit();
                            }
                        }
                    }
                    catch (InvalidOperationException ex)
                    {
                        VGTrace.TraceException(ex);
                        VGMembershipCreateStatus status = VGMembershipCreateStatus.DuplicateEmail;
                        craftPrincipal.AdditionInformationToRuntime = status;
                        return craftPrincipal;
                    }

                    
                }
            }

            // License limit check against DateTime.Now. Example: 50 stored users and MaxUsers of
            // 50 gives 50 >= 50, so TooManyUsers is returned and nothing is created. With 49 users
            // creation continues.
            int currentUser = this.Controller.Connection.GetNumberOfUsers();
            int maxTotalUsers = this.Controller.Runtime.Licence.MaxUsers(DateTime.Now);
            if (currentUser >= maxTotalUsers)
            {
                VGMembershipCreateStatus status = VGMembershipCreateStatus.TooManyUsers;
                craftPrincipal.AdditionInformationToRuntime = status;
                return craftPrincipal;
            }

            // All applications are read in a single page of size int.MaxValue. Every non-null
            // DefaultRole is collected, and the resulting array replaces the principal's roles.
            // CreatePrincipal later also appends the runtime DefaultRole if it is missing.
            VGCraftList<VGIApplicationInformation> applications = this.Controller.Connection.GetAllApplication(0, int.MaxValue);
            List<VGRoleId> defaultRoleOfApplications = new List<VGRoleId>();

            foreach (VGIApplicationInformation app in applications)
            {
                if (app.DefaultRole != null)
                {
                    defaultRoleOfApplications.Add(app.DefaultRole);
                }
            }

            craftPrincipal.Principal.Roles = defaultRoleOfApplications.ToArray();

            // CreatePrincipal runs inside a transaction that is committed after it returns. A
            // non-success status is returned normally by CreatePrincipal, so the commit still
            // happens in that case; an exception skips the commit.
            using (VGICraftConnectionLink link = this.Controller.Connection.GetConnection())
            {
                link.Open();

                using (VGRepositoryTransaction transaction = this.Controller.Connection.GetTransaction(link))
                {
                    VGCraftPrincipal newPrincipal = CreatePrincipal(craftPrincipal, null);
                    transaction.Commit();
                    return newPrincipal;
                }
            }
        }


        /// <summary>
        /// Creates a principal in its identity module and then in the repository. On a module
        /// failure it records the status and exception, and sets Principal to null for every
        /// failure except DuplicateUserName. On success it normalizes the role arrays, copies
        /// approval, lock, email and activity dates from the claims, and maintains the
        /// password-storage claim. It then moves claims into profile values and saves them, strips
        /// claims that are not to be stored, creates the repository record, optionally logs the
        /// creation and optionally joins a group. The final status is Success.
        /// </summary>
        internal VGCraftPrincipal CreatePrincipal(VGCraftPrincipal craftPrincipal, VGGroupInformation group,bool needLog= true)
        {

            VGIPrincipalInformation principalInformation = craftPrincipal.Principal;
            VGMembershipCreateStatus createStatus = VGMembershipCreateStatus.UserRejected;
            string moduleName = principalInformation.IdentityModuleName;

            //Let's make sure each time that the system use the latest configuration.
            this.Controller.Runtime.ModuleManager.LoadAllModule();
            

            // Everything that follows reads and changes this same claim set, and it is the set
            // that is stored with the principal.
            VGClaimSet claims = principalInformation.Claims;

            //Checking whether the password match the password policy
            Exception exception = null;
                     
            // The password-policy event is raised before the identity module is asked to create
            // the user. A handler that throws therefore stops the creation before anything is
            // stored.
            if (claims.IsSupportedSetNewPassword())
            {
                VGValidatePasswordEventArgs args = new VGValidatePasswordEventArgs(principalInformation.Name, claims.GetNewPassword(), true);
                this.Controller.Runtime.OnValidatingPassword(this, args);
            }

            // The identity module performs the actual account creation. Its status decides whether
            // any repository work happens at all.
            createStatus = this.Controller.IdentityModuleManager.CreateUser(moduleName, principalInformation, claims, out exception);
            if (createStatus != VGMembershipCreateStatus.Success)
            {
                craftPrincipal.AdditionInformationToRuntime = createStatus;
                craftPrincipal.Error = exception;
                // On DuplicateUserName the principal is kept on the returned object; for every
                // other failure status it is cleared to null.
                if (createStatus != VGMembershipCreateStatus.DuplicateUserName)
                {
                    craftPrincipal.Principal = null;
                }
                return craftPrincipal;
            }

            // Null role arrays are replaced with empty arrays, so the List construction below and
            // the repository save never receive null.
            if (principalInformation.Roles == null)
            {
                principalInformation.Roles = new VGRoleId[0];
            }

            if (principalInformation.SpecialRoles == null)
            {
                principalInformation.SpecialRoles = new VGRoleId[0];
            }

            // The runtime default role is added at most once. Example: roles [B] with default A
            // become [B, A], while roles [A] stay [A].
            if (this.Controller.Runtime.DefaultRole != null)
            {
                List<VGRoleId> lstRoles = new List<VGRoleId>(principalInformation.Roles);
                if (!lstRoles.Contains(this.Controller.Runtime.DefaultRole))
                {
                    lstRoles.Add(this.Controller.Runtime.DefaultRole);
                }
                principalInformation.Roles = lstRoles.ToArray();
            }

            // Approval and lock flags are copied from their claims only when those claims exist.
            // Otherwise the principal keeps whatever values it already had.
            if(claims.IsSupportedApproved())
            {
                principalInformation.IsApproved = claims.GetIsApproved();
            }
            if (claims.IsSupportedLock())
            {
                principalInformation.IsLocked = claims.GetIsLock();
            }

            // A supported email claim whose value is null or empty is stored as an empty string,
            // never as null.
            if(claims.IsSupportedEmail())
            {
                principalInformation.Email = claims.GetEmail();
                if(string.IsNullOrEmpty(principalInformation.Email))
                {
                    principalInformation.Email = string.Empty;
                }
            }

            // Activity dates default to DateTime.MinValue when there is no activity claim. They
            // are used only in the creation log entry.
            DateTime dtLastActivityDateCreated = DateTime.MinValue;
            DateTime dtLastActivityDateEnd = DateTime.MinValue;
            if (claims.IsSupportedActivityDate())
            {
                VGIdentityActivityDateClaim activityClaim = claims.GetActivityDateClaim();
                dtLastActivityDateCreated = activityClaim.StartDate;
                dtLastActivityDateEnd = activityClaim.EndDate;
            }


            VGIIdentityModule module = this.Controller.IdentityModuleManager.FindModuleByName(principalInformation.IdentityModuleName);
            // Password storage follows the module's AllowGetPassword flag, the same rule
            // SavePasswordInUser applies. If the flag is set, the storage claim is ensured and the
            // new password is saved into it, with null becoming empty. If it is not set, any
            // "VG_PasswordStorage" claim is removed.
            if (module is VGIIdentityModulePasswordStorage)
            {
                if (((VGIIdentityModulePasswordStorage)module).AllowGetPassword)
                {
                    if (!claims.IsSupportedPasswordStorage())
                    {
                        claims.SetClaim(new VGIdentityPasswordStorageClaim());
                    }


                    string newPassword = claims.GetNewPassword();
                    if(newPassword == null)
                    {
                        newPassword = string.Empty;
                    }
                    claims.SavePassword(newPassword);
                }
                else
                {
                    if (claims.ContainsKey("VG_PasswordStorage"))
                    {
                        claims.Remove("VG_PasswordStorage");
                    }
                }
            }

            // A null ProfileValues collection is replaced with an empty one, so the claim move
            // below always has a target.
            if(craftPrincipal.ProfileValues == null)
            {
                craftPrincipal.ProfileValues = new VGProfileValueCollection();
            }

            // Claims are moved into profile values and those values are saved before the
            // non-stored claims are removed. In the reverse order the removed claims could not be
            // moved. The values are saved under RepositoryId before the repository principal
            // record is created.
            MoveClaimsToUserProfileValues(module, principalInformation, principalInformation.Claims, craftPrincipal.ProfileValues);
            SaveProfileValues( craftPrincipal.ProfileValues, principalInformation.RepositoryId, principalInformation.Name);

            //Remove claims that are not to be saved
            principalInformation.Claims.RemoveClaimsFromPrincipal_NotToBeSaved();

            // The record returned by the repository is used for the log entry. craftPrincipal
            // keeps the principal information it arrived with.
            VGIPrincipalInformation principalCreated = this.Controller.Connection.CreatePrincipal(principalInformation);
           
            if (needLog)
            {
                VGLogEntry entry = VGLogEntry.GetLogEntryForUserCreation(principalCreated.Name, principalCreated.RepositoryId, dtLastActivityDateCreated, dtLastActivityDateEnd, principalCreated.IsApproved);
                this.Controller.WriteLogCore(entry, false);
            }
            // The group is re-read by Id so that the update starts from its stored state. The new
            // user's RepositoryId is then added and the group is saved.
            if (group != null)
            {
                group = this.Controller.Connection.GetGroup(group.Id);
                group.Users.Add(craftPrincipal.Principal.RepositoryId);
                this.Controller.Connection.UpdateGroup(group);
            }

            createStatus = VGMembershipCreateStatus.Success;
            craftPrincipal.AdditionInformationToRuntime = createStatus;
            return craftPrincipal;
        }
        /// <summary>
        /// Copies last name, first name, email and user name into the log entry's variables. Each
        /// one is set only when the claim set supports it, so a missing claim leaves that variable
        /// unset.
        /// </summary>
        internal void SetUserLogDataVariables(VGLogEntry entry, VGClaimSet principalClaims)
        {
          
            if (principalClaims.IsSupportedLastName())
            {
                entry.LogData.SetVariableValue(VGEventLogVariableName.UserLastName, principalClaims.GetLastName());
            }
            if (principalClaims.IsSupportedFirstName())
            {
                entry.LogData.SetVariableValue(VGEventLogVariableName.UserFirstName, principalClaims.GetFirstName());
            }
            if (principalClaims.IsSupportedEmail())
            {
                entry.LogData.SetVariableValue(VGEventLogVariableName.UserEmail, principalClaims.GetEmail());
            }
            if (principalClaims.IsSupportedUserName())
            {
                entry.LogData.SetVariableValue(VGEventLogVariableName.UserName, principalClaims.GetUserName());
            }
        }
        /// <summary>
        /// Creates a copy of an existing user. It reads the source principal, the new principal and
        /// the duplication options from ParamsEntry, and both principals must be non-null.
        /// Pre-checks cover custom principals, administrator rights, authentication mode and
        /// license per principal type, unique email and the user limit. It then confirms the new
        /// RepositoryId is free, creates the user, optionally copies roles and groups, and copies
        /// all profile values. Every outcome is returned through ParamsReturn under
        /// VGNewDuplicatedPrincipal.
        /// </summary>
        internal VGICraftCustomAction<VGCraftCustomActionUser> DuplicatePrincipal(VGICraftCustomAction<VGCraftCustomActionUser> customActionUser, bool needLog = true)
        {
            VGCraftPrincipal principalToDuplicate = customActionUser.ParamsEntry.Get<VGCraftPrincipal>(VGCraftFinderParamType.VGPrincipalToDuplicateFrom);
            VGCraftPrincipal newPrincipal = customActionUser.ParamsEntry.Get<VGCraftPrincipal>(VGCraftFinderParamType.VGNewDuplicatedPrincipal);
            VGDuplicateUserEventArgs args = customActionUser.ParamsEntry.Get<VGDuplicateUserEventArgs>(VGCraftFinderParamType.VGPrincipalDuplicateArgs);


            // Both principals are validated before any other work. The args object is not
            // validated here, although it is read after creation.
            VGArgumentValidation.CheckForNullReference(newPrincipal, "newPrincipal");
            VGArgumentValidation.CheckForNullReference(principalToDuplicate, "principalToDuplicate");

            VGMembershipCreateStatus createStatus = VGMembershipCreateStatus.UserRejected;

            try
            {
                // Custom principals cannot be duplicated. The InvalidOperationException thrown
                // here is caught by the general handler below, traced and rethrown.
                if(principalToDuplicate.Principal is VGCustomPrincipalInformation)
                {
                    throw new InvalidOperationException("Duplicate User functionality for custom user is not supported...");
                }
                // Administrator-rights check for duplication. A VGAdministrationException it
                // raises is handled by the first catch below.
                this.Controller.Administration.CheckDuplicateUser();

                VGIPrincipalInformation ipri = principalToDuplicate.Principal;

                VGAuthenticationMode supportedAuthenticationModes = this.Controller.Runtime.SupportedAuthenticationModes;
                VGLicense license = this.Controller.Runtime.Licence;
                // The check depends on the source principal's type. Database principals need
                // Database mode. Windows principals need Windows or WindowsByCredential mode plus
                // at least one Windows license flag. Federated principals need Federation mode and
                // the ADFS license. Any failure gives ProviderError, and other principal types
                // pass unchecked.
                if(ipri is VGDatabasePrincipalInformation)
                {
                    if((supportedAuthenticationModes & VGAuthenticationMode.Database) != VGAuthenticationMode.Database)
                    {
                        createStatus = VGMembershipCreateStatus.ProviderError;
                        newPrincipal.AdditionInformationToRuntime = createStatus;
                        customActionUser.ParamsReturn.Set(new VGCraftFinderSubParams() { ParamType = VGCraftFinderParamType.VGNewDuplicatedPrincipal, Value = newPrincipal });

                        return customActionUser;
                    }
                }
                else if(ipri is VGWindowsPrincipalInformation)
                {
                    bool supportWindowsPrincipal = (supportedAuthenticationModes & VGAuthenticationMode.Windows) == VGAuthenticationMode.Windows;
                    bool supportWindowsCredentialPrincipal = (supportedAuthenticationModes & VGAuthenticationMode.WindowsByCredential) == VGAuthenticationMode.WindowsByCredential;
                    bool supportWindowsLicense = license.AllowsWindowsAccounts || license.AllowsWindowsGroups || license.AllowsWindowsAccountsCredential;

                    // Example: modes include only WindowsByCredential and the license allows only
                    // Windows accounts. The mode test is true and the license test is true, so
                    // duplication proceeds.
                    if (!(supportWindowsPrincipal | supportWindowsCredentialPrincipal) || !supportWindowsLicense)
                    {
                        createStatus = VGMembershipCreateStatus.ProviderError;
                        newPrincipal.AdditionInformationToRuntime = createStatus;
                        customActionUser.ParamsReturn.Set(new VGCraftFinderSubParams() { ParamType = VGCraftFinderParamType.VGNewDuplicatedPrincipal, Value = newPrincipal });

                        return customActionUser;
                    }
                }
                else if(ipri is VGFederatedPrincipalInformation)
                {
                    bool supportADFSLicense = license.AllowAdfsSystem;
                    if((supportedAuthenticationModes & VGAuthenticationMode.Federation) != VGAuthenticationMode.Federation || !supportADFSLicense)
                    {
                        createStatus = VGMembershipCreateStatus.ProviderError;
                        newPrincipal.AdditionInformationToRuntime = createStatus;
                        customActionUser.ParamsReturn.Set(new VGCraftFinderSubParams() { ParamType = VGCraftFinderParamType.VGNewDuplicatedPrincipal, Value = newPrincipal });

                        return customActionUser;
                    }
                }

                // The module is chosen from the source principal, but uniqueness is checked for
                // the new principal's email.
                if (this.Controller.IdentityModuleManager.FindModuleByName(principalToDuplicate.Principal.IdentityModuleName) is VGIIdentityModuleUserEmail
                    && this.Controller.Runtime.RequiresUniqueEmail)
                {
                    if (!newPrincipal.Principal.Claims.IsSupportedEmail())
                    {
                        throw new InvalidOperationException("The user information doesn't contains the email");
                    }

                    VGIdentityEmailReadOnlyClaim claimEmail = (newPrincipal.Principal.Claims.GetEmailClaim());

                    // Any exception from CheckUniqueEmail, including the one for an empty email,
                    // is reported as DuplicateEmail.
                    try
                    {
                        this.CheckUniqueEmail(this.Controller.Connection, newPrincipal.Principal, claimEmail);
                    }
                    catch 
                    {
                        createStatus = VGMembershipCreateStatus.DuplicateEmail;
                        newPrincipal.AdditionInformationToRuntime = createStatus;
                        customActionUser.ParamsReturn.Set(new VGCraftFinderSubParams() { ParamType = VGCraftFinderParamType.VGNewDuplicatedPrincipal, Value = newPrincipal });

                        return customActionUser;
                    }
                }


                int currentUser = this.Controller.Connection.GetNumberOfUsers();
                int maxTotalUsers = this.Controller.Runtime.Licence.MaxUsers(DateTime.Now);
                if (currentUser >= maxTotalUsers)
                {
                    createStatus = VGMembershipCreateStatus.TooManyUsers;
                    newPrincipal.AdditionInformationToRuntime = createStatus;
                    customActionUser.ParamsReturn.Set(new VGCraftFinderSubParams() { ParamType = VGCraftFinderParamType.VGNewDuplicatedPrincipal, Value = newPrincipal });

                    return customActionUser;
                }

            }
            catch (VGAdministrationException ex)
            {
                if(ex.VGCodeError == VGAdministrationException.CodeError.TooManyUsers)
                {
                    createStatus = VGMembershipCreateStatus.TooManyUsers;
                    newPrincipal.AdditionInformationToRuntime = createStatus;
                    customActionUser.ParamsReturn.Set(new VGCraftFinderSubParams() { ParamType = VGCraftFinderParamType.VGNewDuplicatedPrincipal, Value = newPrincipal });

                    return customActionUser;
                }
                // VGTrace.TraceException returns the exception it traced, and that return value is
                // what is thrown.
                throw VGTrace.TraceException(ex);        
            }
            catch(Exception ex)
            {
                throw VGTrace.TraceException(ex);
            }
            
            // From here on only the new principal's data is used to create the account. The source
            // principal supplies only roles, groups and profile values.
            VGIPrincipalInformation principalInformation =  newPrincipal.Principal;
            string moduleName = principalInformation.IdentityModuleName;
            //Let's make sure each time that the system use the latest configuration.
            this.Controller.Runtime.ModuleManager.LoadAllModule();
            VGClaimSet claims = principalInformation.Claims;
            // The new principal's claim set takes its module name from the source principal's
            // claims.
            newPrincipal.Principal.Claims.ModuleName = principalToDuplicate.Principal.Claims.ModuleName;
            // Existence test for the RepositoryId. Any non-throwing return from GetPrincipal,
            // whatever its value, counts as a collision and returns DuplicateUserName. Only an
            // exception lets duplication continue.
            try
            {
                this.Controller.Connection.GetPrincipal(newPrincipal.Principal.RepositoryId);
                createStatus = VGMembershipCreateStatus.DuplicateUserName;
                newPrincipal.AdditionInformationToRuntime = createStatus;
                customActionUser.ParamsReturn.Set(new VGCraftFinderSubParams() { ParamType = VGCraftFinderParamType.VGNewDuplicatedPrincipal, Value = newPrincipal });

                return customActionUser;
            }
            catch (Exception)
            {
                //OK - Let's continue - there are no collision yet ...
            }

            //Checking whether the password match the password policy
            Exception exception = null;

            // Same password-policy event as in CreatePrincipal, raised before the identity module
            // creates the account.
            if (claims.IsSupportedSetNewPassword())
            {
                VGValidatePasswordEventArgs args2 = new VGValidatePasswordEventArgs(principalInformation.Name, claims.GetNewPassword(), true);
                this.Controller.Runtime.OnValidatingPassword(this, args2);
            }





            // Unlike CreatePrincipal, a failure here keeps the new principal on the returned
            // object and attaches the module's exception to it.
            createStatus = this.Controller.IdentityModuleManager.CreateUser(moduleName, principalInformation, claims, out exception);
            if (createStatus != VGMembershipCreateStatus.Success)
            {
                newPrincipal.AdditionInformationToRuntime = createStatus;
                newPrincipal.Error = exception;
                customActionUser.ParamsReturn.Set(new VGCraftFinderSubParams() { ParamType = VGCraftFinderParamType.VGNewDuplicatedPrincipal, Value = newPrincipal });

                return customActionUser;
            }


            // When identical roles are requested, the source's Roles and SpecialRoles replace the
            // new principal's arrays. Both source arrays must be non-null, because foreach over a
            // null array throws.
            if (args.IsGrantIdenticalRolesToUser)
            {
                List<VGRoleId> rolesList = new List<VGRoleId>();
                foreach (VGRoleId ri in principalToDuplicate.Principal.Roles)
                {
                    rolesList.Add(ri);
                }
                principalInformation.Roles = rolesList.ToArray();
              



                List<VGRoleId> specialRolesList = new List<VGRoleId>();
                foreach (VGRoleId ri in principalToDuplicate.Principal.SpecialRoles)
                {
                    specialRolesList.Add(ri);
                }
                principalInformation.SpecialRoles = specialRolesList.ToArray();

                
            }

            // The runtime default role is used only when Roles is still null, and then it replaces
            // the array. CreatePrincipal instead appends the default role to existing roles.
            if (principalInformation.Roles == null)
            {
                principalInformation.Roles = new VGRoleId[0];

                if (this.Controller.Runtime.DefaultRole != null)
                {
                    principalInformation.Roles = new VGRoleId[] { this.Controller.Runtime.DefaultRole };
                }

            }

            if (principalInformation.SpecialRoles == null)
            {
                principalInformation.SpecialRoles = new VGRoleId[0];

            }


            // Approval, lock and email are copied from the new principal's claims with the same
            // rules as in CreatePrincipal.
            if (claims.IsSupportedApproved())
            {
                principalInformation.IsApproved = claims.GetIsApproved();
            }
            if (claims.IsSupportedLock())
            {
                principalInformation.IsLocked = claims.GetIsLock();
            }

            if (claims.IsSupportedEmail())
            {
                principalInformation.Email = claims.GetEmail();
                if (string.IsNullOrEmpty(principalInformation.Email))
                {
                    principalInformation.Email = string.Empty;
                }
            }

            // Activity dates default to DateTime.MinValue and are used only for the creation log
            // entry.
            DateTime dtLastActivityDateCreated = DateTime.MinValue;
            DateTime dtLastActivityDateEnd = DateTime.MinValue;
            if (claims.IsSupportedActivityDate())
            {
                VGIdentityActivityDateClaim activityClaim = claims.GetActivityDateClaim();
                dtLastActivityDateCreated = activityClaim.StartDate;
                dtLastActivityDateEnd = activityClaim.EndDate;
            }


            //Remove claims that are not to be saved
            principalInformation.Claims.RemoveClaimsFromPrincipal_NotToBeSaved();

            // The repository record is created after the non-stored claims are removed, so those
            // claims are never persisted.
            VGIPrincipalInformation principalCreated = this.Controller.Connection.CreatePrincipal(principalInformation);

          

            // This wrapper around the stored record, not the incoming newPrincipal, is what the
            // action returns on success.
            VGCraftPrincipal craftPrincipalCreated = new VGCraftPrincipal(principalCreated);
            if (needLog)
            {    VGLogEntry entry = VGLogEntry.GetLogEntryForUserCreation(principalCreated.Name, principalCreated.RepositoryId, dtLastActivityDateCreated, dtLastActivityDateEnd, principalCreated.IsApproved);
                this.Controller.WriteLogCore(entry, false);

            }


            // The finder fetches all groups in one page (index 0, size int.MaxValue). The UserId
            // filter is set only when groups are to be copied, and the finder is used only in that
            // branch.
            VGGroupFinderArgs groupFinderArgs = new VGGroupFinderArgs();
            groupFinderArgs.SetParam(VGGroupFinderParameterTypes.PageIndex, 0);
            groupFinderArgs.SetParam(VGGroupFinderParameterTypes.PageSize, int.MaxValue);

            if (args.IsAssignIdenticalGroupsToUser)
            {
               
                groupFinderArgs.SetParam(VGGroupFinderParameterTypes.UserId, principalToDuplicate.Principal.RepositoryId);

                // Every group that contains the source user gets the new user's RepositoryId
                // added, and each group is saved separately.
                foreach (VGGroupInformation group in this.Controller.Connection.FindGroups(groupFinderArgs))
                {
                    group.Users.Add(craftPrincipalCreated.Principal.RepositoryId);
                    this.Controller.Connection.UpdateGroup(group);
                }
            }
                
            //save profile values
            VGProfileValueCollection profileValues = this.Controller.Connection.GetProfileValues(principalToDuplicate.Principal.RepositoryId);
            
        
            // Profile values are copied from the source user to the new user directly through
            // Connection. This bypasses the filtering and change logging that
            // PreparingSaveProfileValues would apply.
            this.Controller.Connection.SaveProfileValues(profileValues, craftPrincipalCreated.Principal.RepositoryId);

            createStatus = VGMembershipCreateStatus.Success;
            craftPrincipalCreated.AdditionInformationToRuntime = createStatus;
            customActionUser.ParamsReturn.Set(new VGCraftFinderSubParams() { ParamType = VGCraftFinderParamType.VGNewDuplicatedPrincipal, Value = craftPrincipalCreated });

            return customActionUser;
        }
        /// <summary>
        /// Throws InvalidOperationException when the email is null or empty. Otherwise it finds
        /// every principal with that address in one page. Two or more matches always throw. A
        /// single match throws only when its Id differs from principal's Id. Example: re-saving
        /// user X, whose address matches only X, passes; a new user with an address held by Y
        /// throws.
        /// </summary>
        internal void CheckUniqueEmail(VGIRepositoryConnection connection, VGIPrincipalInformation principal, VGIdentityEmailReadOnlyClaim email)
        {
            if(string.IsNullOrEmpty(email.Email))
            {
                throw new InvalidOperationException("The repository requires a unique Email and your email is not defined (Null or Empty)");
            }

            VGPrincipalFinderArgs findPrincipalArgs = new VGPrincipalFinderArgs();
            findPrincipalArgs.SetParam(VGPrincipalParametersType.EmailAddress, email.Email);
            findPrincipalArgs.SetParam(VGPrincipalParametersType.PageIndex, 0);
            findPrincipalArgs.SetParam(VGPrincipalParametersType.PageSize, int.MaxValue);

            VGCraftList<VGIPrincipalInformation> principals = connection.FindPrincipals(findPrincipalArgs);

            // With more than one match the address is already shared, so this throws even when one
            // of the matches is the principal itself.
            if (1 < principals.Count)
            {
                throw new InvalidOperationException("This email address is already declared, please change the email or change RequiresUniqueEmail to NO");
            }
            else if (principals.Count == 1 && principals[0].Id != principal.Id)
            {
                throw new InvalidOperationException("This email address is already declared by other user, please change the email or change RequiresUniqueEmail to NO");
            }
        }

        /// <summary>
        /// Looks up the first-name profile attribute by its fixed id and throws if it is not
        /// defined. The from and to values are both set to firstname, so the range matches that
        /// exact value. When the current administrator cannot read all users, the search is limited
        /// to the ids returned by the runtime principal's GetAllUsersId. The caller's principalArgs
        /// object is modified.
        /// </summary>
        internal VGCraftList<VGIPrincipalInformation> FindByFirstname(string firstname, VGPrincipalFinderArgs principalArgs)
        {
            Guid firstNameAttributeId = VGSecurityAdministrationBase.FirstNameAttribute;
            VGProfileAttributeInformation firstNameAttribute = this.Controller.Connection.GetProfileAttributById(firstNameAttributeId);
            if (firstNameAttribute == null)
            {
                throw new InvalidOperationException("Could not find Firstname attribute");
            }
            principalArgs.SetParam(VGPrincipalParametersType.ProfileAttributeInformation, firstNameAttribute);
            principalArgs.SetParam<object>(VGPrincipalParametersType.ProfileAttributeFromValue, firstname);
            principalArgs.SetParam<object>(VGPrincipalParametersType.ProfileAttributeToValue, firstname);
            // The restriction is added only for administrators without the read-all-users right.
            // Others search the whole repository.
            if (!this.Controller.Administration.CanReadAllUsers())
            {
                List<string> allUserIdsOfCU = this.Controller.Runtime.Principal.GetAllUsersId();
                principalArgs.SetParam(VGPrincipalParametersType.RestrictedUserIds, allUserIdsOfCU);
            }

            return this.Controller.Connection.FindPrincipals(principalArgs);
        }
        /// <summary>
        /// Same search as FindByFirstname, using the last-name attribute. It also throws when that
        /// attribute is missing and applies the same user-id restriction.
        /// </summary>
        internal VGCraftList<VGIPrincipalInformation> FindByLastname(string lastName, VGPrincipalFinderArgs principalArgs)
        {
            Guid lastNameAttributeId = VGSecurityAdministrationBase.LastNameAttribute;
            VGProfileAttributeInformation lastNameAttribute = this.Controller.Connection.GetProfileAttributById(lastNameAttributeId);
            if (lastNameAttribute == null)
            {
                throw new InvalidOperationException("Could not find LastName attribute");
            }
            principalArgs.SetParam(VGPrincipalParametersType.ProfileAttributeInformation, lastNameAttribute);
            principalArgs.SetParam<object>(VGPrincipalParametersType.ProfileAttributeFromValue, lastName);
            principalArgs.SetParam<object>(VGPrincipalParametersType.ProfileAttributeToValue, lastName);
            if (!this.Controller.Administration.CanReadAllUsers())
            {
                List<string> allUserIdsOfCU = this.Controller.Runtime.Principal.GetAllUsersId();
                principalArgs.SetParam(VGPrincipalParametersType.RestrictedUserIds, allUserIdsOfCU);
            }
            return this.Controller.Connection.FindPrincipals(principalArgs);
        }

        /// <summary>
        /// The module is chosen by the credential's module name. A module without question/answer
        /// support makes this throw, so the question always comes from the module.
        /// </summary>
        internal string GetPasswordQuestion(VGICredential credentialEmpty)
        {
            VGIIdentityModule module = this._controller.IdentityModuleManager.FindModuleByName(credentialEmpty.VGModuleName);

            if (!(module is VGIIdentityModuleAnswerAndQuestion))
            {
                throw new InvalidOperationException("The module do not support VGIIdentityModuleAnswerAndQuestion option");
            }
            return ((VGIIdentityModuleAnswerAndQuestion)module).GetPasswordQuestion(credentialEmpty);
        }


        /// <summary>
        /// Routes a custom user action by ActionType. Two cases are handled inline; the others are
        /// delegated to the methods below. Each case returns the same action object after setting
        /// ParamsReturn, and any other action type throws InvalidOperationException.
        /// </summary>
        internal VGICraftCustomAction<VGCraftCustomActionUser> MakeCustomActionUser(VGICraftCustomAction<VGCraftCustomActionUser> customActionUser)
        {
            switch (customActionUser.ActionType)
            {
                case VGCraftCustomActionUser.GetModuleNameByAllUser:

                    // Joins the module names with '|'. Each name is prefixed with '|' and the
                    // leading separator is trimmed afterwards. Example: ["A","B"] builds "|A|B",
                    // which becomes "A|B". An empty list yields an empty string.
                    List<string> moduleNames = this.Controller.Connection.GetAllModuleNameByAllUserContent();
                    string moduleNamesContains = string.Empty;
                    moduleNames.ForEach((X) => { moduleNamesContains += "|" + X; });
                    moduleNamesContains = moduleNamesContains.TrimStart(new char[] { '|' });

                    customActionUser.ParamsReturn.Set(VGCraftFinderSubParams.GetString(moduleNamesContains));
                    return customActionUser;
                // Requires a VGICredential parameter. Only the question text is returned, wrapped
                // as a string parameter.
                case VGCraftCustomActionUser.GetPasswordQuestion:

                    if (!customActionUser.ParamsEntry.HasParam(VGCraftFinderParamType.VGICredential))
                    {
                        throw new InvalidOperationException("This request do not have VGICredential param");
                    }

                    VGICredential credentialEmpty = customActionUser.ParamsEntry.Get<VGICredential>(VGCraftFinderParamType.VGICredential);
                    string question = this.GetPasswordQuestion(credentialEmpty);
                    
                    customActionUser.ParamsReturn.Set(VGCraftFinderSubParams.GetString(question));
                    return customActionUser;

                // The remaining cases delegate, and the delegate's returned action is passed back
                // as-is.
                case VGCraftCustomActionUser.ChangePasswordByAnswer:
                    return this.ChangePasswordByAnswer(customActionUser);
                case VGCraftCustomActionUser.GrantRoleToUser:
                    return this.GrantRoleToUser(customActionUser);
                case VGCraftCustomActionUser.RevokeRoleToUser:
                    return this.RevokeRoleToUser(customActionUser);
                case VGCraftCustomActionUser.DuplicateUser:
                    return this.DuplicatePrincipal(customActionUser); 

                case VGCraftCustomActionUser.SaveProfileValues:

                    return this.SaveProfileValuesViaCustomAction(customActionUser);
               

                case VGCraftCustomActionUser.MFASetUpdate:
                    return this.MFASetUpdate( customActionUser);

                default:
                    throw new InvalidOperationException("This request is not available in this system");

            }
        }

        /// <summary>
        /// Needs UserId plus at least one of Boolean, Email or MobilePhone. It loads the principal,
        /// throws for an unknown id, and runs the update-rights check before changing anything.
        /// Boolean sets the MFA flag claim, adding the claim if absent. Email and MobilePhone
        /// update both the claim and the matching profile value. Profile values are pushed to the
        /// module and saved, and the principal is updated last.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionUser> MFASetUpdate( VGICraftCustomAction<VGCraftCustomActionUser> customActionUser)
        {
            if (!customActionUser.ParamsEntry.HasParam(VGCraftFinderParamType.UserId))
            {
                throw new InvalidOperationException("This request needs UserId param");

            }

            // Throws only when all three optional parameters are absent, so any one of them is
            // enough to proceed.
            if(!customActionUser.ParamsEntry.HasParam(VGCraftFinderParamType.Boolean) && !customActionUser.ParamsEntry.HasParam(VGCraftFinderParamType.Email) && !customActionUser.ParamsEntry.HasParam(VGCraftFinderParamType.MobilePhone))
            {
                throw new InvalidOperationException("This request needs Boolean or Email or MobilePhone param");
            }

            

            string userId = customActionUser.ParamsEntry.Get<string>(VGCraftFinderParamType.UserId);

            // An id with no stored principal throws VGInvalidOperationException that includes the
            // id.
            VGIPrincipalInformation principal = this.Controller.Connection.GetPrincipal(userId);
            if (principal == null)
            {
                throw new VGInvalidOperationException("Don't the user Id: " + userId);
            }

            // The update-rights check runs before any claim or profile value is changed.
            this.Controller.Administration.CheckUpdateUser(principal, true);
            if (customActionUser.ParamsEntry.HasParam(VGCraftFinderParamType.Boolean))
            {
                bool isMFAEnabled = customActionUser.ParamsEntry.Get<bool>(VGCraftFinderParamType.Boolean);

                // A principal without an MFA claim gets one before the flag is set, so the flag
                // can always be written.
                if (!principal.Claims.IsSupportedMFA())
                {
                    principal.Claims.SetClaim(new VGIdentityMFASupportedClaim());
                }
                principal.Claims.GetMFAClaim().IsMFAEnabled = isMFAEnabled;

            }

            // Profile attributes and stored profile values are loaded only when an email or mobile
            // number is supplied. A Boolean-only request skips the profile save entirely.
            if(customActionUser.ParamsEntry.HasParam(VGCraftFinderParamType.Email)|| customActionUser.ParamsEntry.HasParam(VGCraftFinderParamType.MobilePhone))
            {
                VGCraftList<VGProfileAttributeInformation> profileAttributeInformations = this.Controller.Connection.GetAllProfileAttributes(0, int.MaxValue);
                VGProfileValueCollection profiles = this.Controller.Connection.GetProfileValues(userId);

               
                

                if (customActionUser.ParamsEntry.HasParam(VGCraftFinderParamType.Email))
                {
                    string email = customActionUser.ParamsEntry.Get<string>(VGCraftFinderParamType.Email);
                    if(!principal.Claims.IsSupportedEmail())
                    {
                        principal.Claims.SetClaim(new VGIdentityEmailClaim());
                    }

                    principal.Claims.SetEmail(email);
                    // The email attribute is identified by its internal information type
                    // EmailAddress, not by name. Without such an attribute only the claim changes.
                    VGProfileAttributeInformation profileAttributeEmail = profileAttributeInformations.Find(
 delegate (VGProfileAttributeInformation x) { 
return (x.VGInternalInformationType == VGAttribute_InformationType.EmailAddress); });

                    if(profileAttributeEmail != null)
                    {
                        // An existing value for the attribute is updated in place. Otherwise a new
                        // value is built from the attribute's data type, id and property name and
                        // tagged with the user's RepositoryId.
                        if (profiles.Contains(profileAttributeEmail.Id))
                        {
                            profiles[profileAttributeEmail.Id].SetValue(principal.Claims.GetEmail());
                            

                        }
                        else
                        {
                            VGProfileValue value = new VGProfileValue();


                            value.PropertyDataType = profileAttributeEmail.DataType;
                            value.UserId = principal.RepositoryId;

                            value.PropertyValue = principal.Claims.GetEmail();
                            value.PropertyAttributeId = profileAttributeEmail.Id;
                            value.PropertyName = profileAttributeEmail.PropertyName;

                            profiles.Add(value);
                        }
                       
                    }
                   
                }

                // Mobile numbers follow the same steps as email: ensure the claim exists, set it,
                // then update or add the profile value whose attribute has the MobileNumber
                // information type.
                if (customActionUser.ParamsEntry.HasParam(VGCraftFinderParamType.MobilePhone))
                {
                    string mobileNumber = customActionUser.ParamsEntry.Get<string>(VGCraftFinderParamType.MobilePhone);
                    if (!principal.Claims.IsSupportedMobileNumber())
                    {
                        principal.Claims.SetClaim(new VGIdentityMobileNumberReadOnlyClaim());
                    }

                    principal.Claims.SetMobileNumber(mobileNumber);
                    VGProfileAttributeInformation profileAttributeMobileNumber = profileAttributeInformations.Find(
 delegate (VGProfileAttributeInformation x) {
     return (x.VGInternalInformationType == VGAttribute_InformationType.MobileNumber);
 });

                    if (profileAttributeMobileNumber != null)
                    {
                        if (profiles.Contains(profileAttributeMobileNumber.Id))
                        {
                            profiles[profileAttributeMobileNumber.Id].SetValue(principal.Claims.GetMobileNumber());


                        }
                        else
                        {
                            VGProfileValue value = new VGProfileValue();


                            value.PropertyDataType = profileAttributeMobileNumber.DataType;
                            value.UserId = principal.RepositoryId;

                            value.PropertyValue = principal.Claims.GetMobileNumber();
                            value.PropertyAttributeId = profileAttributeMobileNumber.Id;
                            value.PropertyName = profileAttributeMobileNumber.PropertyName;

                            profiles.Add(value);
                        }

                    }
                }

                // Profile values are pushed into the module's attributes before being saved.
                // SaveProfileValues writes only values that differ from what is stored.
                VGIIdentityModule module = Controller.IdentityModuleManager.FindModuleByName(principal.IdentityModuleName);
                MoveUserProfileValuesToModuleAttributeValues(module, profiles, principal);
                SaveProfileValues(profiles, principal.RepositoryId, principal.Name);

            }

            // The principal is written once at the end, after profile values, so the claim changes
            // made above are persisted together.
            this.Controller.Connection.UpdatePrincipal(principal);
            return customActionUser;
        }

        /// <summary>
        /// Needs UserId and VGProfileValueCollection parameters, and throws if either is absent. A
        /// null or empty collection returns immediately without loading the principal. Otherwise
        /// the values are saved with module sync enabled, and only a claim change leads to
        /// UpdatePrincipal and a modification log entry.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionUser> SaveProfileValuesViaCustomAction(VGICraftCustomAction<VGCraftCustomActionUser> customAction)
        {

            if (!customAction.ParamsEntry.HasParam(VGCraftFinderParamType.UserId))
            {
                throw new InvalidOperationException("This request needs UserId param");

            }

            if (!customAction.ParamsEntry.HasParam(VGCraftFinderParamType.VGProfileValueCollection))
            {
                throw new InvalidOperationException("This request needs VGProfileValueCollection param");

            }

            string userId = customAction.ParamsEntry.Get<string>(VGCraftFinderParamType.UserId);


            VGProfileValueCollection profileValueCollection = customAction.ParamsEntry.Get<VGProfileValueCollection>(VGCraftFinderParamType.VGProfileValueCollection);

            // Returning here means no principal lookup, no save and no log for an empty request.
            if (profileValueCollection == null || profileValueCollection.Count==0)
            {
                return customAction;
            }

           VGIPrincipalInformation principal = Controller.Connection.GetPrincipal(userId);
           if (principal == null) throw new VGInvalidOperationException("Don't the user Id: " + userId);

            VGIIdentityModule module = Controller.IdentityModuleManager.FindModuleByName(principal.IdentityModuleName);
            bool hasChanged = false;
            StringBuilder builder = new StringBuilder();

            // The last argument true makes SaveProfileOnUpdatePrincipal also push the values into
            // module attributes. builder collects the change text for the log.
            SaveProfileOnUpdatePrincipal(module, profileValueCollection, principal,true, out hasChanged, builder);


            // Only a change to the principal's claims, reported through hasChanged, triggers
            // UpdatePrincipal and the log entry.
            if (hasChanged) { 

                Controller.Connection.UpdatePrincipal(principal);
                // The log always carries a description; an empty builder gets a placeholder line.
                if(String.IsNullOrEmpty(builder.ToString()))
                {
                    builder.AppendLine("No Information of the change");
                }
                // The log attributes are taken from a fresh read of the stored profile values, so
                // they reflect the state after the save.
                VGProfileValueCollection processedProfileCollectionForLog = Controller.Connection.GetProfileValues(principal.RepositoryId);
                List<VGLogEntryAttribute> attributesForLog = GetAttributesNeedToBeSaveInTheLog(processedProfileCollectionForLog);
                VGLogEntry entry = VGLogEntry.GetLogEntryForUserModification(principal.Name, principal.RepositoryId, builder.ToString(), attributesForLog);
                Controller.WriteLogCore(entry, false);

            }

         

            return customAction;

           
        }

        /// <summary>
        /// Needs VGRolesID and VGCraftPrincipal parameters. The principal is re-read from the
        /// repository and changes apply to that copy. Membership roles go into SpecialRoles without
        /// a rights check. Other roles are loaded and checked with CheckGrantRoleToUser before
        /// being added to Roles. Roles already held are skipped and produce no log entry. The
        /// principal is saved once, and then the collected log entries are written.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionUser> GrantRoleToUser(VGICraftCustomAction<VGCraftCustomActionUser> customAction)
        {
            if (!customAction.ParamsEntry.HasParam(VGCraftFinderParamType.VGRolesID, VGCraftFinderParamType.VGCraftPrincipal))
            {
                throw new InvalidOperationException("This request needs VGRolesID and VGCraftPrincipal params");
            }

            List<VGRoleId> rolesid = customAction.ParamsEntry.Get<List<VGRoleId>>(VGCraftFinderParamType.VGRolesID);
            VGCraftPrincipal craftPrincipal = customAction.ParamsEntry.Get<VGCraftPrincipal>(VGCraftFinderParamType.VGCraftPrincipal);
            // Working on the stored record means roles the caller's object may have changed
            // locally are not what gets saved.
            VGIPrincipalInformation repositoryPrincipal = this.Controller.Connection.GetPrincipal(craftPrincipal.Principal.RepositoryId);
            VGCraftList<VGIApplicationInformation> applications = this.Controller.Connection.GetAllApplication(0, Int32.MaxValue);
            string userName = repositoryPrincipal.Name;
            string userId = repositoryPrincipal.RepositoryId;

            List<VGLogEntry> vgLogEntryList = new List<VGLogEntry>();



            VGRole vgRole = null;
            VGIRoleInformation roleInformation = null;

            foreach (VGRoleId role in rolesid)
            {
                // The application is looked up only to name it in the log. An unknown AppId leaves
                // the name empty but does not stop the grant.
                VGIApplicationInformation selectedApplication = applications.Find(new Predicate<VGIApplicationInformation>(delegate (VGIApplicationInformation x) { return x.Id == role.AppId; }));


                string applicationName = string.Empty;
                string applicationId = role.AppId.ToString();

                if (selectedApplication != null)
                {
                    applicationName = selectedApplication.Name;
                }

                // Membership roles are kept in SpecialRoles and logged under the membership role
                // name.
                if (role.IsMembershipRole)
                {
                    
                    List<VGRoleId> specialRoleIds = new List<VGRoleId>(repositoryPrincipal.SpecialRoles);
                    if (!specialRoleIds.Contains(role))
                    {
                        specialRoleIds.Add(role);
                        repositoryPrincipal.SpecialRoles = specialRoleIds.ToArray();

                        VGLogEntry vgLogEntry = VGLogEntry.GetLogEntryForRoleMemberAdded(userName,userId ,SR.MembershipRoleName, role.RoleId.ToString(), applicationName,applicationId);
                        vgLogEntryList.Add(vgLogEntry);
                    }
                }
                else
                {
                    // The rights check runs for every ordinary role, even one the user already
                    // holds, before the role list is touched.
                    roleInformation = this.Controller.Connection.GetRole(role.RoleId);

                    vgRole = new VGRole(roleInformation);
                    //As there is no account right on the role we don't use role application Id ...
                    this.Controller.Administration.CheckGrantRoleToUser(repositoryPrincipal, vgRole);

                    List<VGRoleId> roleIds = new List<VGRoleId>(repositoryPrincipal.Roles);

                    if (!roleIds.Contains(role))
                    {
                        roleIds.Add(role);
                        repositoryPrincipal.Roles = roleIds.ToArray();

                        VGLogEntry vgLogEntry = VGLogEntry.GetLogEntryForRoleMemberAdded(userName, userId, roleInformation.Name, role.RoleId.ToString(), applicationName, applicationId);
                        vgLogEntryList.Add(vgLogEntry);

                    }

                }

                
            }

            // All grants are saved in one update. The log entries are written only afterwards, so
            // no entry is written if the loop or the update throws.
            VGIPrincipalInformation updatedPrincipal = this.Controller.Connection.UpdatePrincipal(repositoryPrincipal);

            // Log entries are written in the order the roles were processed.
            vgLogEntryList.ForEach(delegate (VGLogEntry X) {
                this.Controller.WriteLogCore(X, false);
            });

            VGCraftPrincipal principalToSend = new VGCraftPrincipal(updatedPrincipal, null);
            
            customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetUser(principalToSend));
            return customAction;
        }

        /// <summary>
        /// Mirror of GrantRoleToUser for removal. Membership roles are removed from SpecialRoles,
        /// and ordinary roles are checked with CheckRevokeRoleToUser and removed from Roles. Roles
        /// the user does not hold are skipped silently. Unlike the grant path, each log entry is
        /// written inside the loop, before the single UpdatePrincipal call.
        /// </summary>
        private VGICraftCustomAction<VGCraftCustomActionUser> RevokeRoleToUser(VGICraftCustomAction<VGCraftCustomActionUser> customAction)
        {
            if (!customAction.ParamsEntry.HasParam(VGCraftFinderParamType.VGRolesID, VGCraftFinderParamType.VGCraftPrincipal))
            {
                throw new InvalidOperationException("This request needs VGRolesID and VGCraftPrincipal params");
            }

            List<VGRoleId> rolesid = customAction.ParamsEntry.Get<List<VGRoleId>>(VGCraftFinderParamType.VGRolesID);
            VGCraftPrincipal craftPrincipal = customAction.ParamsEntry.Get<VGCraftPrincipal>(VGCraftFinderParamType.VGCraftPrincipal);
            VGIPrincipalInformation repositoryPrincipal = this.Controller.Connection.GetPrincipal(craftPrincipal.Principal.RepositoryId);
            VGCraftList<VGIApplicationInformation> applications = this.Controller.Connection.GetAllApplication(0, Int32.MaxValue);
            string userName = repositoryPrincipal.Name;
            string userId = repositoryPrincipal.RepositoryId;


            List<VGRoleId> removedRoles = new List<VGRoleId>();

            VGRole vgRole = null;
            VGIRoleInformation roleInformation = null;

            foreach (VGRoleId role in rolesid)
            {
                VGIApplicationInformation selectedApplication = applications.Find(new Predicate<VGIApplicationInformation>(delegate (VGIApplicationInformation x) { return x.Id == role.AppId; }));


                string applicationName = string.Empty;
                string applicationId = role.AppId.ToString();

                if (selectedApplication != null)
                {
                    applicationName = selectedApplication.Name;
                }

                // A membership role is removed only if it is present in SpecialRoles. Otherwise
                // nothing is logged for it.
                if (role.IsMembershipRole)
                {
                    List<VGRoleId> specialRoleIds = new List<VGRoleId>(repositoryPrincipal.SpecialRoles);
                    if (specialRoleIds.Contains(role))
                    {
                        specialRoleIds.Remove(role);
                        repositoryPrincipal.SpecialRoles = specialRoleIds.ToArray();

                        removedRoles.Add(role);
                        VGLogEntry vgLogEntry = VGLogEntry.GetLogEntryForRoleMemberRemoved(userName, userId, SR.MembershipRoleName, role.RoleId.ToString(), applicationName, applicationId);
                        // Written immediately, not collected as in GrantRoleToUser.
                        Controller.WriteLogCore(vgLogEntry, false);
                    }
                }
                else
                {
                    
                   
                    roleInformation = this.Controller.Connection.GetRole(role.RoleId);

                    vgRole = new VGRole(roleInformation);
                    //As there is no account right on the role we don't use role application Id ...
                    this.Controller.Administration.CheckRevokeRoleToUser(repositoryPrincipal, vgRole);

                    List<VGRoleId> roleIds = new List<VGRoleId>(repositoryPrincipal.Roles);

                    if (roleIds.Contains(role))
                    {
                        roleIds.Remove(role);
                        repositoryPrincipal.Roles = roleIds.ToArray();

                        removedRoles.Add(role);
                        VGLogEntry vgLogEntry = VGLogEntry.GetLogEntryForRoleMemberRemoved(userName, userId,roleInformation.Name,role.RoleId.ToString(), applicationName, applicationId);
                        Controller.WriteLogCore(vgLogEntry, false); ;

                    }

                }


                
            }

            // The updated record returned by the repository is wrapped and returned to the caller.
            VGCraftPrincipal principalToSend = new VGCraftPrincipal(this.Controller.Connection.UpdatePrincipal(repositoryPrincipal), null);
            customAction.ParamsReturn.Set(VGCraftFinderSubParams.GetUser(principalToSend));
            return customAction;
        }



        /// <summary>
        /// Needs VGICredential, NewPassword and String parameters, where String carries the
        /// password answer. The credential's module must support question/answer or this throws.
        /// After a Success status for a name/password credential, the stored password claim is
        /// synchronized through SavePasswordInUser. The module's status is always returned.
        /// </summary>
        internal VGICraftCustomAction<VGCraftCustomActionUser> ChangePasswordByAnswer(VGICraftCustomAction<VGCraftCustomActionUser> customActionUser)
        {
            if(!customActionUser.ParamsEntry.HasParam(VGCraftFinderParamType.VGICredential, VGCraftFinderParamType.NewPassword, VGCraftFinderParamType.String))
            {
                throw new InvalidOperationException("This request do not have VGICredential , NewPassword or String  param");
            }


            VGICredential cred = customActionUser.ParamsEntry.Get<VGICredential>(VGCraftFinderParamType.VGICredential) as VGICredential;
            string newPassword = customActionUser.ParamsEntry.Get<string>(VGCraftFinderParamType.NewPassword) as string;
            string passwordAnswer = customActionUser.ParamsEntry.Get<string>(VGCraftFinderParamType.String) as string;

            
            
            // The module comes from the credential, not from a stored principal.
            VGIIdentityModule module = _controller.IdentityModuleManager.FindModuleByName(cred.VGModuleName);

            if (!(module is VGIIdentityModuleAnswerAndQuestion))
            {
                throw new InvalidOperationException("The module do not support VGIIdentityModuleAnswerAndQuestion option");
            }
            VGPasswordModificationStatus status = ((VGIIdentityModuleAnswerAndQuestion)module).ChangePasswordByAnswer(cred, passwordAnswer, newPassword);

            // Only the Success bit is tested, and only name/password credentials lead to storage
            // synchronization.
            if ( cred is VGNamePasswordCredential && (status & VGPasswordModificationStatus.Success) == VGPasswordModificationStatus.Success)
            {
                // The name is lower-cased, and for non-internal modules the module prefix is
                // stripped. Example: module "ext" and name "ext|Bob" give "ext|bob" and then
                // "bob".
                string userId = ((VGNamePasswordCredential)cred).Name.ToLowerInvariant();
                if (!module.IsInternalModule)
                {
                    userId = GetCustomIdentityUseridFromVGUserId(module.ModuleName, userId);
                }

                this.SavePasswordInUser(userId, newPassword, module);
            }
            
            customActionUser.ParamsReturn.Set(VGCraftFinderSubParams.GetVGPasswordModificationStatus(status));
            
            return customActionUser;
        }

        /// <summary>
        /// Records an authorization decision for an application. The secure token information is
        /// created if null and receives the principal, status, application id and name, and the
        /// application's current group and role selection modes. For an existing token, changed
        /// group and role selections are copied from the principal and logged. The token is saved
        /// through TokenHelper, and the transfer is cached together with the token data.
        /// </summary>
        internal VGCraftAuthorizationTransfer SaveAuthorizationTransfer(VGPrincipal vgPrincipal, VGTokenDetailsInformation tokenDetails, VGTokenSecureInformation tokenSecureInformation, VGIApplicationInformation app,bool isNewToken, VGAuthorizationStatus status, bool hasGroupChanged, bool hasRoleChanged)
        {
            VGCraftAuthorizationTransfer authorizationTransfer = new VGCraftAuthorizationTransfer(vgPrincipal, status, app);

           // A null secure-information object is replaced by a new one, so first-time callers do
           // not need to build it.
           if(tokenSecureInformation == null)
            {
                tokenSecureInformation = new VGTokenSecureInformation();
            }



            tokenSecureInformation.Principal = vgPrincipal;
            tokenSecureInformation.AuthorizationStatus = status;
            tokenSecureInformation.ApplicationId = app.Id;
            tokenSecureInformation.ApplicationName = app.Name;

            // A per-application selection entry is created on first use, so the indexer lookups
            // below always find one.
            if(!tokenSecureInformation.AuthorizationSelectionInformation.ContainsKey(app.Id))
            {
                tokenSecureInformation.AuthorizationSelectionInformation.Add(app.Id, new VGAuthorizationSelectionInformation());
            }
            tokenSecureInformation.AuthorizationSelectionInformation[app.Id].GroupSelectionMode = app.GroupSelectionMode;
            tokenSecureInformation.AuthorizationSelectionInformation[app.Id].RoleSelectionMode = app.RoleSelectionMode;

            // For a new token, selections are not copied or logged here; only the modes are
            // recorded.
            if (!isNewToken)
            {
                if (hasGroupChanged)
                {
                    // The principal's current Groups replace both ContextualGroupIds and the
                    // application's SelectedGroups.
                    List<VGGrantedGroup> lstSelectedContextualGroups = new List<VGGrantedGroup>(vgPrincipal.Groups);
                    List<Guid> selectedGroupsID = new List<Guid>();
                    lstSelectedContextualGroups.ForEach(delegate (VGGrantedGroup X) { selectedGroupsID.Add(X.Id); });


                    tokenSecureInformation.ContextualGroupIds.Clear();
                    tokenSecureInformation.ContextualGroupIds.AddRange(selectedGroupsID);
                   
                    tokenSecureInformation.AuthorizationSelectionInformation[app.Id].SelectedGroups.Clear();
                    tokenSecureInformation.AuthorizationSelectionInformation[app.Id].SelectedGroups.AddRange(selectedGroupsID);
                   

                   
                    string selectedGroupsForLog = string.Empty;

                    // The log text has one line per group in the form "DisplayName (Id)",
                    // separated with Environment.NewLine.
                    lstSelectedContextualGroups.ForEach(delegate (VGGrantedGroup X) {
                        selectedGroupsForLog += string.Format("{0} ({1}){2}", X.DisplayName, X.Id.ToString(), Environment.NewLine);

                    });

                  VGLogEntry ne=  VGLogEntry.GetLogEntryForAuthorizationUpdateByGroupSelection(vgPrincipal.Identity.Name, app.Name, selectedGroupsForLog);
                    this.Controller.WriteLogCore(ne, false);
                }

                // Role changes replace only the application's SelectedRoles. The role log uses a
                // literal "\r\n" line end.
                if (hasRoleChanged)
                {
                    List<VGGrantedRole> lstSelectedRoles = new List<VGGrantedRole>(vgPrincipal.Roles);
                    List<Guid> selectedRolesID = new List<Guid>();
                    lstSelectedRoles.ForEach(delegate (VGGrantedRole X) { selectedRolesID.Add(X.Id); });
                   
                    tokenSecureInformation.AuthorizationSelectionInformation[app.Id].SelectedRoles.Clear();
                    tokenSecureInformation.AuthorizationSelectionInformation[app.Id].SelectedRoles.AddRange(selectedRolesID);

                  
                  
                    string selectedRolesForLog = string.Empty;

                    lstSelectedRoles.ForEach(delegate (VGGrantedRole X) {
                        selectedRolesForLog += string.Format("{0} ({1})\r\n", X.Name, X.Id.ToString());

                    });

                    VGLogEntry ne = VGLogEntry.GetLogEntryForAuthorizationUpdateByRoleSelection(vgPrincipal.Identity.Name, app.Name, selectedRolesForLog);
                    this.Controller.WriteLogCore(ne, false);
                }

            }

            // The token is saved after the secure information has been modified, so it carries the
            // updated selections. The cache entry then uses the saved token's Data.
            VGToken token = this.Controller.TokenHelper.Save(vgPrincipal.Token, vgPrincipal.RepositoryId, tokenSecureInformation, tokenDetails, isNewToken);

            this.Controller.Cache.AuthorizationCache.Set(authorizationTransfer, token.Data);

            return authorizationTransfer;
            
        }

        /// <summary>
        /// Takes the status from secureInfo.AuthorizationStatus, so secureInfo must be non-null
        /// here. It is read before the main overload's null handling.
        /// </summary>
        internal VGCraftAuthorizationTransfer SaveAuthorizationTransfer(VGPrincipal vgPrincipal, VGTokenDetailsInformation tokenDetails, VGTokenSecureInformation tokenSecureInformation, VGIApplicationInformation app, bool isNewToken, bool hasGroupChanged, bool hasRoleChanged)
        {
            return this.SaveAuthorizationTransfer(vgPrincipal, tokenDetails, tokenSecureInformation, app, isNewToken, tokenSecureInformation.AuthorizationStatus, hasGroupChanged, hasRoleChanged);

        }
        /// <summary>
        /// Overload for saving without group or role changes. It also requires a non-null
        /// secureInfo.
        /// </summary>
        internal VGCraftAuthorizationTransfer SaveAuthorizationTransfer(VGPrincipal vgPrincipal, VGTokenDetailsInformation tokenDetails, VGTokenSecureInformation tokenSecureInformation, VGIApplicationInformation app, bool isNewToken)
        {
            return this.SaveAuthorizationTransfer(vgPrincipal, tokenDetails, tokenSecureInformation, app, isNewToken, false, false);

        }


        /// <summary>
        /// Role-only update: passes null for groups, so the group-selection steps are skipped.
        /// </summary>
        internal VGCraftAuthorizationTransfer UpdateAuthorizationForPrincipal(VGPrincipal principal, VGTokenDetailsInformation tokenDetails, VGTokenSecureInformation secureInfo, List<VGRoleId> selectedRoles)
        {
            return this.UpdateAuthorizationForPrincipal(principal, tokenDetails, secureInfo, null, selectedRoles);
        }
        /// <summary>
        /// Group-only update: passes null for roles, so the role-selection steps are skipped.
        /// </summary>
        internal VGCraftAuthorizationTransfer UpdateAuthorizationForPrincipal(VGPrincipal principal, VGTokenDetailsInformation tokenDetails, VGTokenSecureInformation secureInfo, List<VGContextualGroup> selectedGroups)
        {
            return this.UpdateAuthorizationForPrincipal(principal, tokenDetails, secureInfo, selectedGroups, null);
        }
        /// <summary>
        /// Applies a user's new group and/or role selection. ProcessAuthorizationForPrincipal sets
        /// the active flags. Selected groups and roles are then resolved against the principal's
        /// granted ones, ignoring unknown ids, and resolved roles are marked active. Role
        /// contextual flags are recomputed, and a new VGPrincipal is built with the updated roles.
        /// Finally the result is saved as a non-new token for the application in tokenDetails.
        /// </summary>
        internal VGCraftAuthorizationTransfer UpdateAuthorizationForPrincipal(VGPrincipal principal, VGTokenDetailsInformation tokenDetails, VGTokenSecureInformation secureInfo, List<VGContextualGroup> selectedContextualGroups, List<VGRoleId> selectedRoles)
        {
            List<VGGrantedRole> allInUseRoles = principal.AllRoles;
            
            // Run first, because the steps below rely on the IsActive flags it sets.
            ProcessAuthorizationForPrincipal(principal, tokenDetails, secureInfo, selectedContextualGroups, selectedRoles, allInUseRoles);




            // Only selected ids that match one of the principal's AllGroups are kept.
            List<VGGrantedGroup> lstSelectedContextualGroups = new List<VGGrantedGroup>();
            if (selectedContextualGroups!=null)
            {
                foreach (VGContextualGroup selectedGroup in selectedContextualGroups)
                {
                    VGGrantedGroup group = principal.AllGroups.Find(delegate (VGGrantedGroup x) { return x.Id == selectedGroup.Id; });
                    if (group != null)
                    {
                        lstSelectedContextualGroups.Add(group);
                    }
                }
            }
            
            // Matching roles are marked active again here, on top of what
            // ProcessAuthorizationForPrincipal did.
            List<VGGrantedRole> lstSelectedRoles = new List<VGGrantedRole>();
            if (selectedRoles != null)
            {
                foreach (VGRoleId roleId in selectedRoles)
                {
                    VGGrantedRole granted = allInUseRoles.Find(delegate (VGGrantedRole x) { return x.RoleId == roleId; });
                    if (granted != null)
                    {
                        lstSelectedRoles.Add(granted);
                        granted.IsActive = true;
                    }
                }

            }
            
            
            // The returned list is not used. The call is made for its effect of setting
            // IsContextual on every role in allInUseRoles.
            GetAllAvailableContextualRolesForSelectedContextualGroup(allInUseRoles, lstSelectedContextualGroups);
            // The rebuilt principal carries allInUseRoles with their updated flags, along with the
            // other properties of the incoming principal.
            VGPrincipal p = new VGPrincipal(principal.Token, principal.Identity, allInUseRoles.ToArray(), principal.RepositoryId, principal.SubIdentities, null, principal.MembershipPermission, principal.SpecialRole, principal.AllGroups, principal.ProfileValues.ProfileValuesOriginal, principal.AllContextualGroups, principal.GrantedApplications, principal.Claims);

            VGIApplicationInformation application = this.Controller.Connection.GetApplication(tokenDetails.AppId);
            // A change is reported only for a non-empty selection. Both null and an empty list
            // count as unchanged, so nothing is logged for them.
            bool hasGroupChanged = selectedContextualGroups != null && selectedContextualGroups.Count > 0;
            bool hasRoleChanged = selectedRoles != null && selectedRoles.Count > 0;
            return this.SaveAuthorizationTransfer(p, tokenDetails, secureInfo, application, false, hasGroupChanged, hasRoleChanged);
        }
        /// <summary>
        /// Resets IsContextual on every role, then sets it for user-granted roles and for roles
        /// supplied by the selected groups, and returns those roles. Example: R1 is user-granted,
        /// R2 comes from group G and R3 from group H. Selecting [G] returns [R1, R2], and R3 ends
        /// with IsContextual false.
        /// </summary>
        internal List<VGGrantedRole> GetAllAvailableContextualRolesForSelectedContextualGroup(List<VGGrantedRole> lstAllRoles, List<VGGrantedGroup> lstSelectedContextualGroups)
        {
            List<VGRoleId> lstRoleIdInSelectedContextualGroups = new List<VGRoleId>();

            // Groups with null Roles are skipped, and role ids are collected only once even when
            // several groups share them.
            foreach (VGGrantedGroup selectedGroup in lstSelectedContextualGroups)
            {
                if (selectedGroup.Roles == null) continue;
                foreach (VGRoleId roleID in selectedGroup.Roles)
                {
                    if(!lstRoleIdInSelectedContextualGroups.Contains(roleID))
                    {
                        lstRoleIdInSelectedContextualGroups.Add(roleID);
                    }
                }
            }

            // Reset first, so roles from groups selected earlier do not stay contextual.
            lstAllRoles.ForEach(delegate (VGGrantedRole x) { x.IsContextual = false; });


            List<VGGrantedRole> lstSelecteableRoles = new List<VGGrantedRole>();

            // User-granted roles are always selectable regardless of group selection.
            foreach (VGGrantedRole grantedRole in lstAllRoles)
            {
                if(grantedRole.IsUserGranted)
                {
                    grantedRole.IsContextual = true;
                    lstSelecteableRoles.Add(grantedRole);
                    continue;
                }

                if (lstRoleIdInSelectedContextualGroups.Contains(grantedRole.RoleId))
                {
                    grantedRole.IsContextual = true;
                    lstSelecteableRoles.Add(grantedRole);
                }
            }

            return lstSelecteableRoles;
        }

        /// <summary>
        /// Sets every role active exactly when it is user-granted. With a group selection, groups
        /// and contextual groups are deactivated and the selected contextual groups are activated.
        /// Their ActiveGroups ids activate granted groups, and roles from context-active groups are
        /// activated, including special roles. With a role selection, every role in
        /// principal.AllRoles is deactivated and only the selected ones are reactivated, so a role
        /// selection overrides the group-derived state.
        /// </summary>
        internal void ProcessAuthorizationForPrincipal(VGPrincipal principal, VGTokenDetailsInformation tokenDetails, VGTokenSecureInformation secureInfo, List<VGContextualGroup> selectedContextualGroups, List<VGRoleId> selectedRoles, List<VGGrantedRole> allRoles)
        {
            //Means User has unselected already selected role from Authorization Info window.
            allRoles.ForEach(delegate (VGGrantedRole X) { X.IsActive = X.IsUserGranted; });

            if (selectedContextualGroups != null)
            {

                //First : make the all group inactive
                principal.AllGroups.ForEach(delegate (VGGrantedGroup X) { X.IsActive = false; });
                // Every group and contextual group starts inactive, so groups selected earlier do
                // not stay active.
                principal.AllContextualGroups.ForEach(delegate (VGContextualGroup X) { X.IsActive = false; });
                
                //Second : Set the group status
                List<Guid> selectedContextualGroupIds = new List<Guid>();
                // Contextual groups are activated by their own Id. Granted groups are activated
                // below through the ActiveGroups lists.
                selectedContextualGroups.ForEach(delegate (VGContextualGroup X) { selectedContextualGroupIds.Add(X.Id); });
                principal.AllContextualGroups.ForEach(delegate (VGContextualGroup X) { X.IsActive = selectedContextualGroupIds.Contains(X.Id); });


                List<Guid> userSelectedGroupsIds = new List<Guid>();

                // Only granted groups listed in a selected contextual group's ActiveGroups become
                // active.
                selectedContextualGroups.ForEach(delegate (VGContextualGroup X) { userSelectedGroupsIds.AddRange(X.ActiveGroups); });
                principal.AllGroups.ForEach(delegate (VGGrantedGroup X) { X.IsActive = userSelectedGroupsIds.Contains(X.Id); });
               

               

                //Fifth : Mark the roles as active

                List<VGGrantedGroup> activatedGroups = principal.AllGroups.FindAll(delegate (VGGrantedGroup X) { return X.IsActiveOnContext; });


                // Distinct role ids from all groups reported active on context.
                List<VGRoleId> roleIds = new List<VGRoleId>();
                activatedGroups.ForEach(delegate (VGGrantedGroup X)
                {
                    X.Roles.ForEach(delegate (VGRoleId Y)
                    {
                        if (roleIds.Contains(Y))
                        {
                            return;
                        }
                        roleIds.Add(Y);
                    });
                });

                // Activates user-granted roles, plus non-user-granted roles whose RoleId comes
                // from an active group.
                allRoles.FindAll(delegate (VGGrantedRole X) { return (!X.IsUserGranted) ? roleIds.Contains(X.RoleId) : true; }).ForEach(delegate (VGGrantedRole X) { X.IsActive = true; });



                //Sixth : Mark the Special roles as active

                principal.SpecialRole.ForEach(delegate (VGGrantedRole x) { x.IsActive = false; });
                // Special roles are deactivated and then reactivated with the same rule as
                // ordinary roles.
                List<VGGrantedRole> SpecialRoleInContext = principal.SpecialRole.FindAll(delegate (VGGrantedRole X) { return (!X.IsUserGranted) ? roleIds.Contains(X.RoleId) : true; });

                foreach (VGGrantedRole item in principal.SpecialRole)
                {
                    if (SpecialRoleInContext.Contains(item))
                    {
                        item.IsActive = true;
                    }
                }
            }

            // Example: AllRoles R1 (user-granted), R2 and R3 with selection [R2]. Only R2 ends
            // active, even though R1 was user-granted.
            if (selectedRoles != null)
            {
                //If the Roles selection is availabe then first make all roles inactive
                principal.AllRoles.ForEach(delegate (VGGrantedRole X) { X.IsActive = false; });

                List<VGRoleId> vgRoleId = new List<VGRoleId>();
                selectedRoles.ForEach(delegate (VGRoleId X) { vgRoleId.Add(X); });


                principal.AllRoles.FindAll(delegate (VGGrantedRole X) { return (!X.IsActive && vgRoleId.Contains(X.RoleId)); }).ForEach(delegate (VGGrantedRole X) { X.IsActive = true; });
            }
        }

        /// <summary>
        /// Converts the module's attribute values into profile values for the user, then saves them
        /// without pushing them back to the module. It returns whether any profile value was
        /// written, and reports through needToUpdatePrincipal whether claims changed.
        /// </summary>
        internal bool SaveProfileOnAuthorization(VGIIdentityModule module, List<VGModuleProfileSyncContainer> moduleProfileSyncContainer, VGIPrincipalInformation user, out bool needToUpdatePrincipal, StringBuilder messageLog)
        {
            needToUpdatePrincipal = false;
            VGProfileValueCollection changedProfileValues = MoveModuleAttributeValuesToUserProfileValues(module, moduleProfileSyncContainer, user);

            return SaveProfileOnUpdatePrincipal(module, changedProfileValues, user, false, out needToUpdatePrincipal, messageLog);
        }


        /// <summary>
        /// Optionally pushes the profile values into module attributes, then moves them into
        /// claims, which reports needToUpdatePrincipal. Finally it saves the values with change
        /// text appended to messageLog and returns true only if something was written. messageLog
        /// is not passed by ref, so a null one is replaced only locally and its text does not reach
        /// the caller.
        /// </summary>
        internal bool SaveProfileOnUpdatePrincipal(VGIIdentityModule module, VGProfileValueCollection vgProfileValueCollection, VGIPrincipalInformation user, bool isProfileValueToModuleAttributeSyncRequired, out bool needToUpdatePrincipal,     StringBuilder messageLog)
        {
            if (messageLog == null)
            {
                messageLog = new StringBuilder();
            }

            needToUpdatePrincipal = false;

            //Need to save the module values
            if (isProfileValueToModuleAttributeSyncRequired)
            {
                // Runs only when requested. SaveProfileOnAuthorization passes false because its
                // values came from the module.
                MoveUserProfileValuesToModuleAttributeValues(module, vgProfileValueCollection, user);
            }
            // Claims are updated before the profile values are saved. The caller decides whether
            // to store the principal, based on needToUpdatePrincipal.
            MoveUserProfileValuesToClaims(user, module, vgProfileValueCollection, out needToUpdatePrincipal, ref messageLog);
            //Need to log the changes
            return SaveProfileValues(vgProfileValueCollection, user.RepositoryId, user.Name,ref messageLog);
        }
        
        /// <summary>
        /// Filters group-scoped profile values, meaning values with a non-empty GroupId. Such a
        /// value is kept only if the repository allows multi-user profiles, the group exists and
        /// supports them, and the attribute exists and supports multi profiles. User-level values
        /// are always kept. The collection passed in is modified and returned.
        /// </summary>
        private VGProfileValueCollection Check_CanSetProfileValues(VGProfileValueCollection vgProfileValueCollection)
        {
            VGCraftList<VGProfileAttributeInformation> allAttributes = this.Controller.Connection.GetAllProfileAttributes(0, int.MaxValue);

            
            List<VGProfileValue> valueToRemove = new List<VGProfileValue>();
            foreach (VGProfileValue profileValue in vgProfileValueCollection)
            {
                // Values with an empty GroupId are never inspected, so they always pass.
                if (profileValue.GroupId != Guid.Empty)
                {
                    if (!this.Controller.Repository.IsAllowedMultiUserProfile)
                    {
                        valueToRemove.Add(profileValue);
                    }
                    else
                    {
                        VGGroupInformation group = this.Controller.Connection.GetGroup(profileValue.GroupId);

                        if (group == null)
                        {
                            valueToRemove.Add(profileValue);
                        }
                        else
                        {
                            if (!group.IsMultiUserProfileSupported)
                            {
                                valueToRemove.Add(profileValue);
                            }
                            else
                            {
                                VGProfileAttributeInformation attribute = allAttributes.Find(delegate (VGProfileAttributeInformation x) { return x.Id == profileValue.PropertyAttributeId; });

                                if (attribute == null)
                                {
                                    valueToRemove.Add(profileValue);
                                }
                                else if (!attribute.IsMultiProfileSupported)
                                {
                                    valueToRemove.Add(profileValue);
                                }
                            }
                        }
                    }
                }
            }

            // Removal is deferred to a second loop so that the collection is not changed while the
            // first foreach is enumerating it.
            foreach (VGProfileValue value in valueToRemove)
            {
                vgProfileValueCollection.Remove(value);
            }

            return vgProfileValueCollection;
        }
        
        /// <summary>
        /// Convenience overload that discards the change text and the saved/not-saved result.
        /// </summary>
        internal void SaveProfileValues(VGProfileValueCollection vgProfileValueCollection, string userId, string username)
        {
            StringBuilder builder = new StringBuilder();
            SaveProfileValues(vgProfileValueCollection, userId, username, ref builder);
        }
        /// <summary>
        /// Writes only the values that PreparingSaveProfileValues reports as new or changed. It
        /// returns false, with no repository call, when there are none.
        /// </summary>
        internal bool SaveProfileValues(VGProfileValueCollection vgProfileValueCollection, string userId, string username,ref StringBuilder messageLog)
        {
           
            VGProfileValueCollection profileValuestoSave = this.PreparingSaveProfileValues(vgProfileValueCollection, userId, username, ref messageLog);
            if (0 < profileValuestoSave.Count)
            {
                this.Controller.Connection.SaveProfileValues(profileValuestoSave, userId);
                return true;
            }
            return false;
        }

        /// <summary>
        /// Appends one line per value. Image values are logged by name only, never by content.
        /// Updates include the old and new values via Convert.ToString, and a null value is
        /// rendered as an empty string.
        /// </summary>
        private void PrepareLogForProfileValueChanges(bool isNew,VGProfileValue newProfileItem,VGProfileValue oldProfileItem, ref StringBuilder messageLog)
        {
            if(isNew)
            {
                if(newProfileItem.PropertyDataType == VGProfileDataType.Image)
                {
                    messageLog.AppendLine(string.Format("New ProfileValue has been added with name: '{0}' and DataType: Image", newProfileItem.PropertyName));
                }
                else
                {
                    messageLog.AppendLine(string.Format("New ProfileValue has been added with name: '{0}' and value: '{1}'", newProfileItem.PropertyName, Convert.ToString(newProfileItem.PropertyValue)));
                }
            }
            else
            {
                if (newProfileItem.PropertyDataType == VGProfileDataType.Image)
                {
                    messageLog.AppendLine(string.Format("ProfileValue updated for attribute name: '{0}' and DataType: Image", newProfileItem.PropertyName));
                }
                else
                {
                    messageLog.AppendLine(string.Format("ProfileValue updated for attribute name: '{0}', oldValue: '{1}', NewValue: '{2}' ", newProfileItem.PropertyName, Convert.ToString(oldProfileItem.PropertyValue), Convert.ToString(newProfileItem.PropertyValue)));
                }
            }
        }
        /// <summary>
        /// Decides which values to write. The incoming collection is filtered first, then each
        /// value is compared with stored values by (GroupId, PropertyAttributeId). Missing values
        /// count as new. An image with a null value is saved and logged as new. A non-null value
        /// that is not equal to the stored one is an update. Equal values and null non-image values
        /// are skipped. Example: stored Phone "1" with incoming "2" is an update, while incoming
        /// "1" is skipped.
        /// </summary>
        internal VGProfileValueCollection PreparingSaveProfileValues(VGProfileValueCollection vgProfileValueCollection, string userId, string username, ref StringBuilder messageLog)
        {
            VGProfileValueCollection profileValuestoSave = new VGProfileValueCollection();
            VGProfileValueCollection profileValuesreadyToSave = Check_CanSetProfileValues(vgProfileValueCollection);

            VGProfileValueCollection currentProfileValues = this.Controller.Connection.GetProfileValues(userId);

            if(messageLog == null)
            {
                messageLog = new StringBuilder();
            }

            // When the user has no stored values, every filtered value is saved and logged as new,
            // including values whose PropertyValue is null.
            if (currentProfileValues.Count == 0)
            {
                profileValuestoSave = profileValuesreadyToSave;
                foreach (VGProfileValue item in profileValuestoSave)
                {
                    PrepareLogForProfileValueChanges(true,item,null,ref messageLog);
                }
            }
            else
            {
                VGProfileValue existingValue = null;


                foreach (VGProfileValue profileValuereadyValue in profileValuesreadyToSave)
                {
                    // The lookup key includes GroupId, so the same attribute can hold separate
                    // values per group.
                    if(currentProfileValues.Contains(profileValuereadyValue.GroupId, profileValuereadyValue.PropertyAttributeId))
                    {
                        existingValue = currentProfileValues.GetValue(profileValuereadyValue.GroupId, profileValuereadyValue.PropertyAttributeId);

                        // A key that reports present but yields no value is treated as new.
                        if (existingValue != null)
                        {
                            // A null image value is still saved, which clears the stored image.
                            if (profileValuereadyValue.PropertyDataType == VGProfileDataType.Image && profileValuereadyValue.PropertyValue == null)
                            {
                                profileValuestoSave.Add(profileValuereadyValue);
                                PrepareLogForProfileValueChanges(true, profileValuereadyValue,null, ref messageLog);
                            }
                            else if(profileValuereadyValue.PropertyValue != null && !profileValuereadyValue.Equals(existingValue))
                            {
                                profileValuestoSave.Add(profileValuereadyValue);
                                PrepareLogForProfileValueChanges(false, profileValuereadyValue,existingValue,ref messageLog);
                            }
                        }
                        else
                        {
                            profileValuestoSave.Add(profileValuereadyValue);
                            PrepareLogForProfileValueChanges(true, profileValuereadyValue,null, ref messageLog);
                        }
                    }
                    else
                    {
                        profileValuestoSave.Add(profileValuereadyValue);
                        PrepareLogForProfileValueChanges(true, profileValuereadyValue,null, ref messageLog);
                    }
                }
            }
            
            return profileValuestoSave;
        }
        /// <summary>
        /// Both arguments must be non-null. Stored values that are mapped to an attribute of the
        /// named module take that attribute's IsReadOnly flag. Unmapped values keep the flag they
        /// were loaded with, and with no stored values or no module attributes the list is returned
        /// as read.
        /// </summary>
        internal VGProfileValueCollection GetProfileValues(string userId, string moduleName)
        {
            VGArgumentValidation.CheckForNullReference(userId, "userId");
            VGArgumentValidation.CheckForNullReference(moduleName, "moduleName");

            VGProfileValueCollection profileValues = null;



            profileValues = this.Controller.Connection.GetProfileValues(userId);

            // Module attributes are fetched only when the user has at least one stored value.
            if (0 < profileValues.Count)
            {
                List<VGIdentityModuleProfileAttribute> allModuleProfileAttribute = this.Controller.ModuleHelper.GetAllModuleProfileAttributes(moduleName);
                if (0 < allModuleProfileAttribute.Count)
                {
                    VGModuleMappedProfileInformation mappedProfile;
                    List<VGModuleMappedProfileInformation> mappedProfiles = this.Controller.ModuleHelper.GetAllModuleProfileMappedAttributes(moduleName);

                    VGIdentityModuleProfileAttribute moduleAttribute;
                    foreach (VGProfileValue profileValue in profileValues)
                    {
                        // The mapping links a profile attribute id to a module attribute id, and
                        // the read-only flag is taken from that module attribute.
                        mappedProfile = mappedProfiles.Find(delegate (VGModuleMappedProfileInformation x) { return x.VGProfileAttributeId == profileValue.PropertyAttributeId; });
                        if (mappedProfile != null)
                        {
                            moduleAttribute = allModuleProfileAttribute.Find(delegate (VGIdentityModuleProfileAttribute x) { return x.Id == mappedProfile.ModuleProfileAttributeId; });
                            profileValue.IsReadOnly = moduleAttribute.IsReadOnly;
                        }
                    }
                }
            }

            return profileValues;
        }
        /// <summary>
        /// Strips a leading "moduleName|" prefix from a user id. Example: module "Ext" with id
        /// "Ext|jdoe" gives Substring "|jdoe", which becomes "jdoe" after TrimStart. An id without
        /// the prefix is returned unchanged. TrimStart removes every leading '|', so "Ext||x"
        /// becomes "x".
        /// </summary>
        private string GetCustomIdentityUseridFromVGUserId(string moduleName, string userId)
        {
            string identityId = userId;
            // StartsWith with a string argument is case-sensitive, so the prefix must match the
            // module name's case.
            if (identityId.StartsWith(moduleName + "|"))
            {
                identityId = identityId.Substring(moduleName.Length).TrimStart(new char[] { '|' });
            }

            return identityId;
        }

        /// <summary>
        /// Decides whether the role selection made for the source application
        /// (secureInfo.ApplicationId) can carry over to a target application. If it can, the
        /// target's roles are activated and recorded and Success is returned. Otherwise a stored
        /// target selection is restored, or the mode rules are checked and _roleSelectionInvalid is
        /// returned when the user must pick.
        /// </summary>
        internal VGAuthorizationStatus SetAuthorizationStatusForTargetAppForRole(VGTokenSecureInformation secureInfo, VGIApplicationInformation targetApplication, List<VGGrantedRole> targetGrantedRoles)
        {
            // A target without role selection, or with no granted roles, needs no choice.
            if(targetApplication.RoleSelectionMode == VGRoleSelectionMode.None)
            {
                return VGAuthorizationStatus.Success;
            }

            if(targetGrantedRoles.Count == 0)
            {
                return VGAuthorizationStatus.Success;
            }
            
            // The source application's entry is read without a presence check, so it must already
            // be stored in the secure information.
            List<Guid> sourceSelectedRolesId = secureInfo.AuthorizationSelectionInformation[secureInfo.ApplicationId].SelectedRoles;
            VGRoleSelectionMode source_roleSelectionMode = secureInfo.AuthorizationSelectionInformation[secureInfo.ApplicationId].RoleSelectionMode;

            List<Guid> targetActiveRoles = new List<Guid>();
            targetGrantedRoles.ForEach(delegate (VGGrantedRole X) { targetActiveRoles.Add(X.Id); });


            // Direct carry-over needs a non-empty source selection whose ids are all among the
            // target's granted roles. Example: source [R1] and target granted R1 and R2 activates
            // R1. Source [R1, R9] falls through because R9 is missing.
            if (0 < sourceSelectedRolesId.Count && sourceSelectedRolesId.TrueForAll(delegate (Guid X) { return targetActiveRoles.Exists(delegate (Guid Y) { return Y == X; }); }))
            {
                targetGrantedRoles.ForEach(delegate (VGGrantedRole X) {
                    if (sourceSelectedRolesId.Contains(X.Id))
                    {
                        X.IsActive = true;
                    }
                });
                // The carried selection is recorded under the target application together with the
                // target's mode.
                if(!secureInfo.AuthorizationSelectionInformation.ContainsKey(targetApplication.Id))
                {
                    secureInfo.AuthorizationSelectionInformation.Add(targetApplication.Id, new VGAuthorizationSelectionInformation());
                }
                secureInfo.AuthorizationSelectionInformation[targetApplication.Id].RoleSelectionMode = targetApplication.RoleSelectionMode;
                secureInfo.AuthorizationSelectionInformation[targetApplication.Id].SelectedRoles = sourceSelectedRolesId;

                return VGAuthorizationStatus.Success;

            }

           // A selection stored earlier for the target wins over the mode checks: the target's
           // roles are activated exactly as last selected.
           if(secureInfo.AuthorizationSelectionInformation.ContainsKey(targetApplication.Id))
           {
                List<Guid> lastSelectedRoles = secureInfo.AuthorizationSelectionInformation[targetApplication.Id].SelectedRoles;

                secureInfo.AuthorizationSelectionInformation[targetApplication.Id].RoleSelectionMode = targetApplication.RoleSelectionMode;
                secureInfo.AuthorizationSelectionInformation[targetApplication.Id].SelectedRoles = lastSelectedRoles;

               targetGrantedRoles.ForEach(delegate (VGGrantedRole X) { X.IsActive = lastSelectedRoles.Contains(X.Id); });

                return VGAuthorizationStatus.Success;
            }

            // Target roles whose id was selected in the source application count as the user's
            // current roles for the mode checks below.
            List<VGGrantedRole> targetUserActiveRoles = targetGrantedRoles.FindAll(delegate (VGGrantedRole X) { return sourceSelectedRolesId.Contains(X.Id); });

            if(secureInfo.AuthorizationSelectionInformation.ContainsKey(targetApplication.Id) && secureInfo.AuthorizationSelectionInformation[targetApplication.Id].RoleSelectionMode != VGRoleSelectionMode.None)
            {
                targetUserActiveRoles = targetGrantedRoles.FindAll(delegate (VGGrantedRole X) { return secureInfo.AuthorizationSelectionInformation[targetApplication.Id].SelectedRoles.Contains(X.Id); });

            }


            // Single-role target. With a None source, it is invalid when more than one role is
            // granted, because one role cannot be chosen automatically. With any other source
            // mode, exactly one carried role is required. Example: source [R1, R5] with target
            // granted R1 and R2 carries [R1], so the result is Success.
            if (targetApplication.RoleSelectionMode == VGRoleSelectionMode.Single)
            {
                if (source_roleSelectionMode == VGRoleSelectionMode.None)
                {
                    if (1 < targetGrantedRoles.Count)
                    {
                        return _roleSelectionInvalid;
                    }
                }
                else if (source_roleSelectionMode == VGRoleSelectionMode.Single)
                {

                    if (1 != targetUserActiveRoles.Count)
                    {
                        return _roleSelectionInvalid;
                    }
                    if (1 < targetUserActiveRoles.Count)
                    {
                        return _roleSelectionInvalid;
                    }
                }
                else if (source_roleSelectionMode == VGRoleSelectionMode.Multiple)
                {
                    if (1 != targetUserActiveRoles.Count)
                    {
                        return _roleSelectionInvalid;
                    }



                }
                else if (source_roleSelectionMode == VGRoleSelectionMode.Custom)
                {
                    if (1 != targetUserActiveRoles.Count)
                    {
                        return _roleSelectionInvalid;
                    }
                  
                }
            }
            else if (targetApplication.RoleSelectionMode == VGRoleSelectionMode.Multiple)
            {
                // Multiple-role target. A None or Single source is invalid when more than one role
                // is granted. In every case at least one carried role is then required. Example:
                // target granted only R1 with nothing selected in the source carries none, so the
                // result is _roleSelectionInvalid.
                if (source_roleSelectionMode == VGRoleSelectionMode.None)
                {
                    if (1 < targetGrantedRoles.Count)
                    {
                        return _roleSelectionInvalid;
                    }
                }
                else if (source_roleSelectionMode == VGRoleSelectionMode.Single)
                {
                    if (1 < targetGrantedRoles.Count)
                    {
                        return _roleSelectionInvalid;
                    }
                }
                else if (source_roleSelectionMode == VGRoleSelectionMode.Custom)
                {
                    if (targetGrantedRoles.Count == 0)
                    {
                        return _roleSelectionInvalid;
                    }
                }

                if (targetUserActiveRoles.Count == 0)
                {
                    return _roleSelectionInvalid;
                }
            }

            return VGAuthorizationStatus.Success;
        }

        /// <summary>
        /// Group counterpart of SetAuthorizationStatusForTargetAppForRole. It succeeds at once when
        /// the target uses no group selection or offers no contextual groups. Otherwise it carries
        /// over the source's contextual group ids, restores a selection stored for the target, or
        /// checks the mode rules, returning GroupSelectionInvalid|InProgress when the user must
        /// pick.
        /// </summary>
        internal VGAuthorizationStatus SetAuthorizationStatusForTargetApp(VGTokenSecureInformation secureInfo, VGIApplicationInformation targetApplication, List<VGContextualGroup> targetContextualGroups, List<VGGrantedRole> targetGrantedRoles)
        {
            if(targetApplication.GroupSelectionMode != VGGroupSelectionMode.None) //Target App uses group....
            {

                if (targetContextualGroups.Count == 0)
                {
                    return VGAuthorizationStatus.Success;
                }

                // Distinct ids of the granted groups that sit under any of the target's contextual
                // groups.
                List<Guid> targetContextualActiveGroups = new List<Guid>();
                targetContextualGroups.ForEach(delegate (VGContextualGroup X) { X.ActiveGroups.ForEach(delegate (Guid Y) { if (!targetContextualActiveGroups.Contains(Y)) { targetContextualActiveGroups.Add(Y); } }); });

              
              // TrueForAll is true for an empty list, so a token with no ContextualGroupIds always
              // takes this branch, returns Success and marks no group active.
              if(secureInfo.ContextualGroupIds.TrueForAll(delegate(Guid X) { return  targetContextualActiveGroups.Exists(delegate (Guid Y) { return Y == X; }); } ))
                {
                    targetContextualGroups.ForEach(delegate (VGContextualGroup X) { X.ActiveGroups.ForEach(delegate (Guid Y) { if (secureInfo.ContextualGroupIds.Contains(Y)) { X.IsActive = true; } }); });

                    if (!secureInfo.AuthorizationSelectionInformation.ContainsKey(targetApplication.Id))
                    {
                        secureInfo.AuthorizationSelectionInformation.Add(targetApplication.Id, new VGAuthorizationSelectionInformation());
                    }

                    secureInfo.AuthorizationSelectionInformation[targetApplication.Id].GroupSelectionMode = targetApplication.GroupSelectionMode;
                    secureInfo.AuthorizationSelectionInformation[targetApplication.Id].SelectedGroups = secureInfo.ContextualGroupIds;

                    
                    return VGAuthorizationStatus.Success;
                }
                // Restoring a stored target selection also overwrites ContextualGroupIds.
                // Contextual groups are matched by their own Id here, whereas the branch above
                // matches them through ActiveGroups.
                if (secureInfo.AuthorizationSelectionInformation.ContainsKey(targetApplication.Id))
                {
                    List<Guid> lastSelectedContextualGroups = secureInfo.AuthorizationSelectionInformation[targetApplication.Id].SelectedGroups;

                    secureInfo.ContextualGroupIds = lastSelectedContextualGroups;
                    secureInfo.AuthorizationSelectionInformation[targetApplication.Id].GroupSelectionMode = targetApplication.GroupSelectionMode;
                    secureInfo.AuthorizationSelectionInformation[targetApplication.Id].SelectedGroups = lastSelectedContextualGroups;

                    targetContextualGroups.ForEach(delegate (VGContextualGroup X) { X.IsActive = lastSelectedContextualGroups.Contains(X.Id); });

                    return VGAuthorizationStatus.Success;
                }

                // The source application's entry is read without a presence check, so it must
                // already be stored.
                List<Guid> sourceSelectedGroupsId = secureInfo.AuthorizationSelectionInformation[secureInfo.ApplicationId].SelectedGroups;

                VGGroupSelectionMode source_groupSelectionMode = secureInfo.AuthorizationSelectionInformation[secureInfo.ApplicationId].GroupSelectionMode;


                // Target contextual groups whose own id was selected in the source application
                // count as the current selection for the checks below.
                List<VGContextualGroup> targetUserActiveAssignedGroups = targetContextualGroups.FindAll(delegate (VGContextualGroup X) { return sourceSelectedGroupsId.Contains(X.Id); });

                if (secureInfo.AuthorizationSelectionInformation.ContainsKey(targetApplication.Id) && secureInfo.AuthorizationSelectionInformation[targetApplication.Id].GroupSelectionMode != VGGroupSelectionMode.None)
                {
                    targetUserActiveAssignedGroups = targetContextualGroups.FindAll(delegate (VGContextualGroup X) { return secureInfo.AuthorizationSelectionInformation[targetApplication.Id].SelectedGroups.Contains(X.Id); });

                }

                // Single-group target: same rules as for roles. A None source allows at most one
                // contextual group; other source modes need exactly one carried group.
                if (targetApplication.GroupSelectionMode == VGGroupSelectionMode.Single)
                {
                    if (source_groupSelectionMode == VGGroupSelectionMode.None)
                    {
                        if (1 < targetContextualGroups.Count)
                        {
                            return VGAuthorizationStatus.GroupSelectionInvalid | VGAuthorizationStatus.InProgress;
                        }
                    }
                    else if (source_groupSelectionMode == VGGroupSelectionMode.Single)
                    {

                        if (1 != targetUserActiveAssignedGroups.Count)
                        {
                            return VGAuthorizationStatus.GroupSelectionInvalid | VGAuthorizationStatus.InProgress;
                        }
                        if (1 < targetUserActiveAssignedGroups.Count)
                        {
                            return VGAuthorizationStatus.GroupSelectionInvalid | VGAuthorizationStatus.InProgress;
                        }
                    }
                    else if (source_groupSelectionMode == VGGroupSelectionMode.Multiple)
                    {
                        if (1 != targetUserActiveAssignedGroups.Count)
                        {
                            return VGAuthorizationStatus.GroupSelectionInvalid | VGAuthorizationStatus.InProgress;
                        }



                    }
                    else if (source_groupSelectionMode == VGGroupSelectionMode.Custom)
                    {
                        if (1 != targetUserActiveAssignedGroups.Count)
                        {
                            return VGAuthorizationStatus.GroupSelectionInvalid | VGAuthorizationStatus.InProgress;
                        }
                    }
                }
                else if (targetApplication.GroupSelectionMode == VGGroupSelectionMode.Multiple)
                {
                    // Multiple-group target. A None or Single source is invalid with more than one
                    // contextual group. A Custom source is invalid when it selected nothing.
                    if (source_groupSelectionMode == VGGroupSelectionMode.None)
                    {
                        if (1 < targetContextualGroups.Count)
                        {
                            return VGAuthorizationStatus.GroupSelectionInvalid | VGAuthorizationStatus.InProgress;
                        }
                    }
                    else if (source_groupSelectionMode == VGGroupSelectionMode.Single)
                    {
                        if (1 < targetContextualGroups.Count)
                        {
                            return VGAuthorizationStatus.GroupSelectionInvalid | VGAuthorizationStatus.InProgress;
                        }
                    }
                    else if (source_groupSelectionMode == VGGroupSelectionMode.Custom)
                    {
                        if (sourceSelectedGroupsId.Count == 0)
                        {
                            return VGAuthorizationStatus.GroupSelectionInvalid | VGAuthorizationStatus.InProgress;
                        }
                    }

                    // Whatever the source mode, a Multiple target needs at least one carried
                    // contextual group.
                    if (targetUserActiveAssignedGroups.Count == 0)
                    {
                        return VGAuthorizationStatus.GroupSelectionInvalid | VGAuthorizationStatus.InProgress;
                    }
                }
            }
           

            return VGAuthorizationStatus.Success;
        }

        /// <summary>
        /// Builds the contextual groups for an application from the user's granted groups. Only
        /// directly assigned groups with at least one role in appId are considered. A contextual
        /// group gets its own entry. A non-contextual group is attributed to its nearest contextual
        /// ancestor among the user's groups, and its id is added to that ancestor's ActiveGroups.
        /// Example: user in Team, whose parent Dept is contextual, yields [Dept] with ActiveGroups
        /// [Team].
        /// </summary>
        internal List<VGContextualGroup> GetContextualGroup(Guid appId, List<VGGrantedGroup> allGroupOfUser, VGGroupSelectionDisplayMode groupSelectionMode)
        {
            Dictionary<Guid, VGContextualGroup> ctxGroupDic = new Dictionary<Guid, VGContextualGroup>();

            // Groups reached only through inheritance are not starting points; they are visited
            // only as ancestors.
            List<VGGrantedGroup> directAssinedGroups = allGroupOfUser.FindAll(delegate (VGGrantedGroup X) { return X.IsUserAssign; });

            foreach (VGGrantedGroup directAssignedGroup in directAssinedGroups)
            {
                if(directAssignedGroup.Roles.Count == 0)
                {
                    continue;
                }

                // Groups without roles for this application are skipped, so they never produce a
                // contextual group for it.
                bool hasRolesToCurrentApplication = directAssignedGroup.Roles.Exists(delegate (VGRoleId X) { return X.AppId == appId; });

                if(!hasRolesToCurrentApplication)
                {
                    continue;
                }

                // The dictionary keyed by group id ensures each contextual group appears once,
                // even when several direct groups lead to it.
                if (directAssignedGroup.IsContextual)
                {
                    if(!ctxGroupDic.ContainsKey(directAssignedGroup.Id))
                    {
                        ctxGroupDic.Add(directAssignedGroup.Id, new VGContextualGroup(directAssignedGroup, groupSelectionMode));
                    }
                    continue;
                }

                // Walks up ParentId through the user's own groups until a contextual ancestor is
                // found or the chain leaves those groups.
                Guid parentGroupId = directAssignedGroup.ParentId;

                VGGrantedGroup parent = null;
                while(true)
                {
                    parent = allGroupOfUser.Find(delegate (VGGrantedGroup X) { return X.Id == parentGroupId; });

                    // No contextual ancestor among the user's groups: the direct group is flagged
                    // as outside any contextual tree and contributes no entry.
                    if(parent == null)
                    {
                        directAssignedGroup.InContextualTree = false;
                        break;
                    }

                    // The first contextual ancestor wins; any contextual groups higher up the
                    // chain are not visited.
                    if(parent.IsContextual)
                    {
                        if(!ctxGroupDic.ContainsKey(parent.Id))
                        {
                            ctxGroupDic.Add(parent.Id, new VGContextualGroup(parent, groupSelectionMode));
                        }
                        ctxGroupDic[parent.Id].ActiveGroups.Add(directAssignedGroup.Id);
                        break;
                    }

                    parentGroupId = parent.ParentId;
                }
            }

            return new List<VGContextualGroup>(ctxGroupDic.Values);
        }


        /// <summary>
        /// Activates exactly the granted groups listed in the ActiveGroups of active contextual
        /// groups, and deactivates every other granted group.
        /// </summary>
        private void MarkActiveContextualGroup(List<VGGrantedGroup> allGroupOfUser, List<VGContextualGroup> ctxGroupsList)
        {
            List<Guid> markedActiveContextualGroups = new List<Guid>();
            ctxGroupsList.ForEach(delegate (VGContextualGroup X)
            {
                X.ActiveGroups.ForEach(delegate (Guid Y)
                {
                    if (X.IsActive && !markedActiveContextualGroups.Contains(Y))
                    {
                        markedActiveContextualGroups.Add(Y);
                    }
                });
            });


            // Overwrites IsActive on every granted group, so earlier flags do not survive.
            allGroupOfUser.ForEach(delegate (VGGrantedGroup X) { X.IsActive = markedActiveContextualGroups.Contains(X.Id); });
        }


        /// <summary>
        /// Sets contextual group activity according to the application's group selection mode, then
        /// propagates it to the granted groups. An invalid selection returns before propagation,
        /// leaving the granted groups' flags untouched.
        /// </summary>
        internal VGAuthorizationStatus MarkActiveForGroups(VGIApplicationInformation application, List<VGGrantedGroup> allGroupOfUser, List<VGContextualGroup> ctxGroupsList)
        {
            switch (application.GroupSelectionMode)
            {
                // Without group selection every contextual group applies.
                case VGGroupSelectionMode.None:
                    ctxGroupsList.ForEach(delegate (VGContextualGroup X) { X.IsActive = true; });
                    break;
                // A single contextual group is selected automatically. Otherwise exactly one must
                // already be active. Example: three groups with none active gives 0 active, which
                // is invalid.
                case VGGroupSelectionMode.Single:
                    if (0 < ctxGroupsList.Count)
                    {
                        if (ctxGroupsList.Count == 1)
                        {
                            ctxGroupsList[0].IsActive = true;
                        }

                        if (1 != ctxGroupsList.FindAll(delegate (VGContextualGroup X) { return X.IsActive; }).Count)
                        {
                            return _groupSelectionInvalid;
                        }
                    }
                    break;
                // At least one contextual group must already be active when any exist. Nothing is
                // selected automatically.
                case VGGroupSelectionMode.Multiple:
                    if (0 < ctxGroupsList.Count)
                    {
                        if (ctxGroupsList.FindAll(delegate (VGContextualGroup X) { return X.IsActive; }).Count == 0)
                        {
                            return _groupSelectionInvalid;
                        }
                    }
                    break;
                // Custom mode activates every contextual group, like None.
                case VGGroupSelectionMode.Custom:
                    if (0 < ctxGroupsList.Count)
                    {
                      
                        ctxGroupsList.ForEach(delegate (VGContextualGroup X) { X.IsActive = true; });
                    }
                    break;
            }

            // Reached only on success, so granted groups change only for a valid selection.
            this.MarkActiveContextualGroup(allGroupOfUser, ctxGroupsList);

            return VGAuthorizationStatus.Success;
        }

        /// <summary>
        /// When the application uses group selection, roles that are not user-granted are first
        /// recomputed from the groups active on context. The role selection mode then applies. None
        /// activates every role, including ones the group step left inactive. Single auto-selects a
        /// sole role and otherwise requires exactly one active. Multiple requires at least one
        /// active when roles exist. Custom leaves the flags as they are.
        /// </summary>
        internal VGAuthorizationStatus MarkActiveForRoles(VGIApplicationInformation application, List<VGGrantedGroup> allGroupOfUser, List<VGGrantedRole> rolesFinalize)
        {

            // The group-derived step must run before the mode switch, because the Single and
            // Multiple counts read the flags it sets.
            if(application.GroupSelectionMode != VGGroupSelectionMode.None)
            {
                MarkActiveForRolesWhenGroupSelectionMode(allGroupOfUser, rolesFinalize);
            }

            switch (application.RoleSelectionMode)
            {
                case VGRoleSelectionMode.None:
                   
                        rolesFinalize.ForEach(delegate (VGGrantedRole X) { X.IsActive = true; });
                    
                    break;
                case VGRoleSelectionMode.Single:
                    if (0 < rolesFinalize.Count)
                    {
                        if (rolesFinalize.Count == 1)
                        {
                            rolesFinalize[0].IsActive = true;
                        }

                        if (1 != rolesFinalize.FindAll(delegate (VGGrantedRole X) { return X.IsActive; }).Count)
                        {
                            return _roleSelectionInvalid;
                        }
                    }
                    break;
                case VGRoleSelectionMode.Multiple:
                    if (0 < rolesFinalize.Count)
                    {
                        if (rolesFinalize.FindAll(delegate (VGGrantedRole X) { return X.IsActive; }).Count == 0)
                        {
                            return _roleSelectionInvalid;
                        }
                    }
                    break;
                case VGRoleSelectionMode.Custom:
                    break;
            }

            return VGAuthorizationStatus.Success;
        }

        /// <summary>
        /// Deactivates every role that is not user-granted, then reactivates those whose RoleId
        /// comes from a group active on context. User-granted roles keep their current flag.
        /// </summary>
        private void MarkActiveForRolesWhenGroupSelectionMode(List<VGGrantedGroup> allGroupOfUser, List<VGGrantedRole> rolesFinalize)
        {
            List<VGGrantedRole> specialRoles = rolesFinalize.FindAll(delegate (VGGrantedRole X) { return !X.IsUserGranted; });
            specialRoles.ForEach(delegate (VGGrantedRole X) { X.IsActive = false; });

            // Only groups reporting IsActiveOnContext contribute roles.
            List<VGGrantedGroup> activatedGroups = allGroupOfUser.FindAll(delegate (VGGrantedGroup X) { return X.IsActiveOnContext; });


            List<VGRoleId> roleIds = new List<VGRoleId>();
            activatedGroups.ForEach(delegate (VGGrantedGroup X)
            {
                X.Roles.ForEach(delegate (VGRoleId Y)
                {
                    if (roleIds.Contains(Y))
                    {
                        return;
                    }
                    roleIds.Add(Y);
                });
            });

            specialRoles.FindAll(delegate (VGGrantedRole X) { return (!X.IsUserGranted) ? roleIds.Contains(X.RoleId) : true; }).ForEach(delegate (VGGrantedRole X) { X.IsActive = true; });
        }

        /// <summary>
        /// Keeps the stored-password claim in step with the module's AllowGetPassword flag. Modules
        /// without password storage cause no action. The principal is loaded by userId. When
        /// storage is allowed, the claim is added, or updated only when the stored text differs
        /// under an invariant-culture comparison. When storage is not allowed, an existing claim is
        /// removed. Logging and UpdatePrincipal happen only after a modification.
        /// </summary>
        internal void SavePasswordInUser(string userId, string newPassword, VGIIdentityModule module)
        {
            if (!(module is VGIIdentityModulePasswordStorage))
            {
                return;
            }

            VGIIdentityModulePasswordStorage storageModule = (VGIIdentityModulePasswordStorage)module;
            bool isModified = false;

            // The principal is re-read here, so the caller's objects are not modified.
            VGIPrincipalInformation principal = this.Controller.Connection.GetPrincipal(userId);

            VGClaimSet claims = principal.Claims;

            // Adding the claim always counts as a modification. An existing claim counts only when
            // its stored text differs from the new password.
            if (storageModule.AllowGetPassword)
            {
                if (!claims.ContainsKey("VG_PasswordStorage"))
                {
                    claims.SetClaim(new VGIdentityPasswordStorageClaim());
                    claims.SavePassword(newPassword);
                    isModified = true;
                }
                else if (!claims.GetPasswordStorage().Equals(newPassword, StringComparison.InvariantCulture))
                {
                    claims.SavePassword(newPassword);
                    isModified = true;
                }
            }
            else
            {
                // Removing a leftover claim also counts as a modification, so a module that
                // stopped allowing stored passwords clears it at the next password change.
                if (claims.ContainsKey("VG_PasswordStorage"))
                {
                    claims.Remove("VG_PasswordStorage");
                    isModified = true;
                }
            }

            // The log entry is written before the principal is updated.
            if (isModified)
            {
                this.Controller.WriteLog(VGLogEntry.GetLogEntryForPasswordModification(principal.Name, principal.RepositoryId));

                this.Controller.Connection.UpdatePrincipal(principal);
            }
        }

        /// <summary>
        /// Builds log attributes for every profile attribute flagged SaveInLog. Each attribute
        /// takes the value from the first profile value with its id, or the attribute's default
        /// when there is none. It returns null rather than an empty list for a null input, for no
        /// flagged attributes, or for an empty result.
        /// </summary>
        internal List<VGLogEntryAttribute> GetAttributesNeedToBeSaveInTheLog(VGProfileValueCollection profileValues)
        {
            if(profileValues == null)
            {
                return null;
            }
            VGCraftList<VGProfileAttributeInformation> allProfileAttributes = this.Controller.Connection.GetAllProfileAttributes(0, int.MaxValue);
            // Only attributes marked SaveInLog are reported, whatever values the collection holds.
            List<VGProfileAttributeInformation> profileAttributesNeed = allProfileAttributes.FindAll(delegate (VGProfileAttributeInformation x) { return x.SaveInLog; });

           if(profileAttributesNeed.Count == 0)
            {
                return null;
            }


            List<VGLogEntryAttribute> listOfLogAttribute = new List<VGLogEntryAttribute>();

            foreach (VGProfileAttributeInformation userRepositoryAttribute in profileAttributesNeed)
            {
               VGProfileValue profileValue = profileValues.Find(delegate (VGProfileValue x) { return x.PropertyAttributeId == userRepositoryAttribute.Id; });

                VGLogEntryAttribute entryAttribute = new VGLogEntryAttribute();

                entryAttribute.AttributeId = userRepositoryAttribute.Id;
                entryAttribute.AttributeName = userRepositoryAttribute.PropertyName;
                entryAttribute.AttributeType = VGLogEntryAttribute.CastToAttributeType(userRepositoryAttribute.DataType);

                // Attributes without a stored value are logged with their default, so every
                // flagged attribute appears in the entry.
                if (profileValue == null)
                {
                    entryAttribute.AttributeValue = userRepositoryAttribute.GetDefaultValue();
                }
                else
                {
                    entryAttribute.AttributeValue = profileValue.PropertyValue;
                }
                    listOfLogAttribute.Add(entryAttribute);

            }
            // Returns null here as well, so callers get a single signal for nothing to log.
            if(listOfLogAttribute.Count == 0)
            {
                return null;
            }
            return listOfLogAttribute;
        }
    }
}
