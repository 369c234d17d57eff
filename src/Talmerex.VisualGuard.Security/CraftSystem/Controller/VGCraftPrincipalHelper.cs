/*
 * Carries out user-related custom actions for a controller. MakeCustomActionUser dispatches on the
 * action type, reads inputs from ParamsEntry and writes results into ParamsReturn. Duplicating a
 * user first checks that the source principal's account kind is allowed by the authentication
 * modes and the license, that the email is unique and that the user limit is not reached. It then
 * creates the user through the identity module and the repository, and copies roles, groups and
 * profile values from the source. Expected duplication failures come back as a create status on
 * the new principal, while unexpected exceptions are traced and rethrown. Other members log user
 * claims, search by first or last name, read password questions and try identity servers in turn
 * for an access token.
 */
using IdentityInformationOptions = Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
    using Talmerex.VisualGuard.Security.AuthenticationModule;
    using Talmerex.VisualGuard.Security.Common;
    using Talmerex.VisualGuard.Security.CraftSystem.Action;
    using Talmerex.VisualGuard.Security.CraftSystem.Security;
    using Talmerex.VisualGuard.Security.Group;
    using Talmerex.VisualGuard.Security.IdentityModule;
    using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;
    using Talmerex.VisualGuard.Security.IdentityServer;
    using Talmerex.VisualGuard.Security.Logging;
    using Talmerex.VisualGuard.Security.Membership;
    using Talmerex.VisualGuard.Security.Repository;
    using Talmerex.VisualGuard.Security.Repository.License;
    using Talmerex.VisualGuard.Security.Repository.Principal;
    using Talmerex.VisualGuard.Security.Role;
    using Talmerex.VisualGuard.Security.UserProfile;
    using System;
    using System.Collections.Generic;
    using System.Linq;

    internal partial class VGCraftPrincipalHelper
    {
        /// <summary>
        /// Set VGEventLog Data Variables for UserFirstName, UserLastName...
        /// </summary>
        /// <param name="entry">Entry</param>
        /// <param name="principalClaims">PrincipalClaims</param>
        internal void SetUserLogDataVariables(VGLogEntry entry, IdentityInformationOptions.VGClaimSet principalClaims)
        {
            // Each claim is written only when the claim set reports support for it, so variables
            // for unsupported claims are left as they already are in the log data.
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
        /// This method is used to duplicate identical user.
        /// </summary>
        /// <param name="customActionUser">
        /// Object used for call from custom action.
        /// </param>
        /// <returns>
        /// The VGICraftCustomAction
        /// </returns>
        internal VGICraftCustomAction<VGCraftCustomActionUser> DuplicatePrincipal(VGICraftCustomAction<VGCraftCustomActionUser> customActionUser, bool needLog = true)
        {
            // All three inputs are read from ParamsEntry by param type; only the two principals
            // are null-checked, and args is read later to decide whether roles and groups are
            // copied.
            VGCraftPrincipal principalToDuplicate = customActionUser.ParamsEntry.Get<VGCraftPrincipal>(VGCraftFinderParamType.VGPrincipalToDuplicateFrom);
            VGCraftPrincipal newPrincipal = customActionUser.ParamsEntry.Get<VGCraftPrincipal>(VGCraftFinderParamType.VGNewDuplicatedPrincipal);
            VGDuplicateUserEventArgs args = customActionUser.ParamsEntry.Get<VGDuplicateUserEventArgs>(VGCraftFinderParamType.VGPrincipalDuplicateArgs);

            VGArgumentValidation.CheckForNullReference(newPrincipal, "newPrincipal");
            VGArgumentValidation.CheckForNullReference(principalToDuplicate, "principalToDuplicate");

            // Every early return below overwrites this status before reporting it, so the initial
            // UserRejected value is only a starting point.
            VGMembershipCreateStatus createStatus = VGMembershipCreateStatus.UserRejected;
            // One timestamp is taken up front so the email, mobile number and OTP resets further
            // down all share the same moment.
            DateTime now = this.Controller.GetNow();

            IdentityModule.VGIIdentityModule vgModule = null;
            VGIPrincipalInformation principalInformation;

            // Check options
            try
            {
                // Custom principals are refused before any other check; the exception falls into
                // the general catch below, where it is traced and rethrown rather than reported as
                // a status.
                if (principalToDuplicate.Principal is VGCustomPrincipalInformation)
                {
                    throw new InvalidOperationException("Duplicate User functionality for custom user is not supported...");
                }

                // A VGAdministrationException from this check with the TooManyUsers code becomes a
                // TooManyUsers status in the catch below; any other code is traced and rethrown.
                this.Controller.Administration.CheckDuplicateUser();
                principalInformation = principalToDuplicate.Principal;

                VGAuthenticationMode authenticationMode = this.Controller.Runtime.SupportedAuthenticationModes;
                VGLicense license = this.Controller.Runtime.Licence;

                // verify authorized accounts
                if (principalInformation is VGDatabasePrincipalInformation)
                {
                    // Flag test on SupportedAuthenticationModes: if the modes hold only Windows,
                    // the AND with Database yields zero, supportDatabase is false and duplication
                    // ends with ProviderError.
                    bool supportDatabase = ((authenticationMode & VGAuthenticationMode.Database) == (VGAuthenticationMode.Database));
                    if (!supportDatabase)
                    {
                        // Failure is reported by returning the unsaved new principal under the
                        // VGNewDuplicatedPrincipal key with the status in
                        // AdditionInformationToRuntime; the same pattern is used by every early
                        // return in this method.
                        createStatus = VGMembershipCreateStatus.ProviderError;

                        newPrincipal.AdditionInformationToRuntime = createStatus;

                        customActionUser.ParamsReturn.Set(new VGCraftFinderSubParams() { ParamType = VGCraftFinderParamType.VGNewDuplicatedPrincipal, Value = newPrincipal });

                        return customActionUser;
                    }
                }
                else if (principalInformation is VGWindowsPrincipalInformation)
                {
                    // Windows accounts need either the Windows or the WindowsByCredential mode,
                    // and a license allowing at least one of Windows accounts, Windows groups or
                    // credential-based Windows accounts; for example, WindowsByCredential mode
                    // with a license allowing only Windows groups passes.
                    bool supportWindows = ((authenticationMode & VGAuthenticationMode.Windows) == (VGAuthenticationMode.Windows));
                    bool supportWindowsCredential = ((authenticationMode & VGAuthenticationMode.WindowsByCredential) == (VGAuthenticationMode.WindowsByCredential));
                    bool validLicense = license.AllowsWindowsAccounts || license.AllowsWindowsGroups || license.AllowsWindowsAccountsCredential;

                    if (!(supportWindows || supportWindowsCredential) || !validLicense)
                    {
                        createStatus = VGMembershipCreateStatus.ProviderError;

                        newPrincipal.AdditionInformationToRuntime = createStatus;

                        customActionUser.ParamsReturn.Set(new VGCraftFinderSubParams() { ParamType = VGCraftFinderParamType.VGNewDuplicatedPrincipal, Value = newPrincipal });

                        return customActionUser;
                    }
                }
                else if (principalInformation is VGFederatedPrincipalInformation)
                {
                    // Federated accounts need both the Federation mode bit and the ADFS license
                    // flag; lacking either gives ProviderError.
                    bool validLicense = license.AllowAdfsSystem;
                    bool supporFederation = (authenticationMode & VGAuthenticationMode.Federation) == VGAuthenticationMode.Federation;

                    if (!supporFederation || !validLicense)
                    {
                        createStatus = VGMembershipCreateStatus.ProviderError;

                        newPrincipal.AdditionInformationToRuntime = createStatus;

                        customActionUser.ParamsReturn.Set(new VGCraftFinderSubParams() { ParamType = VGCraftFinderParamType.VGNewDuplicatedPrincipal, Value = newPrincipal });

                        return customActionUser;
                    }
                }
                else if (principalInformation is VGCustomPrincipalInformation)
                {
                    bool validLicense = license.AllowVGModule;
                }
                else if (principalInformation is VGPasswordlessPrincipalInformation)
                {
                    bool validLicense = true;
                }

                // The module is looked up by the source principal's module name, and the same
                // module later decides whether fresh MFA claims are added to the copy.
                vgModule = IdentityModuleManager.FindModuleByName(principalToDuplicate.Principal.IdentityModuleName);

                // The email uniqueness check runs only when the source user's module handles email
                // and the runtime requires unique emails. The new principal must carry an email
                // claim, and its address is the one checked.
                if ((vgModule is VGIIdentityModuleUserEmail) && this.Controller.Runtime.RequiresUniqueEmail)
                {
                    if (!newPrincipal.Principal.Claims.IsSupportedEmail())
                    {
                        throw new InvalidOperationException("The user information doesn't contains the email");
                    }
                    IdentityInformationOptions.VGIdentityEmailReadOnlyClaim emailAddress = newPrincipal.Principal.Claims.GetEmailClaim();

                    try
                    {
                        // Any exception from the uniqueness check, whether the address is empty or
                        // already held by another principal, is turned into a DuplicateEmail
                        // status.
                        CheckUniqueEmail(this.Controller.Connection, newPrincipal.Principal, emailAddress);
                    }
                    catch
                    {
                        createStatus = VGMembershipCreateStatus.DuplicateEmail;

                        newPrincipal.AdditionInformationToRuntime = createStatus;

                        customActionUser.ParamsReturn.Set(new VGCraftFinderSubParams() { ParamType = VGCraftFinderParamType.VGNewDuplicatedPrincipal, Value = newPrincipal });

                        return customActionUser;
                    }
                }

                // The current user count is compared with the license maximum; with 50 users and a
                // maximum of 50, 50 >= 50 gives TooManyUsers and nothing is created.
                int nbUsers = this.Controller.Connection.GetNumberOfUsers();

                int userMax = this.Controller.Runtime.Licence.MaxUsers(DateTime.Now);

                if (nbUsers >= userMax)
                {
                    createStatus = VGMembershipCreateStatus.TooManyUsers;
                    newPrincipal.AdditionInformationToRuntime = createStatus;
                    customActionUser.ParamsReturn.Set(new VGCraftFinderSubParams() { ParamType = VGCraftFinderParamType.VGNewDuplicatedPrincipal, Value = newPrincipal });

                    return customActionUser;
                }
            }
            catch (VGAdministrationException ex)
            {
                if (ex.VGCodeError == VGAdministrationException.CodeError.TooManyUsers)
                {
                    createStatus = VGMembershipCreateStatus.TooManyUsers;
                    newPrincipal.AdditionInformationToRuntime = createStatus;
                    customActionUser.ParamsReturn.Set(new VGCraftFinderSubParams() { ParamType = VGCraftFinderParamType.VGNewDuplicatedPrincipal, Value = newPrincipal });

                    return customActionUser;
                }

                throw VGTrace.TraceException(ex);
            }
            catch (Exception ex)
            {
                // Every other failure in the checks, including the custom-principal and
                // missing-email exceptions, is traced and rethrown rather than reported as a
                // status.
                throw VGTrace.TraceException(ex);
            }

            // From here principalInformation and claims refer to the new principal, so the role
            // and claim edits below land on the object that is finally saved.
            principalInformation = newPrincipal.Principal;
            string identityModuleName = principalInformation.IdentityModuleName;
            this.Controller.Runtime.ModuleManager.LoadAllModule(false);
            IdentityInformationOptions.VGClaimSet claims = principalInformation.Claims;
            // The copy takes the source's claim module name.
            newPrincipal.Principal.Claims.ModuleName = principalToDuplicate.Principal.Claims.ModuleName;

            try
            {
                // Existence test by repository id: a successful lookup means the id is taken and
                // yields DuplicateUserName, while any exception is treated as not found and
                // creation continues.
                VGIPrincipalInformation existingPrincipal = this.Controller.Connection.GetPrincipal(newPrincipal.Principal.RepositoryId);

                createStatus = VGMembershipCreateStatus.DuplicateUserName;

                newPrincipal.AdditionInformationToRuntime = createStatus;

                customActionUser.ParamsReturn.Set(new VGCraftFinderSubParams() { ParamType = VGCraftFinderParamType.VGNewDuplicatedPrincipal, Value = newPrincipal });

                return customActionUser;
            }
            catch (Exception)
            {
                // Normal Exception means user not founded...
            }

            Exception exceptionFromModule = null;

            // Password validation
            if (claims.IsSupportedSetNewPassword())
            {
                // Validation runs before the module creates the user, so an exception raised while
                // handling the event stops duplication before anything is stored.
                VGValidatePasswordEventArgs args2 = new VGValidatePasswordEventArgs(principalInformation.Name, claims.GetNewPassword(), true);

                this.Controller.Runtime.OnValidatingPassword(this, args2);
            }

            // The identity module named by the new principal creates the user; on any status other
            // than Success the module's exception is attached to Error and the repository
            // principal is not written.
            createStatus = IdentityModuleManager.CreateUser(identityModuleName, principalInformation, claims, out exceptionFromModule);

            if (createStatus != VGMembershipCreateStatus.Success)
            {
                newPrincipal.AdditionInformationToRuntime = createStatus;

                newPrincipal.Error = exceptionFromModule;

                customActionUser.ParamsReturn.Set(new VGCraftFinderSubParams() { ParamType = VGCraftFinderParamType.VGNewDuplicatedPrincipal, Value = newPrincipal });

                return customActionUser;
            }

            // Roles and special roles are copied element by element into new arrays, so the copy
            // holds its own arrays rather than the source's.
            if (args.IsGrantIdenticalRolesToUser)
            {
                var listToWriteRole = new List<VGRoleId>();

                foreach (var item in principalToDuplicate.Principal.Roles)
                {
                    listToWriteRole.Add(item);
                }

                principalInformation.Roles = listToWriteRole.ToArray();

                var listToWriteSpecialRole = new List<VGRoleId>();

                foreach (var add in principalToDuplicate.Principal.SpecialRoles)
                {
                    listToWriteSpecialRole.Add(add);
                }

                principalInformation.SpecialRoles = listToWriteSpecialRole.ToArray();
            }

            // Assign default role if no role is provided
            if (principalInformation.Roles == null)
            {
                // With no roles, the runtime default role is assigned when one exists, otherwise
                // an empty array; a source with zero roles copied above gives an empty array
                // rather than null, so no default is added then.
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

            // Approval and lock state come from the new principal's own claims, and only when
            // those claims are supported.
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
                IdentityInformationOptions.VGIdentityEmailReadOnlyClaim email = claims.GetEmailClaim();
                // The address is kept but trimmed, with whitespace-only becoming empty, and its
                // last validation date is set to MinValue, so the copy carries no earlier
                // validation.
                email.LastValidationDate = DateTime.MinValue;
                email.SetEmailAddress((string.IsNullOrWhiteSpace(email.Email) ? string.Empty : email.Email.Trim()), now);

                principalInformation.Claims.SetClaim(email);
            }

            if (claims.IsSupportedMobileNumber())
            {
                IdentityInformationOptions.VGIdentityMobileNumberReadOnlyClaim mobileNumber = claims.GetMobileNumberClaim();
                mobileNumber.LastValidationDate = DateTime.MinValue;
                // The mobile number is cleared to an empty string with no validation date.
                mobileNumber.SetMobilePhone(string.Empty, now);

                principalInformation.Claims.SetClaim(mobileNumber);
            }

            if (claims.IsSupportedOTPAuthenticator())
            {
                IdentityInformationOptions.VGIdentityOTPAuthenticatorClaim auth = claims.GetOTPAuthenticatorClaim();
                if (auth != null)
                {
                    // Every OTP authenticator on the copy is reset at the shared timestamp and the
                    // claim is written back.
                    auth.ResetAllAuthenticator(now);
                    claims.SetClaim(auth);
                }
            }

            if (vgModule != null)
            {
                // For modules that support MFA, new grace-login and MFA settings claims are set on
                // the copy.
                if (vgModule is VGIIdentityModuleMFASupport)
                {
                    claims.SetClaim(new IdentityInformationOptions.VGIdentityMFAGraceLoginClaim());
                    claims.SetClaim(new IdentityInformationOptions.VGIdentityMFASettingsClaim());
                }
            }

            // Activity dates stay at MinValue when the claim is unsupported; they are used only in
            // the creation log entry.
            DateTime startDate = DateTime.MinValue;
            DateTime endDate = DateTime.MinValue;
            if (claims.IsSupportedActivityDate())
            {
                IdentityInformationOptions.VGIdentityActivityDateClaim date = claims.GetActivityDateClaim();
                startDate = date.StartDate;
                endDate = date.EndDate;
            }

            //remove claim
            principalInformation.Claims.RemoveClaimsFromPrincipal_NotToBeSaved();

            // The repository returns the stored principal; its RepositoryId is then used for group
            // membership and profile values, and pcp is what the caller receives on success.
            VGIPrincipalInformation newPrincipalInDB = this.Controller.Connection.CreatePrincipal(principalInformation);
            VGCraftPrincipal pcp = new VGCraftPrincipal(newPrincipalInDB);

            if (needLog)
            {
                // Logging depends on needLog; MakeCustomActionUser calls this with the default of
                // true.
                VGLogEntry entryForPrincipalCreation = VGLogEntry.GetLogEntryForUserCreation(newPrincipalInDB.Name, newPrincipalInDB.RepositoryId, startDate, endDate, newPrincipalInDB.IsApproved);
                this.Controller.WriteLogCore(entryForPrincipalCreation, false);
            }

            VGGroupFinderArgs groupFinderArgs = new VGGroupFinderArgs();
            // Page 0 with a page size of int.MaxValue asks for every matching group in a single
            // page.
            groupFinderArgs.SetParam(VGGroupFinderParameterTypes.PageIndex, 0);
            groupFinderArgs.SetParam(VGGroupFinderParameterTypes.PageSize, int.MaxValue);

            if (args.IsAssignIdenticalGroupsToUser)
            {
                // Each group that contains the source user gets the new user's repository id added
                // and is saved, one UpdateGroup call per group.
                groupFinderArgs.SetParam(VGGroupFinderParameterTypes.UserId, principalToDuplicate.Principal.RepositoryId);
                VGCraftList<VGGroupInformation> tmpGroupList = this.Controller.Connection.FindGroups(groupFinderArgs);

                foreach (var item in tmpGroupList)
                {
                    item.Users.Add(pcp.Principal.RepositoryId);
                    this.Controller.Connection.UpdateGroup(item);
                }
            }

            // Assign profil to newPrincipal
            VGProfileValueCollection profileValueToCopy = this.Controller.Connection.GetProfileValues(principalToDuplicate.Principal.RepositoryId);

            // Profile values are copied from the source to the new user whatever the duplication
            // options say.
            this.Controller.Connection.SaveProfileValues(profileValueToCopy, pcp.Principal.RepositoryId);

            // Success is reported on pcp, the stored principal, rather than on the input principal
            // used for the failure paths.
            createStatus = VGMembershipCreateStatus.Success;

            pcp.AdditionInformationToRuntime = createStatus;

            customActionUser.ParamsReturn.Set(new VGCraftFinderSubParams() { ParamType = VGCraftFinderParamType.VGNewDuplicatedPrincipal, Value = pcp });

            return customActionUser;
        }

        internal void CheckUniqueEmail(VGIRepositoryConnection connection, Guid principalId, string emailAddress)
        {
            // A null or empty address fails the uniqueness requirement outright; the address is
            // trimmed afterwards, so " a@b " is searched as "a@b".
            if (string.IsNullOrEmpty(emailAddress))
            {
                throw new InvalidOperationException("The repository requires a unique Email and your email is not defined (Null or Empty)");
            }
            emailAddress = emailAddress.Trim();

            VGPrincipalFinderArgs args = new VGPrincipalFinderArgs();
            args.SetParam(VGPrincipalParametersType.EmailAddress, emailAddress);
            args.SetParam(VGPrincipalParametersType.PageIndex, 0);
            args.SetParam(VGPrincipalParametersType.PageSize, int.MaxValue);

            // Page size int.MaxValue returns every principal with that address in one call.
            VGCraftList<VGIPrincipalInformation> principals = connection.FindPrincipals(args);

            // Two or more matches throw whoever they are; exactly one match passes only if it is
            // the given principal, so a principal that already holds the address is accepted; no
            // match passes.
            if (principals.Count > 1)
            {
                throw new InvalidOperationException(SR.EmailExistMessage);
            }
            else if (principals.Count == 1)
            {
                if (principals[0].Id != principalId)
                {
                    throw new InvalidOperationException("This email address is already declared by other user, please change the email or change RequiresUniqueEmail to NO");
                }
            }
        }

        internal void CheckUniqueEmail(VGIRepositoryConnection connection, VGIPrincipalInformation principal, IdentityInformationOptions.VGIdentityEmailReadOnlyClaim email)
        {
            // Overload that unwraps the principal's Id and the claim's address for the check
            // above.
            CheckUniqueEmail(connection, principal.Id, email.Email);
        }

        /// <summary>
        /// Find a principal by firstname.
        /// </summary>
        /// <param name="firstname">Firstname.</param>
        /// <param name="principalArgs">Arg principal.</param>
        /// <returns>Found Principal.</returns>
        internal VGCraftList<VGIPrincipalInformation> FindByFirstname(string firstname, VGPrincipalFinderArgs principalArgs)
        {
            // The first-name attribute is fetched by its fixed id, and a missing attribute throws
            // before any search.
            Guid idAttributeIdentity = VGSecurityAdministrationBase.FirstNameAttribute;

            VGProfileAttributeInformation vGProfileAttribute = this.Controller.Connection.GetProfileAttributById(idAttributeIdentity);

            if (vGProfileAttribute == null)
            {
                throw new InvalidOperationException("Could not find Firstname attribute");
            }

            // add params finder.

            principalArgs.SetParam<VGProfileAttributeInformation>(VGPrincipalParametersType.ProfileAttributeInformation, vGProfileAttribute);
            // From and To are both set to the same name, so the attribute range search matches
            // that exact value; these parameters are written into the caller's args object.
            principalArgs.SetParam<object>(VGPrincipalParametersType.ProfileAttributeFromValue, firstname);
            principalArgs.SetParam<object>(VGPrincipalParametersType.ProfileAttributeToValue, firstname);
            // Callers who cannot read all users are limited to the ids visible to the runtime
            // principal.
            if (!this.Controller.Administration.CanReadAllUsers())
            {
                List<string> listVisibleUsers = this.Controller.Runtime.Principal.GetAllUsersId();
                principalArgs.SetParam<List<string>>(VGPrincipalParametersType.RestrictedUserIds, listVisibleUsers);
            }

            return this.Controller.Connection.FindPrincipals(principalArgs);
        }

        /// <summary>
        /// Find a principal by LastName.
        /// </summary>
        /// <param name="lastName">LastName.</param>
        /// <param name="principalArgs">Arg principal.</param>
        /// <returns>Found Principal.</returns>
        internal VGCraftList<VGIPrincipalInformation> FindByLastname(string lastName, VGPrincipalFinderArgs principalArgs)
        {
            // Same steps as FindByFirstname, using the last-name attribute.
            Guid idAttributeIdentity = VGSecurityAdministrationBase.LastNameAttribute;

            VGProfileAttributeInformation vGProfileAttribute = this.Controller.Connection.GetProfileAttributById(idAttributeIdentity);

            if (vGProfileAttribute == null)
            {
                throw new InvalidOperationException("Could not find LastName attribute");
            }

            // add params finder.

            principalArgs.SetParam<VGProfileAttributeInformation>(VGPrincipalParametersType.ProfileAttributeInformation, vGProfileAttribute);
            // Equal bounds give an exact last-name match; the caller's args object is modified.
            principalArgs.SetParam<object>(VGPrincipalParametersType.ProfileAttributeFromValue, lastName);
            principalArgs.SetParam<object>(VGPrincipalParametersType.ProfileAttributeToValue, lastName);
            if (!this.Controller.Administration.CanReadAllUsers())
            {
                List<string> listVisibleUsers = this.Controller.Runtime.Principal.GetAllUsersId();
                principalArgs.SetParam<List<string>>(VGPrincipalParametersType.RestrictedUserIds, listVisibleUsers);
            }

            return this.Controller.Connection.FindPrincipals(principalArgs);
        }

        internal string GetPasswordQuestion(VGICredential credentialEmpty)
        {
            // The module is chosen by the credential's module name, and only modules implementing
            // the question-and-answer interface can supply the question.
            VGIIdentityModule module = _controller.IdentityModuleManager.FindModuleByName(credentialEmpty.VGModuleName);

            if (!(module is VGIIdentityModuleAnswerAndQuestion))
            {
                throw new InvalidOperationException("The module do not support VGIIdentityModuleAnswerAndQuestion option");
            }

            return ((VGIIdentityModuleAnswerAndQuestion)module).GetPasswordQuestion(credentialEmpty);
        }

        internal VGICraftCustomAction<VGCraftCustomActionUser> MakeCustomActionUser(VGICraftCustomAction<VGCraftCustomActionUser> customActionUser)
        {
            switch (customActionUser.ActionType)
            {
                case VGCraftCustomActionUser.GetModuleNameByAllUser:
                    // Names are joined with '|' and the leading separator is trimmed; ["A","B"]
                    // builds "|A|B" and ends as "A|B", while an empty list gives an empty string.
                    List<String> moduleNameList = this.Controller.Connection.GetAllModuleNameByAllUserContent();

                    string moduleNamesContains = string.Empty;
                    moduleNameList.ForEach(X =>
                    {
                        moduleNamesContains += "|" + X;
                    });
                    moduleNamesContains = moduleNamesContains.TrimStart('|');
                    customActionUser.ParamsReturn.Set(VGCraftFinderSubParams.GetString(moduleNamesContains));
                    break;

                case VGCraftCustomActionUser.GetPasswordQuestion:
                    // This action needs a credential in ParamsEntry; without one it throws before
                    // any module lookup.
                    if (!customActionUser.ParamsEntry.HasParam(VGCraftFinderParamType.VGICredential))
                    {
                        throw new InvalidOperationException("This request do not have VGICredential param");
                    }
                    VGICredential vgICredential = customActionUser.ParamsEntry.Get<VGICredential>(VGCraftFinderParamType.VGICredential);
                    string passwordQuestion = GetPasswordQuestion(vgICredential);
                    customActionUser.ParamsReturn.Set(VGCraftFinderSubParams.GetString(passwordQuestion));
                    break;

                // The remaining cases delegate and return their own result; only the two cases
                // above fall through to the final return.
                case VGCraftCustomActionUser.ChangePasswordByAnswer:
                    return ChangePasswordByAnswer(customActionUser);

                case VGCraftCustomActionUser.GrantRoleToUser:
                    return GrantRoleToUser(customActionUser);

                case VGCraftCustomActionUser.RevokeRoleToUser:
                    return RevokeRoleToUser(customActionUser);

                case VGCraftCustomActionUser.DuplicateUser:
                    return DuplicatePrincipal(customActionUser);

                case VGCraftCustomActionUser.SaveProfileValues:
                    return SaveProfileValuesViaCustomAction(customActionUser);

                case VGCraftCustomActionUser.MFASetUpdate:
                    return MFASetUpdate(customActionUser);

                case VGCraftCustomActionUser.GetAccessToken:
#pragma warning disable
                    return GetAccessToken(customActionUser);

#pragma warning restore

                default:
                    // Any action type not listed here throws.
                    throw new InvalidOperationException("This request is not available in this system");
            }

            return customActionUser;
        }

#pragma warning disable
        private VGICraftCustomAction<VGCraftCustomActionUser> GetAccessToken(VGICraftCustomAction<VGCraftCustomActionUser> customActionUser)
        {
            // Identity server entries are tried newest LastModification first, and entries with an
            // empty Url are skipped.
            VGTrace.WriteVerbose($"{nameof(GetAccessToken)}({nameof(customActionUser)})", ClassName, nameof(GetAccessToken));

            VGIdentityServerAccessToken accessToken = new VGIdentityServerAccessToken();
            List<VGException> exceptions = new List<VGException>();
            VGTrace.WriteVerbose("Calling Controller.Connection.GetIdentityServerEntryList()", ClassName, nameof(GetAccessToken));
            VGIdentityServeryEntryList vGIdentityServeryEntryList = this.Controller.Connection.GetIdentityServerEntryList();

            if (vGIdentityServeryEntryList != null && vGIdentityServeryEntryList.ServerEntries.Any())
            {
                IOrderedEnumerable<VGIdentityServeryEntry> entriesByLastModifOrder = vGIdentityServeryEntryList.ServerEntries.OrderByDescending(x => x.LastModification);

                //We try to hit IdentityServer sequentially, we order the IdentityServerEntries list by lastmodification date.
                //Error list will be returned to the set access token.
                foreach (VGIdentityServeryEntry entry in entriesByLastModifOrder)
                {
                    if (string.IsNullOrEmpty(entry.Url)) { continue; }

                    VGTrace.WriteVerbose("Tried to hit the IdentityServerEntry Id: " + entry.Id + ", IdentityServerEntry Url: " + entry.Url, ClassName, nameof(GetAccessToken));
                    // Each attempt replaces accessToken, so after the loop it holds either the
                    // first non-empty token or the last attempt's result.
                    accessToken = CallIdentityServerToGetAccessToken(entry.Url);

                    if (!string.IsNullOrEmpty(accessToken.AccessToken))
                    {
                        break;
                    }
                    else
                    {
                        // Only the first error of each failed attempt is kept for the combined
                        // list.
                        if (accessToken.ErrorList.Count > 0 && accessToken.ErrorList[0] != null)
                            exceptions.Add(accessToken.ErrorList[0]);
                        continue;
                    }
                }

                // When no entry produced a token, the collected first errors replace the last
                // attempt's error list; three failing entries give up to three errors, and if
                // every entry had an empty Url the fresh token object with its empty list is
                // returned.
                if (string.IsNullOrEmpty(accessToken.AccessToken))
                {
                    accessToken.ErrorList = exceptions;
                    VGTrace.WriteVerbose("Tried to hit all the identity server entries, accesstoken is null", ClassName, nameof(GetAccessToken));
                }
                customActionUser.ParamsReturn.Set(new VGCraftFinderSubParams() { ParamType = VGCraftFinderParamType.VGAccessTokenResponse, Value = accessToken });
                return customActionUser;
            }

            // An empty or null entry list does not throw; the caller gets a token response holding
            // a single explanatory error under the VGAccessTokenResponse key.
            VGTrace.WriteVerbose("IdentityServerEntries list is empty or null", ClassName, nameof(GetAccessToken));
            accessToken.ErrorList.Add(new VGException("VGIdentityServerEntries list is empty or null", new Exception("VGIdentityServerEntries list is empty or null")));
            customActionUser.ParamsReturn.Set(new VGCraftFinderSubParams() { ParamType = VGCraftFinderParamType.VGAccessTokenResponse, Value = accessToken });
            return customActionUser;
        }
    }
}
