/*
 * Manages users whose credentials are stored in the repository. It authenticates them by name or
 * email plus password, and it creates, updates, deletes, imports and exports their credential
 * records. It also changes passwords, lock and approval state, and the password question and
 * answer. Repository work goes through the craft controller passed to SetVGCraftController, so
 * that call must come first, and CreateUser also needs Runtime, which Clone assigns. Most lookups
 * first trim and lower-case the user id with IdConvertor. Password rules come from a policy object
 * that is cached and rebuilt when the repository timestamp changes. Email logins are resolved to
 * exactly one principal and then go through the name-and-password path.
 */
using System;
using System.Collections.Generic;
using System.Net.Mail;
using System.Security.Principal;
using System.Xml;

using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Module.ModuleOptions;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Repository;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.IdentityModule.Profile;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.Repository.Principal;
using NewRole = Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Deployment.Common;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.VGUserIdentity
{
    internal sealed partial class VGIdentityUsernameModule : VGIdentityModule,
        VGIModuleCraftController,
        VGIModuleRuntime,
        VGIIdentityModuleCredentialConvertor,
        VGIIdentityModuleCreateUser,
        VGIIdentityModuleUpdateUser,
        VGIIdentityModuleDeleteUser,
        VGIIdentityModuleCustomApprovalSystem,
        VGIIdentityModuleApprovalSystem,
        VGIIdentityModuleCustomLockingSystem,
        VGIIdentityModuleLockingSystem,
        VGIIdentityModuleForceResetPassword,
        VGIIdentityModuleChangePassword,
        VGIIdentityModulePasswordSystem,
        VGIIdentityModuleGetUserIdByCredential,
        VGIIdentityModuleImportExport,
        VGIIdentityModuleAnswerAndQuestion,
        VGIIdentityModuleGetProfileAttributes,
        VGIModuleSetProfileSyncManager,
        VGIModuleGetProfileSyncManager,
        VGIIdentityModuleActivityDate,
        VGIIdentityModuleUserIdInformation,
        VGIIdentityModuleUserCommentInformation,
        VGIIdentityModuleUserTitleInformation,
        VGIIdentityModuleUserFirstNameInformation,
        VGIIdentityModuleUserLastNameInformation,
        VGIIdentityModuleUserNameInformation,
        VGIIdentityModuleSupportedVGPasswordPolicy,
        VGIIdentityIdentityPasswordMustChangePasswordAtNextLogon,
        VGIModuleConfigurationManager,
        VGIIdentityModulePasswordStorage,
        VGIIdentityModulePasswordStorageSystem,
        VGIIdentityModuleMFASupport,
        VGIIdentityModuleUserEmail,
        VGIIdentityModuleUserMobileNumber
    {
        #region Variable

        // Module id passed to the base constructor; it identifies this module among the identity
        // modules.
        public static readonly Guid VGUserModuleId = new Guid("00000000-9DC8-4044-5467-C15C83622300");

        // Compared with principal.IdentityModuleName in ForcePassword and ChangePassword, which
        // throw InvalidOperationException for any other value; the constructor passes the same
        // literal to the base class.
        public const string VGUserModuleName = "VGUSER";

        // Shared length limit of 64 characters. CreateUser uses it for the email and the password
        // answer, and the Maxlength properties report it for title, first name, last name,
        // username, email, password and answer.
        public const int Usernamelength = 64;

        // Set only by SetVGCraftController. Connection, Controller, PasswordPolicyProvider,
        // CreateUser and every credential operation dereference it, so it must be set before any
        // of them runs; Clone copies the reference, so clones share the controller.
        VGCraftController _controller;

        private string ClassName
        {
            get
            {
                return "VGIdentityUsernameModule";
            }
        }

        // Repository timestamp that the cached policy in _passwordPolicyProvider was built from;
        // PasswordPolicyProvider compares it with the cache timestamp to decide whether to
        // rebuild.
        DateTime _repositoryDate = DateTime.MinValue;
        VGPasswordPolicy _passwordPolicyProvider = null;
        // Backing field for VGUserConfiguration; it stays null until the getter or
        // SetModuleConfigurationObject assigns it.
        VGUserConfigurationInformation _vgUserConfiguration = null;
        #endregion

        #region Constructor

        // Passes the fixed module id, the name "VGUSER", a true flag and the authentication mode
        // to the base class; instance state is filled later through SetVGCraftController and
        // Clone.
        public VGIdentityUsernameModule()
            : base(VGUserModuleId, "VGUSER", true, VGAuthenticationMode.VisualGuard)
        {

        }

        #endregion

        #region VGUserConfiguration
        /// <summary>
        /// Gets or sets the VG user configuration.
        /// </summary>
        /// <value>The VG user configuration.</value>
        VGUserConfigurationInformation VGUserConfiguration
        {
            get
            {
                // Lazily creates a default configuration built with false the first time it is
                // read. Because SetModuleConfigurationObject can store null, this check also
                // restores a default after that happens.
                if (_vgUserConfiguration == null)
                {
                    _vgUserConfiguration = new VGUserConfigurationInformation(false);
                }
                return _vgUserConfiguration;
            }

            set { _vgUserConfiguration = value; }
        }
        #endregion

        #region Credential

        /// <summary>
        /// Gets the credential.
        /// </summary>
        /// <param name="userId">The user id.</param>
        /// <returns></returns>
        private VGICredentialInformation GetCredential(string userID)
        {
            // The id is normalized first, so "  Alice " and "alice" find the same credential; a
            // missing id surfaces as whatever GetCredentialById throws, which callers catch as
            // VGItemNotFoundException or as any exception.
            return Connection.GetCredentialById(IdConvertor(userID));
        }

        private string IdConvertor(string userID)
        {
            // Null or empty ids become an empty string instead of throwing, which lets callers
            // test the result with string.IsNullOrEmpty.
            if (string.IsNullOrEmpty(userID))
            {
                return string.Empty;
            }
            // Trims and lower-cases with the invariant culture: " Bob.Smith " becomes "bob.smith".
            // A whitespace-only id becomes an empty string here, because the IsNullOrEmpty check
            // runs before trimming.
            return userID.Trim().ToLowerInvariant();
        }

        #endregion

        #region AuthenticateCore

        /// <summary>
        /// When implemented by a derived class, this method performs the
        /// authentication using the specified credential.
        /// </summary>
        /// <param name="credential">The credential to validate.</param>
        /// <param name="context">Current authentication context</param>
        /// <returns>The result of the authentication.</returns>
        public override VGAuthentificationModuleResponse AuthenticateCore(VGICredential credential,VGAuthenticationContext context)
        {
            // Only two credential types are handled; any other type gets a plain Failure response
            // with a null id and no identity lookup.
            if (credential is VGNamePasswordCredential)
            {
                VGNamePasswordCredential nameCredential = (VGNamePasswordCredential)credential;
                return AuthenticateVGNamePasswordCredential(nameCredential);
            }
            else if (credential is VGEmailPasswordCredential)
            {
                VGEmailPasswordCredential emailCredential = (VGEmailPasswordCredential)credential;
                return AuthenticateVGEmailPasswordCredential(emailCredential);
            }

           return new VGAuthentificationModuleResponse(null, VGAuthenticationStatus.Failure);
        }

        /// <summary>
        /// AuthenticateVGEmailPasswordCredential
        /// </summary>
        /// <param name="emailCredential"></param>
        /// <returns></returns>
        private VGAuthentificationModuleResponse AuthenticateVGEmailPasswordCredential(VGEmailPasswordCredential emailCredential)
        {
            VGAuthenticationStatus status = VGAuthenticationStatus.Failure;
            // The trimmed email is used only for this emptiness test and the finder parameter; the
            // responses below report the untrimmed emailCredential.Email.
            string email = emailCredential.Email.Trim();
            if (string.IsNullOrWhiteSpace(email))
            {
                // An empty email is reported as UserNotFound, added to the Failure flag, without
                // querying the repository.
                VGTrace.WriteWarning("Authentication by email, email is empty", ClassName, "AuthenticateVGEmailPasswordCredential");
                status |= VGAuthenticationStatus.UserNotFound;
                return new VGAuthentificationModuleResponse(emailCredential.Email, status);
            }

            // Get user from email

            var repCredentialFinderArgs = new VGPrincipalFinderArgs();
            // The principal search is limited to the first page of 10 results, which is enough to
            // tell zero, one or several matches apart.
            repCredentialFinderArgs.SetParam(VGPrincipalParametersType.EmailAddress, emailCredential.Email.Trim());
            repCredentialFinderArgs.SetParam(VGPrincipalParametersType.PageIndex, 0);
            repCredentialFinderArgs.SetParam(VGPrincipalParametersType.PageSize, 10);

            VGCraftList<VGIPrincipalInformation> findPrincipals;
            try
            {
                // Any exception from the search is traced and turned into UserNotFound, so
                // repository errors and unknown emails look the same to the caller.
                findPrincipals = Controller.Connection.FindPrincipals(repCredentialFinderArgs);
            }
            catch (Exception e)
            {

                VGTrace.WriteWarning("Authentication by email, Exception:" + e.Message, ClassName, "AuthenticateVGEmailPasswordCredential");
                status |= VGAuthenticationStatus.UserNotFound;
                return new VGAuthentificationModuleResponse(emailCredential.Email, status);
            }

            // An email shared by two or more principals cannot identify one user, so the login is
            // refused as UserNotFound instead of choosing one.
            if (1 < findPrincipals.Count)
            {
                VGTrace.WriteWarning("Authentication by email adress, found multiple users with same email '" + emailCredential.Email + "'", ClassName, "AuthenticateVGEmailPasswordCredential");
                status |= VGAuthenticationStatus.UserNotFound;
                return new VGAuthentificationModuleResponse(emailCredential.Email, status);
            }

            if(findPrincipals.Count == 0)
            {
                status |= VGAuthenticationStatus.UserNotFound;
                return new VGAuthentificationModuleResponse(emailCredential.Email, status);
            }

            // A single match that is null is also treated as not found.
            var principle = findPrincipals[0];
            if (principle == null)
            {
                status |= VGAuthenticationStatus.UserNotFound;
                return new VGAuthentificationModuleResponse(emailCredential.Email, status);
            }

            // Re-enters the name path with the principal's name and the same password bytes, so
            // lockout, approval, last-access update and response filling all happen in one place;
            // the returned response carries the principal's name, not the email.
            return AuthenticateVGNamePasswordCredential(new VGNamePasswordCredential(principle.Name, emailCredential.PasswordBytes));
        }

        /// <summary>
        /// AuthenticateVGNamePasswordCredential
        /// </summary>
        /// <param name="credential"></param>
        /// <returns></returns>
        private VGAuthentificationModuleResponse AuthenticateVGNamePasswordCredential(VGNamePasswordCredential credential)
        {
            // Starts as Failure and only changes if a credential is found, in which case Check
            // replaces it entirely; UserNotFound is added only when the lookup throws
            // VGItemNotFoundException.
            VGAuthenticationStatus status = VGAuthenticationStatus.Failure;
            VGPasswordPolicy provider = PasswordPolicyProvider;
            // A single timestamp from the controller is used both for the password check and as
            // the new last-accessed time, so both record the same instant.
            DateTime date = Controller.GetNow();
            bool isLocked = false;
            // These defaults go into the response when no credential is found: approved, not
            // locked, an open date range from MinValue to MaxValue, and a grace-login count of
            // int.MaxValue.
            bool isApproved = true;
            // The current UTC time is reported as the last login when the user is missing or has
            // never logged in, because it is replaced only by a non-MinValue LastAccessedTime.
            DateTime lastLoginDate = DateTime.UtcNow;
            DateTime startDate = DateTime.MinValue;
            DateTime endDate = DateTime.MaxValue;
            DateTime lastPasswordChangedDate = DateTime.MinValue;
            DateTime creationDate = DateTime.MinValue;
            string passwordQuestion = string.Empty;
            int consecutiveBadLogin = 0;
            int graceLogin = int.MaxValue;
            bool mustChangePasswordAtNextLogin = false;
            string comment = string.Empty;
            string userEmail = "<Anonymous>";
            VGICredentialInformation vgCredential = null;
            // The connection and a transaction are opened around the lookup and update so that the
            // credential change is committed as one unit; when the user is not found, no commit
            // runs and the transaction is disposed uncommitted.
            using (VGICraftConnectionLink link = Connection.GetConnection())
            {
                link.Open();

                using (VGRepositoryTransaction transaction = Connection.GetTransaction(link))
                {
                    try
                    {

                        // A missing user is recorded as UserNotFound and processing continues, so
                        // the caller still gets a fully built response with an unauthenticated
                        // identity.
                        vgCredential = GetCredential(credential.Name);
                    }
                    catch (VGItemNotFoundException e)
                    {
                        VGTrace.TraceException(e);
                        status |= VGAuthenticationStatus.UserNotFound;
                    }

                    if (vgCredential != null)
                    {
                        // When we authenticate a user, Credential information and VGUser Properties are not in the same lock, 
                        // two authentication running at the same time could run into the risk of getting corrupted values
                        lock (vgCredential.SyncRoot)
                        {
                            // Check and SetLastAccessedTime work on this clone, and the clone is
                            // what UpdateCredential receives, all while SyncRoot is held so that
                            // concurrent logins for the same credential are serialized.
                            VGICredentialInformation myVGCredentialInformation = vgCredential.Clone();
                            userEmail = credential.Name;
                            // Check receives the policy, the password, true and the shared
                            // timestamp, and its result replaces the earlier Failure or
                            // UserNotFound value.
                            status = myVGCredentialInformation.Check(
                                provider,
                                credential.Password,
                                true,
                                date);

                            // The previous access time is captured before SetLastAccessedTime
                            // below overwrites it, so the response reports the login before this
                            // one.
                            if (myVGCredentialInformation.LastAccessedTime != DateTime.MinValue)
                            {
                                lastLoginDate = myVGCredentialInformation.LastAccessedTime;
                            }

                            comment = myVGCredentialInformation.PasswordQuestion;
                            mustChangePasswordAtNextLogin = myVGCredentialInformation.MustChangePasswordAtNextLogon;
                            isApproved = myVGCredentialInformation.IsApproved;
                            isLocked = myVGCredentialInformation.Locked;
                            startDate = myVGCredentialInformation.Start;
                            endDate = myVGCredentialInformation.End;
                            passwordQuestion = myVGCredentialInformation.PasswordQuestion;
                            consecutiveBadLogin = myVGCredentialInformation.ConsecutiveBadLoginCount;
                            graceLogin = myVGCredentialInformation.GraceLoginCount;
                            lastPasswordChangedDate = myVGCredentialInformation.LastChangedTime;

                            ((VGCredentialInformation)myVGCredentialInformation).SetLastAccessedTime(date);
                            // The clone now carries this attempt's access time and whatever Check
                            // changed; writing it and committing inside the lock keeps each update
                            // ordered with the next login.
                            Connection.UpdateCredential(myVGCredentialInformation);
                            transaction.Commit();
                        }

                        // MustChangePasswordAtNextLogon is added only to a successful result, and
                        // the flag is read from the looked-up credential object, not from the
                        // clone.
                        if ((status & VGAuthenticationStatus.Success) == VGAuthenticationStatus.Success && vgCredential.MustChangePasswordAtNextLogon)
                        {
                            status |= VGAuthenticationStatus.MustChangePasswordAtNextLogon;
                        }

                    }
                }
            }

            VGIdentity identity = null;

            VGAuthentificationModuleResponse vgAuthentificationModuleResponse = null;

            // The identity counts as authenticated unless the Failure bit is set without
            // MustChangePasswordAtNextLogon. For example, a status of Failure alone gives false,
            // while a status that also carries MustChangePasswordAtNextLogon gives true.
            if ((status & VGAuthenticationStatus.Failure) == VGAuthenticationStatus.Failure &&
              !((status & VGAuthenticationStatus.MustChangePasswordAtNextLogon) == VGAuthenticationStatus.MustChangePasswordAtNextLogon))
            {
                identity = new VGIdentity(credential.Name, VGAuthenticationMode.VisualGuard, false);
            }
            else
            {
                identity = new VGIdentity(credential.Name, VGAuthenticationMode.VisualGuard, true);
            }

            // The response id is the normalized name, while the identity keeps the name exactly as
            // typed, so " Bob" appears as "bob" and " Bob" respectively.
            vgAuthentificationModuleResponse = new VGAuthentificationModuleResponse(
                IdConvertor(credential.Name),
                identity,
                status);

            vgAuthentificationModuleResponse.SetPasswordQuestion(passwordQuestion);
            // The lock state is passed with the same timestamp used for the check; every field
            // below comes either from the credential snapshot or from the defaults set above.
            vgAuthentificationModuleResponse.SetIsLock(isLocked, date);
            vgAuthentificationModuleResponse.SetIsApproved(isApproved);
            vgAuthentificationModuleResponse.SetStartDate(startDate);
            vgAuthentificationModuleResponse.SetEndDate(endDate);
            vgAuthentificationModuleResponse.SetConsecutiveBadLogins(consecutiveBadLogin);
            vgAuthentificationModuleResponse.SetGraceLogin(graceLogin);
            vgAuthentificationModuleResponse.SetPassword(credential.Password);
            vgAuthentificationModuleResponse.SetPasswordLastChangedTime(lastPasswordChangedDate);  // IT IS IMPORTANT TO KEEP TRACK OF THE LAST PASSWORD CHANGED VALUE!
            vgAuthentificationModuleResponse.SetLastAuthenticatedTime(lastLoginDate);               // IT IS IMPORTANT TO KEEP TRACK OF THE LAST LOGIN!
            vgAuthentificationModuleResponse.SetMustChangePasswordAtNextLogon(mustChangePasswordAtNextLogin);
            return vgAuthentificationModuleResponse;
        }
        #endregion

        #region PasswordPolicyProvider

        /// <summary>
        /// Gets the password policy provider.
        /// </summary>
        /// <value>The password policy provider.</value>
        public VGPasswordPolicy PasswordPolicyProvider
        {
            get
            {
                DateTime controllerDate = DateTime.MinValue;
                // Reads the timestamp of the repository held in the controller cache; when the
                // cache holds no repository, MinValue is compared instead.
                if (_controller.Cache.Repository != null)
                {
                    controllerDate = _controller.Cache.Repository.TimeStamp;
                }

                // Rebuilds when nothing is cached or the cached repository's timestamp differs
                // from the one recorded at the last build. For example, after the repository is
                // saved with a new timestamp, the next read fetches it again and builds a fresh
                // policy.
                if (_passwordPolicyProvider == null || _repositoryDate != controllerDate)
                {
                    VGTrace.WriteInfo("VGIdentityUsernameModule password policy is null", ClassName, "PasswordPolicyProvider");
                    // The policy is built from a freshly fetched repository, and _repositoryDate
                    // takes that repository's timestamp, which is what the next comparison uses.
                    VGIRepositoryInformation repository = _controller.RepositoryHelper.GetRepository();

                    _passwordPolicyProvider = new VGPasswordPolicy(repository.PasswordPolicy);
                    _repositoryDate = repository.TimeStamp;
                    if (_passwordPolicyProvider == null)
                    {
                        throw new NullReferenceException("The password policy is null;");
                    }
                }
                return _passwordPolicyProvider;
            }
        }

        #endregion

        #region IsSupportedIdentity

        /// <summary>
        /// Determines whether the specified identity is supported.
        /// </summary>
        /// <param name="identity">The identity.</param>
        /// <returns>
        /// 	<c>true</c> if the specified identity is supported; otherwise, <c>false</c>.
        /// </returns>
        public override bool IsSupportedIdentity(IIdentity identity)
        {
            // Only a VGIdentity in the module's own authentication mode is claimed; any other
            // IIdentity, including null, returns false.
            if (identity is VGIdentity)
            {
                VGIdentity vgIdentity = (VGIdentity)identity;
                return vgIdentity.AuthenticationMode == VGAuthenticationMode.VisualGuard;
            }

            return false;
        }
        #endregion

        #region GetIdentitiesByIdentityCore

        /// <summary>
        /// When implemented by a derived class, this method gets the user identity that corresponds
        /// to the specified Visual Guard identity.
        /// </summary>
        /// <param name="identity">The Visual Guard identity.</param>
        /// <returns>The user identity that corresponds to the specified Visual Guard identity.</returns>
        public override VGIdentitiesLoading GetIdentitiesByIdentityCore(IIdentity identity)
        {
            if (identity is VGIdentity)
            {
                VGIdentity vgIdentity = (VGIdentity)identity;
                // Normalizes the name the same way IdConvertor does, except that a null name
                // throws here, so the loaded id matches stored credential ids; non-VGIdentity
                // inputs return null instead of an empty collection.
                string id = vgIdentity.Name.Trim().ToLowerInvariant();
                VGIdentitiesLoading identities = new VGIdentitiesLoading(new VGIdentityLoading(id, identity, false));
                return identities;
            }

            return null;
        }
        #endregion

        #region CreateUser

        /// <summary>
        /// Create new user
        /// </summary>
        /// <param name="userId">The user id</param>
        /// <param name="userClaims">The user claims</param>
        public VGIdentityModuleCreateUserStatus CreateUser(string userId, VGClaimSet userClaims)
        {
            // Same trim and lower-casing as IdConvertor, so the stored id matches later lookups;
            // userId must not be null, because Trim would throw.
            userId = userId.Trim().ToLowerInvariant();
            string email = userClaims.GetEmail();
            if (string.IsNullOrEmpty(email))
            {
                email = string.Empty;
            }

            // The email length limit is checked before the uniqueness rule, so a 65-character
            // email is rejected as InvalidEmail even when uniqueness is off; a missing email
            // becomes an empty string and passes this check.
            if (email.Length > VGIdentityUsernameModule.Usernamelength)
            {
                return new VGIdentityModuleCreateUserStatus(NewRole.VGMembershipCreateStatus.InvalidEmail);
            }

            // Reads the runtime settings, so Runtime must be assigned first. When unique emails
            // are required, an empty email is refused, and any existing user whose email matches
            // is reported as DuplicateEmail.
            if (Runtime.RequiresUniqueEmail)
            {
                if (email.Length == 0)
                {
                    return new VGIdentityModuleCreateUserStatus(NewRole.VGMembershipCreateStatus.InvalidEmail);
                }

                VGCraftFinderParams<VGUserFinder> finderParams = new VGCraftFinderParams<VGUserFinder>(VGUserFinder.Email);
                finderParams.Set(VGCraftFinderSubParams.GetEntityName(email));
                VGCraftList<VGCraftPrincipal> principals = _controller.FindUsers(finderParams);
                if (principals.Count > 0)
                {
                    return new VGIdentityModuleCreateUserStatus(NewRole.VGMembershipCreateStatus.DuplicateEmail);
                }
            }

            VGIdentityPasswordAnswerAndQuestionClaim pqa = userClaims.GetPasswordAnswerAndQuestionClaim();
            string passwordAnswer = pqa.PasswordAnswer;
            string passwordQuestion = pqa.PasswordQuestion;

            // An empty question is normalized to null, which means no question was supplied.
            if ((string.IsNullOrEmpty(passwordQuestion)))
            {
                passwordQuestion = null;
            }

            if (Runtime.RequiresQuestionAndAnswer)
            {
                if (null == passwordQuestion)
                {
                    return new VGIdentityModuleCreateUserStatus(NewRole.VGMembershipCreateStatus.InvalidQuestion);
                }
            }

            // A supplied question must be 1 to 256 characters, and it then needs an answer of 1 to
            // 64 characters. For example, question "Pet?" with an empty answer returns
            // InvalidAnswer. The Length == 0 test cannot match after the normalization above.
            if (null != passwordQuestion)
            {
                if ((passwordQuestion.Length == 0) || (passwordQuestion.Length > 256))
                {
                    return new VGIdentityModuleCreateUserStatus(NewRole.VGMembershipCreateStatus.InvalidQuestion);
                }


                if ((null == passwordAnswer) || (passwordAnswer.Length == 0))
                {
                    return new VGIdentityModuleCreateUserStatus(NewRole.VGMembershipCreateStatus.InvalidAnswer);
                }

                if (VGIdentityUsernameModule.Usernamelength < passwordAnswer.Length)
                {
                    return new VGIdentityModuleCreateUserStatus(NewRole.VGMembershipCreateStatus.InvalidAnswer);
                }
            }
            else
            {
                // Without a question, an empty string is stored instead of null, and the answer is
                // passed through without any length check.
                passwordQuestion = string.Empty;
            }

            // The new password from the claims must pass the cached policy before anything is
            // written; a rejected password creates nothing and returns InvalidPassword.
            string password = userClaims.GetNewPassword();
            // Checking that the new password passes the required VGPasswordPolicy parameters
            if (!PasswordPolicyProvider.CheckPassword(password))
            {
                return new VGIdentityModuleCreateUserStatus(NewRole.VGMembershipCreateStatus.InvalidPassword);
            }

            DateTime date = _controller.GetNow();
            // The new credential is unlocked, takes its approval flag, must-change flag and
            // validity dates from the claims, and records the password and question data with one
            // timestamp, so all its change dates match.
            VGCredentialInformation newvgCredentialInformation = new VGCredentialInformation(userId, password, date);
            newvgCredentialInformation.SetLock(false, date);
            newvgCredentialInformation.IsApproved = userClaims.GetIsApproved();
            newvgCredentialInformation.SetPassword(password, date);
            newvgCredentialInformation.SetPasswordQuestionAndAnswer(passwordQuestion, passwordAnswer, date);
            newvgCredentialInformation.MustChangePasswordAtNextLogon = userClaims.GetMustChangePasswordAtNextLogon();
            newvgCredentialInformation.Start = userClaims.GetStartDate();
            newvgCredentialInformation.End = userClaims.GetEndDate();
            _controller.Connection.CreateCredential(newvgCredentialInformation);
            return new VGIdentityModuleCreateUserStatus(NewRole.VGMembershipCreateStatus.Success);
        }
        #endregion

        #region DeleteUser
        /// <summary>
        /// Delete user
        /// </summary>
        /// <param name="user"></param>
        public void DeleteUser(VGIIdentityModuleUserIdentity user)
        {
            // Any failure, including an unknown user, is traced and swallowed, so the caller
            // cannot tell whether a credential was deleted.
            string userID = user.Claims.GetUserId();
            try
            {
                VGICredentialInformation vgCredential = GetCredential(userID);
                _controller.Connection.DeleteCredential(vgCredential);
            }
            catch (Exception e)
            {
                VGTrace.TraceException(e);
            }
        }
        #endregion

        #region update
        /// <summary>
        /// Update user
        /// </summary>
        /// <param name="user"></param>
        public void UpdateUser(VGIIdentityModuleUserIdentity user)
        {
            VGClaimSet userClaims = user.Claims;
            // The lookup is not wrapped in a try, so an unknown user id throws to the caller.
            VGICredentialInformation vgCredential = GetCredential(userClaims.GetUserId());

            DateTime start = userClaims.GetStartDate();
            DateTime end = userClaims.GetEndDate();
          
            // When Start changes, End is first reset to MaxValue and Start is assigned; the next
            // block then compares End with the claimed value. For example, with an unchanged End
            // of June 30 and a new Start, End becomes MaxValue and is then set back to June 30.
            if (vgCredential.Start != start)
            {
                vgCredential.End = DateTime.MaxValue;
                vgCredential.Start = start;
            }

            if (vgCredential.End != end)
            {
                vgCredential.End = end;
            }

            bool mustReset = userClaims.GetMustChangePasswordAtNextLogon();

            if (vgCredential.MustChangePasswordAtNextLogon != mustReset)
            {
                vgCredential.MustChangePasswordAtNextLogon = mustReset;
            }

            // All three fields are written back with one update, even when none of them changed.
            _controller.Connection.UpdateCredential(vgCredential);
        }
        #endregion

        /// <summary>
        /// Gets the Connection.
        /// </summary>
        private VGIRepositoryConnection Connection
        {
            get
            {
                // Every access goes through _controller, so this throws until SetVGCraftController
                // has run.
                return _controller.Connection;
            }
        }

        /// <summary>
        /// Gets the controller.
        /// </summary>
        /// <value>The controller.</value>
        private VGCraftController Controller
        {
            get
            {
                return _controller;
            }
        }

        #region DisplayName

        /// <summary>
        /// Gets the display name.
        /// </summary>
        /// <value>The display name.</value>
        public override string DisplayName
        {
            get
            {
                // Fixed label for this module; it does not depend on any user or state.
                return "Add VG User";
            }
        }
        #endregion

        #region Runtime

        /// <summary>
        /// Gets or sets the runtime.
        /// </summary>
        /// <value>The runtime.</value>
        public VGSecurityRuntime Runtime
        {
            // Assigned in Clone; CreateUser reads RequiresUniqueEmail and
            // RequiresQuestionAndAnswer from it.
            get;
            set;
        }
        #endregion

        #region GetImage

        /// <summary>
        /// Gets the vg icon
        /// </summary>
        /// <returns></returns>
        public override System.Drawing.Icon GetImage(bool isAdministrator)
        {
            // Administrators get a distinct icon; no user data is needed.
            if (isAdministrator)
            {
                return UserImg.VGUserAdmin;
            }
            else
            {
                return UserImg.VGUser;
            }
        }

        /// <summary>
        /// Get Image: GetImage is used the display the image of the user in the manager. It will call the modules userIDOf to get the name.
        /// </summary>
        /// <returns></returns>
        public override System.Drawing.Icon GetImage(VGIPrincipalInformation principal, bool isAdministrator)
        {
            // The principal is ignored, and only the administrator flag selects the icon.
            return GetImage(isAdministrator);
        }
        #endregion

        #region Version

        /// <summary>
        /// Gets the version.
        /// </summary>
        /// <value>The version.</value>
        public override Version Version
        {
            get
            {
                return new Version(1, 0);
            }
        }
        #endregion

        #region Description

        /// <summary>
        /// Gets the description.
        /// </summary>
        /// <value>The description.</value>
        public override string Description
        {
            get
            {
                return "Manage a Visual-Guard User";
            }
        }
        #endregion

        #region ForcePassword

        /// <summary>
        /// Force password of the specified user
        /// </summary>
        /// <param name="user">The specified user</param>
        /// <param name="newPassword">The new password</param>
        /// <returns>If success returns the enum "Success" else returns enum "PasswordProviderFailure"</returns>
        public VGPasswordModificationStatus ForcePassword(VGIIdentityModuleUserIdentity user, string newPassword)
        {
            // Stays Failure unless the policy accepts the password; CheckNewPassword can also
            // write its own status into it through the out parameter.
            VGPasswordModificationStatus statut = VGPasswordModificationStatus.Failure;
            VGPasswordPolicy provider = PasswordPolicyProvider;

            using (VGICraftConnectionLink link = Connection.GetConnection())
            {
                link.Open();

                using (VGRepositoryTransaction transaction = Connection.GetTransaction(link))
                {

                    // The cast throws InvalidCastException when user is not a
                    // VGIPrincipalInformation, and a principal owned by another module is refused
                    // with InvalidOperationException before any lookup.
                    VGIPrincipalInformation principal = (VGIPrincipalInformation)user;

                    if (principal.IdentityModuleName != VGUserModuleName)
                    {
                        throw new InvalidOperationException("This user is not VGUser");
                    }

                    // This lookup runs outside the try below, so a not-found exception from it
                    // reaches the caller instead of becoming UserNotFound.
                    VGICredentialInformation credential = GetCredential(principal.RepositoryId);

                    try
                    {
                        DateTime date = Controller.GetNow();
                        // Old-password checks and lockout are skipped, which is what distinguishes
                        // forcing a password from changing it. An accepted password is set on a
                        // clone, which is then saved.
                        if (provider.CheckNewPassword(this, newPassword, out statut))
                        {
                            credential = credential.Clone();
                            credential.SetPassword(newPassword, date);
                            Connection.UpdateCredential(credential);
                            statut = VGPasswordModificationStatus.Success;
                        }

                        // The commit runs whether or not the policy accepted the password, so a
                        // rejected password commits the transaction without any update.
                        transaction.Commit();
                    }
                    catch (VGItemNotFoundException exception)
                    {
                        VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, exception);
                        statut |= VGPasswordModificationStatus.UserNotFound;
                    }
                }

            }

            return statut;
        }
        #endregion

        #region ChangePassword

        /// <summary>
        /// Change password value of the specified user
        /// </summary>
        /// <param name="user">The specified user</param>
        /// <param name="oldPassword">The old password</param>
        /// <param name="newPassword">The new password</param>
        /// <returns>If success returns the enum "Success" else returns enum "PasswordProviderFailure"</returns>
        public VGPasswordModificationStatus ChangePassword(
            VGIIdentityModuleUserIdentity user,
            string oldPassword,
            string newPassword)
        {
            // Starts as Failure, and reasons such as OldPasswordDoesNotMatch or AccountIsLockedOut
            // are added as extra flags; only a full success replaces it with Success.
            VGPasswordModificationStatus statut = VGPasswordModificationStatus.Failure;
            VGPasswordPolicy provider = PasswordPolicyProvider;

            using (VGICraftConnectionLink link = Connection.GetConnection())
            {
                link.Open();

                using (VGRepositoryTransaction transaction = Connection.GetTransaction(link))
                {

                    VGIPrincipalInformation principal = (VGIPrincipalInformation)user;

                    // Same cast and module-name requirement as ForcePassword: non-principals throw
                    // InvalidCastException and other modules' users throw
                    // InvalidOperationException.
                    if (principal.IdentityModuleName != VGUserModuleName)
                    {
                        throw new InvalidOperationException("This user is not VGUser");
                    }

                    VGICredentialInformation credential = GetCredential(principal.RepositoryId);

                    try
                    {
                        // A locked account gets AccountIsLockedOut without its old password being
                        // checked.
                        if (!credential.Locked)
                        {
                            DateTime date = Controller.GetNow();
                            // The old password is checked against the policy with true and the
                            // current time; only then is the new password validated.
                            if (credential.CheckPassword(provider, oldPassword, true, date))
                            {
                                if (provider.CheckNewPassword(this, newPassword))
                                {
                                    // The new password is set on a clone, which is then written,
                                    // in the same way as in ForcePassword.
                                    credential = credential.Clone();
                                    credential.SetPassword(newPassword, date);
                                    Connection.UpdateCredential(credential);
                                    statut = VGPasswordModificationStatus.Success;
                                }
                                else
                                {
                                    statut |= VGPasswordModificationStatus.NewPasswordDoesNotPassValidation;
                                }
                            }
                            else
                            {
                                // A wrong old password adds OldPasswordDoesNotMatch, and the
                                // policy then decides, from the principal's claims, whether the
                                // account must be locked.
                                statut |= VGPasswordModificationStatus.OldPasswordDoesNotMatch;
                                int remainAttempts = 0;

                                if (remainAttempts == 1)
                                {
                                    statut |= VGPasswordModificationStatus.LastBadLogin;
                                }
                                else if (remainAttempts == 0)
                                {
                                    // it is the VGPasswordPolicy that decides whether the account must be locked
                                    if (provider.IsPasswordMustBeLocked(principal.Claims))
                                    {
                                        // Locking updates both the stored credential and the
                                        // in-memory claims, so the caller's principal reflects the
                                        // lock without reloading.
                                        credential.SetLock(true, date);

                                        principal.Claims.SetIsLock(true);

                                        statut |= VGPasswordModificationStatus.AccountIsLockedOut;
                                        Connection.UpdateCredential(credential);
                                    }
                                }
                            }
                        }
                        else
                        {
                            statut |= VGPasswordModificationStatus.AccountIsLockedOut;
                        }

                        // The commit runs on every path that reaches it, so a lockout is persisted
                        // even though the password change failed.
                        transaction.Commit();

                    }
                    catch (VGItemNotFoundException exception)
                    {
                        VGTrace.TraceExceptionIf(VGTrace.TraceVerbose, exception);
                        statut |= VGPasswordModificationStatus.UserNotFound;
                    }
                }
            }

            return statut;
        }
        #endregion

        #region GetUserIdByCredential

        /// <summary>
        /// allow us to get user id from credential
        /// </summary>
        /// <param name="credential">The user credential</param>
        /// <returns>If success returns the username else returns an exception</returns>
        public string GetUserIdByCredential(VGICredential credential)
        {
            // Only name-and-password credentials carry a user id here; email credentials and any
            // other type throw.
            if (!(credential is VGNamePasswordCredential))
            {
                throw new InvalidOperationException("Internal system error VGUserModule does not support this type of credential");
            }

            VGNamePasswordCredential nameCredential = (VGNamePasswordCredential)credential;

            string userId = nameCredential.Name;

            // Normalized like every lookup id, so "  Bob " returns "bob", while "   " becomes
            // empty and throws.
            userId = IdConvertor(userId);

            if (string.IsNullOrEmpty(userId))
            {
                throw new InvalidOperationException(" The credential userId has null or empty value");
            }

            return userId;
        }
        #endregion

        #region SetVGCraftController

        /// <summary>
        /// Sets the craft controller for this module instance.
        /// </summary>
        /// <param name="controller">Cache crafted for the current module runtime</param>
        public void SetVGCraftController(VGCraftController controller)
        {
            // A null controller is rejected here, so later members cannot be reached with a
            // missing controller through this setter.
            VGArgumentValidation.CheckForNullReference(controller, "controller");
            _controller = controller;
        }
        #endregion

        #region Clone

        /// <summary>
        /// the object is cloned and returned
        /// </summary>
        /// <returns>Returns VGUserModule</returns>
        public VGModuleBase Clone(VGSecurityRuntime runtime)
        {
            // MemberwiseClone makes a shallow copy: the clone shares the controller, the cached
            // policy and the configuration object with the original, and only Runtime is replaced.
            VGIdentityUsernameModule vguser = (VGIdentityUsernameModule)MemberwiseClone();
            vguser.Runtime = runtime;
            return vguser;
        }
        #endregion

        #region GetExport

        /// <summary>
        /// get user
        /// </summary>
        /// <param name="user">The user</param>
        /// <returns>The serialized credential of the user</returns>
        public string GetExportUser(VGIIdentityModuleUserIdentity user)
        {
            // The id is normalized here and again inside GetCredential; normalizing twice gives
            // the same result. An unknown user throws.
            string userID = user.Claims.GetUserId();
            userID = IdConvertor(userID);
            VGICredentialInformation vgCredential = GetCredential(userID);
            // The result is the serialized credential record, which GetImport can deserialize.
            return VGDeploymentSerializationHelper.Serialize(vgCredential);
        }
        #endregion

        #region GetImport

        /// <summary>
        /// Get import
        /// </summary>
        /// <param name="user">The user</param>
        /// <param name="data">The data</param>
        public void GetImport(VGIIdentityModuleUserIdentity user, string data)
        {
            // The user id from the claims is normalized before the existence check, matching how
            // ids are stored.
            string userID = user.Claims.GetUserId();
            userID = IdConvertor(userID);
            try
            {
                // A successful lookup means the user already exists, so the import is skipped; any
                // exception is taken to mean the user is absent, and the import continues.
                VGICredentialInformation dummyData = Connection.GetCredentialById(userID);
                return;

            }
            catch
            {
            }

            // The data must deserialize to a VGICredentialInformation, or the cast throws. Its
            // timestamp is reset to MinValue before creation, so the imported record does not keep
            // the exported timestamp.
            VGICredentialInformation vgCredential = (VGICredentialInformation)VGDeploymentSerializationHelper.DeserializeFromXml(data);
            vgCredential.TimeStamp = DateTime.MinValue;
            Connection.CreateCredential(vgCredential);
        }
        #endregion

        #region  PasswordAnswerMaxLength
        /// <summary>
        /// Gets the max length of password answer field.
        /// </summary>
        public int PasswordAnswerMaxLength
        {
            get
            {
                // Matches the 64-character answer limit that CreateUser enforces.
                return Usernamelength;
            }
        }
        #endregion

        #region PasswordQuestionMaxLength

        /// <summary>
        /// Gets the max length of password question field.
        /// </summary>
        public int PasswordQuestionMaxLength
        {
            get
            {
                // Matches the 256-character question limit that CreateUser enforces.
                return (256);
            }
        }
        #endregion

        #region GetPasswordQuestion

        /// <summary>
        /// Gets the password question.
        /// </summary>
        /// <param name="credential">The credential.</param>
        /// <returns></returns>
        public string GetPasswordQuestion(VGICredential credential)
        {
            // Problems are returned as message text prefixed with "<VGModule>" instead of being
            // thrown, so callers receive a string either way and can only tell errors apart by
            // that prefix.
            if (!(credential is VGNamePasswordCredential))
            {
                return "<VGModule> Internal system error VGUserModule does not support this type of credential";
            }

            VGNamePasswordCredential nameCredential = (VGNamePasswordCredential)credential;

            string userId = nameCredential.Name;

            userId = IdConvertor(userId);

            if (string.IsNullOrEmpty(userId))
            {
                return "<VGModule> The credential userId has null or empty value";
            }

            try
            {
                // Any lookup failure, not only not-found, is traced and reported with the
                // not-found message.
                VGICredentialInformation vgCredential = GetCredential(userId);
                return vgCredential.PasswordQuestion;

            }
            catch (Exception e)
            {
                VGTrace.TraceException(e);
                return "<VGModule> The credential is not found in VGRepository System";
            }

        }
        #endregion

        #region ChangePasswordByAnswer

        /// <summary>
        /// Changes the password by answer.
        /// </summary>
        /// <param name="credential">The credential.</param>
        /// <param name="answer">The answer.</param>
        /// <param name="newPassword">The new password.</param>
        /// <returns></returns>
        public VGPasswordModificationStatus ChangePasswordByAnswer(VGICredential credential, string answer, string newPassword)
        {
            // Early exits return a single status; only an exception in the main block falls
            // through to this Failure value.
            VGPasswordModificationStatus returnValue = VGPasswordModificationStatus.Failure;

            // A credential of the wrong type is reported as UserNotFound rather than as an error.
            if (!(credential is VGNamePasswordCredential))
            {
                return VGPasswordModificationStatus.UserNotFound;
            }

            VGNamePasswordCredential nameCredential = (VGNamePasswordCredential)credential;

            string userId = IdConvertor(nameCredential.Name);
            if (string.IsNullOrEmpty(userId))
            {
                return VGPasswordModificationStatus.UserNotFound;
            }

            try
            {
                // A fresh policy is built from the repository on every call instead of using the
                // cached PasswordPolicyProvider, and no transaction is opened here.
                VGIRepositoryInformation repository = Controller.RepositoryHelper.GetRepository();
                DateTime date = Controller.GetNow();
                VGPasswordPolicy provider = new VGPasswordPolicy(repository.PasswordPolicy);
                VGICredentialInformation vgCredential = null;
                try
                {
                    vgCredential = GetCredential(userId);
                }
                catch
                {
                    return VGPasswordModificationStatus.UserNotFound;
                }

                // A locked account is refused before the answer is checked, and nothing is
                // written.
                if (vgCredential.Locked)
                {
                    return VGPasswordModificationStatus.AccountIsLockedOut;
                }

                // The credential is written back even when the answer is rejected, so any change
                // the check made to the object is persisted.
                if (!vgCredential.CheckPasswordAnswer(provider, answer, true, date))
                {
                    Connection.UpdateCredential(vgCredential);
                    return VGPasswordModificationStatus.PasswordAnswerDoesNotMatch;
                }

                // A rejected new password also writes the credential, which keeps the state
                // recorded by the successful answer check.
                if (!provider.CheckNewPassword(this, newPassword))
                {
                    Connection.UpdateCredential(vgCredential);
                    return VGPasswordModificationStatus.NewPasswordDoesNotPassValidation;
                }

                // Unlike ForcePassword and ChangePassword, the password is set on the looked-up
                // object itself rather than on a clone.
                vgCredential.SetPassword(newPassword, date);
                Connection.UpdateCredential(vgCredential);
                return VGPasswordModificationStatus.Success;
            }
            catch (Exception e)
            {
                VGTrace.TraceException(e);
                returnValue = VGPasswordModificationStatus.Failure;
            }

            return returnValue;
        }
        #endregion

        #region  ChangeAnswerAndQuestion
        /// <summary>
        /// Changes the answer and question.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <param name="answer">The answer.</param>
        /// <param name="question">The question.</param>
        /// <returns></returns>
        public VGPasswordQuestionAndAnswerModificationStatus ChangeAnswerAndQuestion(VGIIdentityModuleUserIdentity user, string answer, string question)
        {
            string userId = user.Claims.GetUserId();
            userId = IdConvertor(userId);
            // An id that is empty after normalization is reported as UserNotFound without a
            // lookup.
            if (string.IsNullOrEmpty(userId))
            {
                return VGPasswordQuestionAndAnswerModificationStatus.UserNotFound;
            }

            try
            {
                DateTime date = Controller.GetNow();
                VGICredentialInformation vgCredential = null;
                try
                {
                    // Any lookup exception maps to UserNotFound; exceptions raised while setting
                    // or saving map to Failure in the outer catch.
                    vgCredential = GetCredential(userId);
                }
                catch
                {
                    return VGPasswordQuestionAndAnswerModificationStatus.UserNotFound;
                }

                // Question and answer are stored without the length and emptiness checks that
                // CreateUser applies.
                vgCredential.SetPasswordQuestionAndAnswer(question, answer, date);
                Connection.UpdateCredential(vgCredential);
                return VGPasswordQuestionAndAnswerModificationStatus.Success;
            }
            catch (Exception e)
            {
                VGTrace.TraceException(e);
                return VGPasswordQuestionAndAnswerModificationStatus.Failure;
            }
        }
        #endregion

        #region ChangeLockValue
        /// <summary>
        /// Changes the lock value.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <param name="isLock">if set to <c>true</c> [is lock].</param>
        /// <returns></returns>
        public VGUserOperationStatus ChangeLockValue(VGIIdentityModuleUserIdentity user, bool isLock)
        {
            // The id comes from the principal's RepositoryId rather than from the claims, so the
            // user must also be a VGIPrincipalInformation.
            if (!(user is VGIPrincipalInformation))
            {
                return VGUserOperationStatus.UserNotFound;
            }
            VGClaimSet userClaims = user.Claims;
            string repoId = ((VGIPrincipalInformation)user).RepositoryId;

            if (string.IsNullOrEmpty(repoId))
            {
                return VGUserOperationStatus.BadUserId;
            }

            try
            {
                DateTime date = Controller.GetNow();
                VGICredentialInformation vgCredential = null;
                try
                {
                    // Lookup errors give UserNotFound, and errors while saving give ErrorProvider.
                    vgCredential = GetCredential(repoId);
                }
                catch
                {
                    return VGUserOperationStatus.UserNotFound;
                }

                // The lock flag and its time are set together, and the record is written without
                // the policy being consulted.
                vgCredential.SetLock(isLock, date);
                Connection.UpdateCredential(vgCredential);
                return VGUserOperationStatus.Success;
            }
            catch (Exception e)
            {
                VGTrace.TraceException(e);
                return VGUserOperationStatus.ErrorProvider;
            }
        }
        #endregion

        #region ChangeApprovalStatus
        /// <summary>
        /// Changes the approval status.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <param name="isApproval">if set to <c>true</c> [is approval].</param>
        /// <returns></returns>
        public VGUserOperationStatus ChangeApprovalStatus(VGIIdentityModuleUserIdentity user, bool isApproval)
        {
            if (!(user is VGIPrincipalInformation))
            {
                return VGUserOperationStatus.UserNotFound;
            }
            // Same lookup rules as ChangeLockValue: a non-principal gives UserNotFound, an empty
            // RepositoryId gives BadUserId, and lookup errors give UserNotFound.
            string repoId = ((VGIPrincipalInformation)user).RepositoryId;

            if (string.IsNullOrEmpty(repoId))
            {
                return VGUserOperationStatus.BadUserId;
            }

            try
            {
                DateTime date = Controller.GetNow();
                VGICredentialInformation vgCredential = null;
                try
                {
                    vgCredential = GetCredential(repoId);
                }
                catch
                {
                    return VGUserOperationStatus.UserNotFound;
                }

                // Approval is changed without a timestamp, and the record is saved immediately.
                vgCredential.IsApproved = isApproval;
                Connection.UpdateCredential(vgCredential);
                return VGUserOperationStatus.Success;
            }
            catch (Exception e)
            {
                VGTrace.TraceException(e);
                return VGUserOperationStatus.ErrorProvider;
            }
        }
        #endregion


        /// <summary>
        /// Gets the module profile attributes.
        /// </summary>
        /// <returns></returns>
        public List<VGIdentityModuleProfileAttribute> GetModuleProfileAttributes()
        {
            // Every call returns the same shared list, so changes to it affect all callers.
            return VGUserIdentityAttributes.VGUserModuleProfileAttributesHelper.LstModuleProfileAttributes;
        }
        
        /// <summary>
        /// Sets the module profile values.
        /// </summary>
        /// <param name="user">The user.</param>
        /// <param name="vgModuleProfileValues">The vg module profile values.</param>
        /// <returns></returns>
        public VGModuleProfileSyncValueCollection SetModuleProfileValues(VGIIdentityModuleUserIdentity user, VGModuleProfileSyncValueCollection vgModuleProfileValues)
        {
            // The values are returned unchanged, and nothing is written to the user.
            return vgModuleProfileValues;
        }
        
        /// <summary>
        /// Gets the module profile values.
        /// </summary>
        /// <param name="principal">The principal.</param>
        /// <param name="vgModuleProfileValues">The vg module profile values.</param>
        public void GetModuleProfileValues(VGIIdentityModuleUserIdentity principal, VGModuleProfileSyncValueCollection vgModuleProfileValues)
        {
            List<VGIdentityModuleProfileAttribute> lstModuleAttributes = GetModuleProfileAttributes();

            // The attribute typed as Lastname is filled from the claims' last name, and the one
            // typed as Firstname from the first name; only attributes of the VG type are
            // considered.
            VGIdentityModuleProfileAttribute userCommonNameAttribute = lstModuleAttributes.Find(x => x.AttributeInformationType == VGAttribute_InformationType.Lastname && x.AttributeType == ProfileAttributeType.VG);
            VGIdentityModuleProfileAttribute userSurnameAttribute = lstModuleAttributes.Find(x => x.AttributeInformationType == VGAttribute_InformationType.Firstname && x.AttributeType == ProfileAttributeType.VG);

            // Only entries the caller already placed in the collection are filled in; an attribute
            // whose id is missing is left out rather than added.
            if (userCommonNameAttribute != null && vgModuleProfileValues.Contains(userCommonNameAttribute.Id))
            {
                vgModuleProfileValues[userCommonNameAttribute.Id].PropertyName = userCommonNameAttribute.PropertyName;
                vgModuleProfileValues[userCommonNameAttribute.Id].PropertyValue = principal.Claims.GetLastName();

            }

            if (userSurnameAttribute != null && vgModuleProfileValues.Contains(userSurnameAttribute.Id))
            {
                vgModuleProfileValues[userSurnameAttribute.Id].PropertyName = userSurnameAttribute.PropertyName;
                vgModuleProfileValues[userSurnameAttribute.Id].PropertyValue = principal.Claims.GetFirstName();

            }
        }

        /// <summary>
        /// Loads the user information core.
        /// </summary>
        /// <param name="userClaims">The user claims.</param>
        protected override void LoadUserInformationCore(VGClaimSet userClaims)
        {
            string userId = userClaims.GetUserId();

            // The claim's user id goes to GetCredentialById as it is, without the trimming and
            // lower-casing IdConvertor applies elsewhere, and an unknown id throws.
            VGICredentialInformation credential = Controller.Connection.GetCredentialById(userId);

            // Copies approval, lock, the must-change flag, the question and the validity dates
            // from the credential into the claims; the answer and password are not copied.
            userClaims.SetIsApprouved(credential.IsApproved);
            userClaims.SetIsLock(credential.Locked);
            userClaims.SetMustChangePasswordAtNextLogon(credential.MustChangePasswordAtNextLogon);
            userClaims.SetPasswordQuestion(credential.PasswordQuestion);
            userClaims.SetStartDate(credential.Start);
            userClaims.SetEndDate(credential.End);
        }

        #region Comment

        /// <summary>
        /// Gets the max length of Comment field.
        /// </summary>
        public int CommentMaxlength
        {
            get
            {
                return 255;
            }
        }
        #endregion

        #region CommentIsRequired
        /// <summary>
        /// Gets a value indicating whether this <see cref="VGIdentityUsernameModule"/> is required.
        /// </summary>
        public bool CommentIsRequired
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region CommentIsReadOnly
        /// <summary>
        /// Gets a value indicating whether [Comment is read only].
        /// </summary>
        public bool CommentIsReadOnly
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region Title
        /// <summary>
        /// Gets the max length of Title field.
        /// </summary>
        public int TitleMaxlength
        {
            get
            {
                return VGIdentityUsernameModule.Usernamelength;
            }
        }
        #endregion

        #region TitleIsRequired
        /// <summary>
        /// Gets a value indicating whether this <see cref="VGIdentityUsernameModule"/> is required.
        /// </summary>
        public bool TitleIsRequired
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region TitleIsReadOnly
        /// <summary>
        /// Gets a value indicating whether [Title is read only].
        /// </summary>
        public bool TitleIsReadOnly
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region FirstName
        /// <summary>
        /// Gets the max length of FirstName field.
        /// </summary>
        public int FirstNameMaxlength
        {
            get
            {
                return VGIdentityUsernameModule.Usernamelength;
            }
        }
        #endregion

        #region FirstNameIsRequired
        /// <summary>
        /// Gets a value indicating whether this <see cref="VGIdentityUsernameModule"/> is required.
        /// </summary>
        public bool FirstNameIsRequired
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region FirstNameIsReadOnly
        /// <summary>
        /// Gets a value indicating whether [FirstName is read only].
        /// </summary>
        public bool FirstNameIsReadOnly
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region LastName
        /// <summary>
        /// Gets the max length of LastName field.
        /// </summary>
        public int LastNameMaxlength
        {
            get
            {
                return VGIdentityUsernameModule.Usernamelength;
            }
        }
        #endregion

        #region LastNameIsRequired
        /// <summary>
        /// Gets a value indicating whether this <see cref="VGIdentityUsernameModule"/> is required.
        /// </summary>
        public bool LastNameIsRequired
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region LastNameIsReadOnly
        /// <summary>
        /// Gets a value indicating whether [LastName is read only].
        /// </summary>
        public bool LastNameIsReadOnly
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region Username
        /// <summary>
        /// Gets the max length of Username field.
        /// </summary>
        public int UsernameMaxLength
        {
            get
            {
                return VGIdentityUsernameModule.Usernamelength;
            }
        }
        #endregion

        #region UsernameIsReadOnly
        /// <summary>
        /// Gets a value indicating whether [Username is read only].
        /// </summary>
        public bool UsernameIsReadOnly
        {
            get
            {
                // The username cannot be edited, since it is the normalized id that every lookup
                // uses.
                return true;
            }
        }
        #endregion

        #region Password
        /// <summary>
        /// PasswordMaxLength
        /// </summary>
        public int PasswordMaxLength
        {
            get
            {
                return Usernamelength;
            }
        }
        #endregion

        #region CheckPasswordHistory

        /// <summary>
        /// Checks the password history.
        /// </summary>
        /// <param name="newPassword">The new password.</param>
        /// <returns></returns>
        public bool CheckPasswordHistory(string newPassword)
        {
            return true;
        }
        #endregion

        #region Email
        /// <summary>
        /// Gets the max length of Email field.
        /// </summary>
        public int EmailMaxlength
        {
            get
            {
                return VGIdentityUsernameModule.Usernamelength;
            }
        }
        #endregion

        #region EmailIsRequired
        /// <summary>
        /// Gets a value indicating whether this <see cref="VGIdentityUsernameModule"/> is required.
        /// </summary>
        public bool EmailIsRequired
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region EmailIsReadOnly
        /// <summary>
        /// Gets a value indicating whether [Email is read only].
        /// </summary>
        public bool EmailIsReadOnly
        {
            get
            {
                return false;
            }
        }
        #endregion

        #region IsSupportedUniqueEmail
        /// <summary>
        /// Determines whether [is supported unique email] [the specified user].
        /// </summary>
        /// <param name="user">The user.</param>
        /// <returns>
        ///   <c>true</c> if [is supported unique email] [the specified user]; otherwise, <c>false</c>.
        /// </returns>
        public bool IsSupportedUniqueEmail(VGIIdentityModuleUserIdentity user)
        {
            // Returns true for every user.
            return true;
        }
        #endregion

        #region UserIdIsReadOnly
        /// <summary>
        /// Gets a value indicating whether [user id is read only].
        /// </summary>
        public bool UserIdIsReadOnly
        {
            get
            {
                return true;
            }
        }
        #endregion

        /// <summary>
        /// Gets the module configuration object.
        /// </summary>
        /// <returns></returns>
        public VGIModuleConfigurationObject GetModuleConfigurationObject()
        {
            // Returns the lazily created default configuration when none has been set.
            return VGUserConfiguration;
        }

        /// <summary>
        /// Sets the module configuration object.
        /// </summary>
        /// <param name="config">The config.</param>
        public void SetModuleConfigurationObject(VGIModuleConfigurationObject config)
        {
            // The as cast stores null for any other configuration type, and the getter then
            // replaces it with a new default on the next read.
            VGUserConfiguration = config as VGUserConfigurationInformation;
        }

        /// <summary>
        /// Gets the password held by the specified credential.
        /// </summary>
        /// <param name="credential">The credential</param>
        /// <returns>The password storage claim</returns>
        public VGIdentityPasswordStorageClaim GetPassword(VGICredential credential)
        {
            VGIdentityPasswordStorageClaim userDatas = new VGIdentityPasswordStorageClaim();
           
            // Only name-and-password credentials supply a password; for any other type the claim
            // is returned with Password unset.
            if (credential is VGNamePasswordCredential)
            {
                userDatas.Password = ((VGNamePasswordCredential)credential).Password;
            }

            return userDatas;
        }

        /// <summary>
        /// Converts an XML identity holding LOGIN and PASSWORD elements into a credential.
        /// </summary>
        /// <param name="identity">The XML identity</param>
        /// <returns>The name and password credential</returns>
        public VGICredential CredentialConvertor(string identity)
        {
            XmlDocument doc = new XmlDocument();
            // Clearing XmlResolver stops the document from resolving external entities or DTDs
            // while it is parsed.
            doc.XmlResolver = null;
            doc.LoadXml(identity);

            XmlElement docRoot = doc.DocumentElement;
            string login = string.Empty;
            string password = string.Empty;

            // Only direct children of the root element are read, and their names are matched
            // without regard to case. For example,
            // <c><Login>alice</Login><password>x</password></c> gives "alice" and "x". A repeated
            // element keeps its last value, and a missing one stays empty.
            foreach (XmlNode xnode in docRoot.ChildNodes)
            {
                switch (xnode.Name.ToUpperInvariant())
                {
                    case "LOGIN":
                        login = xnode.InnerText;
                        break;
                    case "PASSWORD":
                        password = xnode.InnerText;
                        break;

                    default:
                        break;
                }
            }
               
            return new VGNamePasswordCredential(login, password);
        }

        /// <summary>
        /// Gets a value indicating whether [allow get password].
        /// </summary>
        public bool AllowGetPassword
        {
            // Read from the configuration, which falls back to the default object when none has
            // been set.
            get { return VGUserConfiguration.AllowGetPassword; }
        }

        /// <summary>
        /// Gets a value indicating whether the mobile number is read only.
        /// </summary>
        public bool MobileNumberIsReadOnly => false;

        /// <summary>
        /// Gets a value indicating whether the mobile number is required.
        /// </summary>
        public bool MobileNumberIsRequired => false;
    }
}
