/*
 * Adds users to the membership repository and removes them, and looks users up by a profile
 * attribute value. Federated, Windows and Active Directory accounts each get a
 * principal-information object filled with the identity module's default claims, a user-name claim
 * and an id claim, and, when the runtime has one, the default role. The finished principal goes to
 * the craft system's CreatePrincipal, and the status it reports decides whether a VGMembershipUser
 * comes back. Windows accounts and Active Directory entities both end in the shared
 * CreateWindowsAccount helper. Deletion overloads resolve a name, id or NTAccount to a
 * VGMembershipUser and then call DeleteUser, which checks administrator rights before asking the
 * craft system to delete the principal.
 */
using System;
using System.Security.Principal;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.Domain.ActiveDirectory;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule.WindowsIdentity;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Runtime;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.MelviBex.Security.Membership;

namespace Talmerex.VisualGuard.Security.Membership;

public sealed partial class VGMembershipInstance
{
    #region Add user

    #region Federated user

    /// <summary>
    /// Registers an ADFS-authenticated user: it proves the login and password against the server's
    /// origin, builds a federated principal from the name returned, and stores it in the optional
    /// group. It returns null with a status instead of throwing for a disabled mode, a failed
    /// authentication or a rejected creation.
    /// </summary>
    public VGMembershipUser AddFederatedUser(
        VGAdfsServer adfsServer,
        string login,
        string password,
        VGGroup group,
        out VGMembershipCreateStatus status)
    {
        // Check arguments.
        VGArgumentValidation.CheckForNullReference(adfsServer, "adfsServer");
        // The password is not validated here; whatever is passed, including null, goes straight to
        // the ADFS check.
        VGArgumentValidation.CheckForEmptyString(login, "login");

        // Check configuration.
        if (!((this.Runtime.SupportedAuthenticationModes & VGAuthenticationMode.Federation) == VGAuthenticationMode.Federation))
        {
            // The Federation flag must be set in the runtime's supported authentication modes; any
            // other combination of flags without it rejects the user before the ADFS server is
            // contacted.
            status = VGMembershipCreateStatus.UserRejected;
            return null;
        }
        string name;
        try
        {
            // The value returned by the ADFS check becomes the principal's name, while the login
            // typed by the caller is stored beside it.
            name = this.Runtime.ADFSAuthenticateService.CheckAuthenticationByUsernamePassword(login, password, adfsServer.Origin);
        }
        catch (Exception exc)
        {
            VGTrace.TraceException(exc);
            // Any exception from the ADFS check, whatever its cause, is traced and reported as
            // InvalidUserName.
            status = VGMembershipCreateStatus.InvalidUserName;
            return null;
        }

        // The principal is keyed by the ADFS server id, so the same login on two servers gives two
        // separate principals.
        VGFederatedPrincipalInformation ppi = new VGFederatedPrincipalInformation(adfsServer.Id, name, login);
        VGGroupInformation groupInformationOriginal = null;
        if (group != null)
        {
            // Only the group's original information is passed on; with no group the principal is
            // created without one.
            groupInformationOriginal = group.VGGroupInformationOriginal;
        }

        if (this.Runtime.DefaultRole != null)
        {
            // The roles array is replaced by one holding only the runtime's default role.
            ppi.Roles = new VGRoleId[] { this.Runtime.DefaultRole };
        }

        // Add user to repository.
        VGCraftPrincipal craftUserCreated = new VGCraftPrincipal(ppi);
        
        // Complete default claims
        VGIdentityModule module = __runtime.IdentityModules.GetIdentityModule("VGAdfs");
        // Defaults come from the module registered as "VGAdfs", and the Clone() of each default
        // claim is set on the principal rather than the module's own claim object.
        VGClaimSet defaultClaims = module.GetDefaultClaimSet();
        foreach (VGIdentityClaim claim in defaultClaims)        
            ppi.Claims.SetClaim(claim.Clone());        
        
        // The user-name and id claims are added empty and then filled, using the principal's
        // repository id and name.
        ppi.Claims.SetClaim(new VGIdentityUserNameClaim());
        ppi.Claims.SetClaim(new VGIdentityIdClaim());
        ppi.Claims.SetUserId(ppi.RepositoryId);
        ppi.Claims.SetUserName(ppi.Name);        

        VGCraftPrincipal principalCreated = this.Runtime.CraftSystem.CreatePrincipal(craftUserCreated, groupInformationOriginal);
        // The craft system reports the outcome through AdditionInformationToRuntime, which is cast
        // to a create status; only Success yields a user.
        status = (VGMembershipCreateStatus)principalCreated.AdditionInformationToRuntime;

        if (status != Membership.VGMembershipCreateStatus.Success)
            return null;

        // Fill Membership properties.
        VGMembershipUser membershipUserCrafted = new VGMembershipUser(__runtime, craftUserCreated);
        return membershipUserCrafted;
    }

    #endregion

    #region Windows Account

    /// <summary>
    /// Resolves a Windows account to its security identifier and looks the user up by the
    /// identifier's string form, which serves as the repository id.
    /// </summary>
    public VGMembershipUser GetWindowsAccount(NTAccount account)
    {
        VGArgumentValidation.CheckForNullReference(account, "account");

        SecurityIdentifier sid = null;

        VGMembershipUser returnValue = null;

        // The translation and the lookup share one try block, so a name the system cannot resolve
        // and a failing lookup both end in a traced exception and a null result.
        try
        {
            // Create a security identifier for windows account: account.
            sid = (SecurityIdentifier)account.Translate(typeof(SecurityIdentifier));

            // Try to get windows account : sid
            returnValue = this.GetUserById(sid.ToString());
        }
        catch (Exception exc)
        {
            VGTrace.TraceException(exc);
            return null;
        }

        return returnValue;
    }

    /// <summary>
    /// Throwing form with no group: Guid.Empty tells the obsolete overload to skip the group
    /// lookup, and a null result becomes a VGMembershipCreateUserException carrying the status.
    /// </summary>
    public VGMembershipUser AddWindowsAccount(NTAccount account)
    {
        VGMembershipCreateStatus status;

        VGMembershipUser result = this.AddWindowsAccount(account, Guid.Empty, out status);
        if (result == null)
            throw new VGMembershipCreateUserException(status);
        return result;
    }

    /// <summary>
    /// Throwing form with a group id; a null result is turned into a
    /// VGMembershipCreateUserException built from the status.
    /// </summary>
    public VGMembershipUser AddWindowsAccount(NTAccount account, Guid groupId)
    {
        VGMembershipCreateStatus status;

        VGMembershipUser result = this.AddWindowsAccount(account, groupId, out status);
        if (result == null)
            throw new VGMembershipCreateUserException(status);
        return result;
    }

    /// <summary>
    /// Registers a Windows account. The account name is translated to a security identifier, which
    /// is mandatory, and the identifier is then translated back to a name, which is optional; the
    /// principal itself is built by CreateWindowsAccount.
    /// </summary>
    public VGMembershipUser AddWindowsAccount(NTAccount account, VGGroup group, out VGMembershipCreateStatus status)
    {
        VGArgumentValidation.CheckForNullReference(account, "account");

        // Check configuration.
        if (!((this.Runtime.SupportedAuthenticationModes & VGAuthenticationMode.Windows) == VGAuthenticationMode.Windows))
        {
            // Without the Windows flag in the supported authentication modes, the account is
            // rejected before any name translation.
            status = VGMembershipCreateStatus.UserRejected;
            return null;
        }

        SecurityIdentifier sid = null;
        // The name as supplied is the fallback user name if the reverse translation below fails.
        string username = account.Value;
        try
        {
            sid = (SecurityIdentifier)account.Translate(typeof(System.Security.Principal.SecurityIdentifier));
        }
        catch (Exception exc)
        {
            VGTrace.TraceException(exc);
            // An account that cannot be turned into a security identifier is reported as
            // InvalidWindowsAccount.
            status = VGMembershipCreateStatus.InvalidWindowsAccount;
            return null;
        }

        //Convert as necessary
        try
        {
            // Translating the identifier back gives the system's own spelling of the account,
            // which then replaces the caller's text as the stored user name.
            NTAccount acc = (NTAccount)sid.Translate(typeof(NTAccount));
            username = acc.Value;
        }
        catch (Exception exc)
        {
            // A failure here is only traced; creation goes on with the name as supplied.
            VGTrace.TraceException(exc);
        }

        var identifier = new VGSecurityIdentifier(sid);

        // Plain Windows accounts carry no extra claims, so null is passed and CreateWindowsAccount
        // substitutes an empty set.
        return CreateWindowsAccount(identifier, username, claims:null, group, out status);
    }

    [Obsolete("Use AddWindowsAccount(NTAccount account, VGGroup group, out VGMembershipCreateStatus status)")]
    public VGMembershipUser AddWindowsAccount(NTAccount account, Guid groupId, out VGMembershipCreateStatus status)
    {
        // Maps a group id to a group: Guid.Empty means no group, and any other id is looked up in
        // the runtime's groups before delegating.
        VGArgumentValidation.CheckForNullReference(account, "account");

        VGGroup group = null;
        if (groupId != Guid.Empty)
            group = __runtime.Groups.GetGroup(groupId);

        return AddWindowsAccount(account, group, out status);
    }

    #endregion

    #region Active Directory

    /// <summary>
    /// Add an user of an Active Directory domain.
    /// </summary>
    /// <param name="user">The user to add</param>
    /// <param name="group">The group for the permis</param>
    /// <param name="status"></param>
    /// <returns></returns>
    public VGMembershipUser AddActiveDirectoryUser(VGActiveDirectoryUser user, VGGroup group, out VGMembershipCreateStatus status)
    {
        // Users and groups from Active Directory both go through AddActiveDirectoryEntity; this
        // overload only adds its own null check.
        VGArgumentValidation.CheckForNullReference(user, "user");

        return this.AddActiveDirectoryEntity(user, group, out status);
    }

    /// <summary>
    /// Add an active directory group gor the Authorization.
    /// </summary>
    /// <param name="adGroup"></param>
    /// <param name="group"></param>
    /// <param name="status"></param>
    /// <returns></returns>
    public VGMembershipUser AddActiveDirectoryGroup(VGActiveDirectoryGroup adGroup, VGGroup group, out VGMembershipCreateStatus status)
    {
        // An Active Directory group is added the same way as a user and also comes back as a
        // VGMembershipUser.
        VGArgumentValidation.CheckForNullReference(adGroup, "adGroup");

        return this.AddActiveDirectoryEntity(adGroup, group, out status);
    }

    /// <summary>
    /// Add An active directory Entity, 
    /// Use <see cref ="AddActiveDirectoryUser"/>
    /// </summary>
    /// <param name="entity"></param>
    /// <param name="group"></param>
    /// <param name="status"></param>
    /// <returns></returns>
    public VGMembershipUser AddActiveDirectoryEntity(VGIActiveDirectoryAccount entity, VGGroup group, out VGMembershipCreateStatus status)
    {
        // Builds the identifier from the entity's SID and picks a user name, then hands both, with
        // claims prepared from the entity, to CreateWindowsAccount.
        VGArgumentValidation.CheckForNullReference(entity, "entity");

        // The entity's own name is the fallback when no better name can be resolved below.
        string username = entity.Name;
        string fullName = string.Empty;
        VGSecurityIdentifier identifier = new VGSecurityIdentifier(entity.Sid);
        VGClaimSet claims = null;
        try
        {
            // Only entities whose domain type is ActiveDirectory have their name replaced by the
            // FullName of a VGNTAccount built from the identifier.
            if(entity.DomainType == VGDomainType.ActiveDirectory)
            {
                VGNTAccount account = new VGNTAccount(identifier);
                if(account != null)
                {
                    username = account.FullName;
                }
            } 
        }
        catch (Exception exc)
        {
            // A failed name resolution is traced and the entity's own name is kept, so creation
            // still goes ahead.
            VGTrace.TraceException(exc);
        }
        claims = PrepareClaimsForWindowAccountEntity(entity);
        return CreateWindowsAccount(identifier, username, claims, group, out status);
    }

    /// <summary>
    /// Shared builder for Windows-backed principals. It merges the module defaults with the
    /// optional phone, email and name claims, sets the user id, user name, account type and SID
    /// claims, applies the group and default role, and creates the principal.
    /// </summary>
    private VGMembershipUser CreateWindowsAccount(VGSecurityIdentifier identifier, string username, VGClaimSet claims, VGGroup group, out VGMembershipCreateStatus status)
    {
        VGArgumentValidation.CheckForNullReference(identifier, "identifier");

        // Replacing null with an empty set lets every claims getter below run without null checks.
        if (claims == null)
            claims = new VGClaimSet();

        // The craft system's current time is the creation timestamp handed to the principal
        // information.
        DateTime now = this.Runtime.CraftSystem.GetNow();

        // An empty or null name is replaced by a generated text built from the identifier, so the
        // principal never gets a blank user name.
        if (String.IsNullOrEmpty(username))
            username = SR.UnkownWindowsAccount(identifier, string.Empty);


        VGWindowsPrincipalInformation ppi = new VGWindowsPrincipalInformation(identifier, now);

        // Defaults come from the module registered as "VGWindows", whatever the origin of the
        // account.
        VGIdentityModule module = __runtime.IdentityModules.GetIdentityModule("VGWindows");
        VGClaimSet defaultClaims = module.GetDefaultClaimSet();
        foreach (VGIdentityClaim claim in defaultClaims)
            ppi.Claims.SetClaim(claim.Clone());        

        // Contact and name values are copied only when present and not whitespace, so a blank
        // value in the input never overwrites a default claim.
        string phoneNumber = claims.GetMobileNumber();
        if (!string.IsNullOrWhiteSpace(phoneNumber))
            ppi.Claims.SetMobileNumber(phoneNumber, DateTime.MinValue);

        string email = claims.GetEmail();
        if (!string.IsNullOrWhiteSpace(email))
            ppi.Claims.SetEmail(email, DateTime.MinValue);

        string firstName = claims.GetFirstName();
        if (!string.IsNullOrWhiteSpace(firstName))
            ppi.Claims.SetFirstName(firstName);

        string lastName = claims.GetLastName();
        if (!string.IsNullOrWhiteSpace(lastName))
            ppi.Claims.SetLastName(lastName);

        // The id claim receives the repository id generated for the new principal information, and
        // the user-name claim receives the resolved name.
        ppi.Claims.SetClaim(new VGIdentityUserNameClaim());
        ppi.Claims.SetClaim(new VGIdentityIdClaim());
        ppi.Claims.SetUserId(ppi.RepositoryId);
        ppi.Claims.SetUserName(username);

        var accountType = VGIdentityAccountType.NotSpecified;

        // The account-type claim is added only when the defaults did not already supply one under
        // "VG_AccountTypeClaim", so an existing claim is reused.
        if (!ppi.Claims.ContainsKey("VG_AccountTypeClaim"))
        {
            ppi.Claims.SetClaim(new VGIdentityAccountTypeClaim());
        }

        // The input's account type is used only when the claims support it; otherwise the claim is
        // set to NotSpecified.
        if (claims.IsSupportedIdentityAccountType())
        {
            accountType = claims.GetIdentityAccountType();
        }

        ppi.Claims.SetIdentityAccountType(accountType);

        string strDomainName = string.Empty;
        string name = string.Empty;
        // The user name is split into domain and name parts; only the domain part is kept, and it
        // goes into the SID claim next to the identifier's binary form.
        VGIdentityWindowsModule.GetDomainName(username, out strDomainName, out name);
        ppi.Claims.SetClaim(new VGIdentitySIDClaim() { SID = identifier.BinaryForm, DomainName = strDomainName } );

        VGGroupInformation groupInformationOriginal = null;
        if (group != null)
        {
            // As in the other creation paths, only the group's original information reaches the
            // craft system.
            groupInformationOriginal = group.VGGroupInformationOriginal;
        }

        if (this.Runtime.DefaultRole != null)
        {
            // The default role, when there is one, becomes the only role of the new principal.
            ppi.Roles = new VGRoleId[] { this.Runtime.DefaultRole };
        }

        

        // Add user to repository.
        VGCraftPrincipal craftUserCreated = new VGCraftPrincipal(ppi);
        VGCraftPrincipal principalCreated = this.Runtime.CraftSystem.CreatePrincipal(craftUserCreated, groupInformationOriginal);
        // Any status other than Success makes this helper return null while leaving the status set
        // for the caller.
        status = (VGMembershipCreateStatus)principalCreated.AdditionInformationToRuntime;

        if (status != Membership.VGMembershipCreateStatus.Success)
        {
            return null;
        }

        // Fill Membership properties.
        VGMembershipUser membershipUserCrafted = new VGMembershipUser(__runtime, craftUserCreated);
        return membershipUserCrafted;
    }

    /// <summary>
    /// Create a new user from a Acrive Directory domain.
    /// </summary>
    /// <returns></returns>
    public VGMembershipUser CreateActiveDirectoryUser(string username, string password)
    {
        string domainName = string.Empty;
        string login = string.Empty;
        if (username.Contains("\\"))
        {
            string[] tmp = username.Split(new string[] { "\\" }, StringSplitOptions.RemoveEmptyEntries);

            domainName = tmp[0];
            login = tmp[1];
        }
        VGActiveDirectoryDomain domain = null;
        // The domain lookup is skipped when no domain name was extracted, leaving the domain null.
        if (!string.IsNullOrEmpty(domainName))
        {            
            domain = this.Runtime.Domains.GetActiveDomainByName(domainName);
        }
        // The status is discarded here, so callers of this overload learn of a failure only
        // through a null result.
        return CreateActiveDirectoryUser(domain, login, password, null, out var status);
    }

    /// <summary>
    /// Creates a new user of an Active Directory domain.
    /// </summary>
    /// <param name="domain"></param>
    /// <param name="username"></param>
    /// <param name="password"></param>
    /// <param name="group"></param>
    /// <param name="status"></param>
    /// <returns></returns>
    public VGMembershipUser CreateActiveDirectoryUser(VGActiveDirectoryDomain domain, string username, string password, VGGroup group, out VGMembershipCreateStatus status)
    {
        // Delegates with empty email, comment, first name and last name, so those claims are set
        // to empty strings.
        return CreateActiveDirectoryUser(domain, username, password, string.Empty, string.Empty, string.Empty, string.Empty, group, out status);
    }

    /// <summary>
    /// Creates a new user of an Active Directory domain.
    /// </summary>
    /// <param name="domain"></param>
    /// <param name="login"></param>
    /// <param name="password"></param>
    /// <param name="email"></param>
    /// <param name="comment"></param>
    /// <param name="firstName"></param>
    /// <param name="lastName"></param>
    /// <returns></returns>
    public VGMembershipUser CreateActiveDirectoryUser(
        VGActiveDirectoryDomain domain,
        string login,
        string password,
        string email,
        string comment,
        string firstName,
        string lastName,
        VGGroup group,
        out VGMembershipCreateStatus status)
    {        
        // Creates a new account in an Active Directory or Entra ID domain. The login is validated
        // and qualified with the domain, and the principal carries a set-new-password claim and
        // the domain id for the craft system to act on.
        VGArgumentValidation.CheckForNullReference(domain, "domain");

        // Check login

        if (login.EndsWith("."))
        {
            // Specified login can not finish by '.' character.
            throw new VGException("The login can't finish by '.'", null);
        }

        // The length check runs before the domain is added, so it limits the login as passed; 20
        // characters is still accepted and 21 throws.
        if (login.Length > 20)
        {
            throw new VGException("the login must be less than 20 characters", null);
        }
        
        // The current craft-system time is both the principal's creation time and the email
        // claim's date.
        DateTime now = this.Runtime.CraftSystem.GetNow();
        // Prepare user for membership creation.
        if( domain.DomainType == VGDomainType.EntraID)
        {
            if(!login.Contains("@"))
                login = login + "@" + domain.Name;
        }
        else
        {
            // For other domain types a login without a backslash is prefixed with the domain:
            // VGDomainName if it is not blank, else Name, trimmed, so " CORP " and "abc" give
            // "CORP\\abc".
            if (!login.Contains("\\"))
            {
                string domainName = domain.VGDomainName;
                if(string.IsNullOrWhiteSpace(domainName))
                    domainName = domain.Name;

                domainName = domainName.Trim();
                login = domainName + "\\" + login;
            }
        }
        
        VGWindowsPrincipalInformation ppi = new VGWindowsPrincipalInformation(now, login);

        // The identity module is chosen by the module name the principal information reports, not
        // by a fixed name as in the other creation paths.
        VGIdentityModule module = __runtime.IdentityModules.GetIdentityModule(ppi.IdentityModuleName);
        VGClaimSet defaultClaims = module.GetDefaultClaimSet();
        foreach (VGIdentityClaim claim in defaultClaims)
            ppi.Claims.SetClaim(claim.Clone());
        
        ppi.Claims.SetFirstName(firstName);
        ppi.Claims.SetLastName(lastName);
        ppi.Claims.SetEmail(email, now);
        ppi.Claims.SetComment(comment);
        ppi.Claims.SetClaim( new VGIdentityUserNameClaim() { Username = login } );
        // The password travels as a set-new-password claim, and the domain id claim tells which
        // domain the account belongs to.
        ppi.Claims.SetClaim(new VGIdentitySetNewPasswordClaim() { Password = password });
        ppi.Claims.SetClaim(new VGIdentityDomainIdClaim() { DomainId = domain.DomainId });        
        // Both the user-name claim object and SetUserName receive the qualified login.
        ppi.Claims.SetUserName(login);

        VGGroupInformation groupInformationOriginal = null;
        if (group != null)
        {
            groupInformationOriginal = group.VGGroupInformationOriginal;
        }

        if (this.Runtime.DefaultRole != null)
        {
            ppi.Roles = new VGRoleId[] { this.Runtime.DefaultRole };
        }

        // Add user to repository.
        VGCraftPrincipal craftPrincipal = new VGCraftPrincipal(ppi);

        VGCraftPrincipal principalCreated = this.Runtime.CraftSystem.CreatePrincipal(craftPrincipal, groupInformationOriginal);
        if( principalCreated == null)
        {
            VGTrace.WriteVerbose(@"Object principalCreated is null.", ClassName, "CreateActiveDirectoryUser");
            // A null result from CreatePrincipal is reported as ProviderError, since no status can
            // be read from it.
            status = VGMembershipCreateStatus.ProviderError;
            return null;
        }
        // The status is logged at verbose level together with the created principal.
        status = (VGMembershipCreateStatus)principalCreated.AdditionInformationToRuntime;

        VGTrace.WriteVerbose(@"VGMembershipCreateStatus=" + status.ToString(), ClassName, "CreateActiveDirectoryUser");
        VGTrace.WriteVerbose(string.Format("PrincipalCreated={0}", principalCreated), ClassName, "CreateActiveDirectoryUser");
        // Unlike the other creation paths, a non-Success status still yields a user here whenever
        // the created principal holds principal information; null is returned only when the status
        // fails and that information is absent.
        if ((status != Membership.VGMembershipCreateStatus.Success) && (principalCreated == null || principalCreated.Principal == null))
        {
            return null;
        }

        // Fill Membership properties.
        VGMembershipUser membershipUserCrafted = new VGMembershipUser(__runtime, principalCreated);
        return membershipUserCrafted;
    }

    #endregion

    #endregion

    #region Delete user

    /// <summary>
    /// Deletes the account from all applications by default.
    /// </summary>
    public bool DeleteWindowsAccount(NTAccount account)
    {
        return this.DeleteWindowsAccount(account, true);
    }

    /// <summary>
    /// Resolves the Windows account to its security identifier and deletes the user whose
    /// repository id is the identifier's string form.
    /// </summary>
    public bool DeleteWindowsAccount(NTAccount account, bool forAllApplications)
    {
        VGArgumentValidation.CheckForNullReference(account, "account");

        SecurityIdentifier sid = null;

        try
        {
            // Create a security identifier for windows account: account.
            sid = (SecurityIdentifier)account.Translate(typeof(SecurityIdentifier));
        }
        catch (Exception exc)
        {
            VGTrace.TraceException(exc);
            // An account name the system cannot translate is traced and reported as false, without
            // any delete attempt.
            return false;
        }

        return this.DeleteUserById(sid.ToString(), forAllApplications);
    }

    [Obsolete("Use DeleteUser(VGMembershipUser user)")]
    public bool DeleteUser(string username)
    {
        // Deletes from all applications by default.
        return this.DeleteUser(username, true);
    }

    [Obsolete("Use DeleteUser(VGMembershipUser user,bool forAllApplication) method")]
    public bool DeleteUserById(string repositoryId, bool forAllApplications)
    {
        // Check arguments.
        VGArgumentValidation.CheckForLength(repositoryId, 256, "userId", false, false);

        // The user is looked up first; the result, found or not, goes to
        // DeleteUser(VGMembershipUser, bool).
        VGMembershipUser member = this.GetUserById(repositoryId);
        return DeleteUser(member, forAllApplications);
    }

    [Obsolete("Use DeleteUser(VGMembershipUser user)")]
    public bool DeleteUser(string username, bool forAllApplications)
    {
        // Check arguments.
        if (username != null)
            username = username.Trim();
        // The name is trimmed before validation, so surrounding spaces do not count toward the
        // 64-character limit or the search.
        VGArgumentValidation.CheckNameValidity(username, 64, VGMembershipUser.DefaultInvalidCharsForName, "username");

        // Get User.
        VGMembershipUserCollection col = this.FindUsersByName(username);
        // Deletion needs exactly one match: no match and several matches each throw an
        // InvalidOperationException rather than returning false.
        if (col.Count != 1)
        {
            if (col.Count == 0)
                throw new InvalidOperationException("No found this username");
            else
                throw new InvalidOperationException("Too many users have same Username");
        }

        VGMembershipUser member = col[0];

        // The match is deleted through its repository id, which looks the user up again before
        // deleting.
        return this.DeleteUserById(member.RepositoryId, forAllApplications);
    }

   

    /// <summary>
    /// Remove an user from all application
    /// </summary>
    /// <param name="user"></param>
    /// <returns></returns>
    public bool DeleteUser(VGMembershipUser user)
    {
        // This null check runs outside any try block, unlike the one in the overload it calls, and
        // the delete covers all applications.
        VGArgumentValidation.CheckForNullReference(user, "user");
        return DeleteUser(user, true);
    }

    /// <summary>
    /// Remove an user from either all application or current application only.
    /// </summary>
    /// <param name="user"></param>
    /// <param name="forAllApplication">True for all application, false for current application only.</param>
    /// <returns></returns>
    public bool DeleteUser(VGMembershipUser user, bool forAllApplication)
    {
        // Returns true only when the rights check and the delete both complete; any exception,
        // including one from the argument check, is traced and turned into false.
        try
        {
            VGArgumentValidation.CheckForNullReference(user, "user");

            // The rights check comes before the delete, so a user the caller may not delete is
            // left in the repository.
            VGIPrincipalInformation principalInformation = user.Principal;
            // The user exists. Delete it.
            // Check administrator rights.
            __runtime.Administration.AdministrationInternal.CheckDeleteUser(principalInformation);

            // Delete user inside the repository.
            VGCraftPrincipal principalCrafted = new VGCraftPrincipal(principalInformation, (VGProfileValueCollection)null);
            // The principal is wrapped with a null profile value collection, because only its
            // identity is needed to delete it.
            __runtime.CraftSystem.DeletePrincipal(principalCrafted);
        }
        catch (Exception exc)
        {
            VGTrace.TraceException(exc);
            return false;
        }
        return true;
    }

    #endregion

    #region User request

    #region Based on Attribute

    /// <summary>
    /// Single-value search returning everything: page 0 with a page size of int.MaxValue, sorted by
    /// last modification date, newest first.
    /// </summary>
    public VGMembershipUserCollection FindUsersByProfileAttributeValue(Guid profileAttributeId, object attributeValueToMatch)
    {
        int totalRecords;
        // The total record count from the paged search is discarded.
        return this.FindUsersByProfileAttributeValue(profileAttributeId, attributeValueToMatch, 0, int.MaxValue, out totalRecords);
    }

    public VGMembershipUserCollection FindUsersByProfileAttributeValue(Guid profileAttributeId, object attributeValueToMatch, int pageIndex, int pageSize, out int totalRecords)
    {
        // Paged form that fills in the default sort of last modification date, descending.
        return this.FindUsersByProfileAttributeValue(profileAttributeId, attributeValueToMatch, pageIndex, pageSize, VGPrincipalSortByColumnType.LastModificationDate, VGSortOrderType.Descending, out totalRecords);
    }

    public VGMembershipUserCollection FindUsersByProfileAttributeValue(Guid profileAttributeId, object attributeValueToMatch, int pageIndex, int pageSize, VGPrincipalSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords)
    {
        // Complete unspecified attribute value.
        if (attributeValueToMatch == null)
            attributeValueToMatch = "*";

        // Create and complete finder parameters.
        VGCraftFinderParams<VGUserFinder> parameters = new VGCraftFinderParams<VGUserFinder>(VGUserFinder.ProfileAttributeValue);
        // The finder parameters hold the value as a from-value and the attribute id as the entity
        // id; no to-value is set for a single-value search.
        parameters.Set(VGCraftFinderSubParams.GetFromValue(attributeValueToMatch));
        parameters.Set(VGCraftFinderSubParams.GetEntityId(profileAttributeId));

        // Find users.
        return this.FindUsersByProfileAttributeValue(parameters, pageIndex, pageSize, sortBy, sortOrder, out totalRecords);
    }


    /// <summary>
    /// Range search over one attribute returning everything, with page 0, page size int.MaxValue
    /// and the total discarded.
    /// </summary>
    public VGMembershipUserCollection FindUsersByProfileAttributeValue(Guid profileAttributeId, object attributeValueToMatchFrom, object attributeValueToMatchTo)
    {
        int totalRecords;
        return this.FindUsersByProfileAttributeValue(profileAttributeId, attributeValueToMatchFrom, attributeValueToMatchTo, 0, int.MaxValue, out totalRecords);
    }

    /// <summary>
    /// Paged range form using the default sort of last modification date, descending.
    /// </summary>
    public VGMembershipUserCollection FindUsersByProfileAttributeValue(Guid profileAttributeId, object attributeValueToMatchFrom, object attributeValueToMatchTo, int pageIndex, int pageSize, out int totalRecords)
    {
        return this.FindUsersByProfileAttributeValue(profileAttributeId, attributeValueToMatchFrom, attributeValueToMatchTo, pageIndex, pageSize, VGPrincipalSortByColumnType.LastModificationDate, VGSortOrderType.Descending, out totalRecords);
    }

    public VGMembershipUserCollection FindUsersByProfileAttributeValue(Guid profileAttributeId, object attributeValueToMatchFrom, object attributeValueToMatchTo, int pageIndex, int pageSize, VGPrincipalSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords)
    {
        // Check arguments.
        VGArgumentValidation.CheckForNullReference(attributeValueToMatchFrom, "attributeValueToMatchFrom");

        // Create and complete finder parameters.
        VGCraftFinderParams<VGUserFinder> parameters = new VGCraftFinderParams<VGUserFinder>(VGUserFinder.ProfileAttributeValue);
        // The range is expressed as a from-value and a to-value on the same attribute id, and the
        // search is handed to the parameter-based overload.
        parameters.Set(VGCraftFinderSubParams.GetFromValue(attributeValueToMatchFrom));
        parameters.Set(VGCraftFinderSubParams.GetToValue(attributeValueToMatchTo));
        parameters.Set(VGCraftFinderSubParams.GetEntityId(profileAttributeId));

        // Find users.
        return this.FindUsersByProfileAttributeValue(parameters, pageIndex, pageSize, sortBy, sortOrder, out totalRecords);
    }

    /// <summary>
    /// Overloads taking a VGProfileAttribute reject a null attribute and then delegate with its Id
    /// to the matching Guid overload.
    /// </summary>
    public VGMembershipUserCollection FindUsersByProfileAttributeValue(VGProfileAttribute attribute, object attributeValueToMatch)
    {
        VGArgumentValidation.CheckForNullReference(attribute, "VGProfileAttribute");
        int totalRecords;
        return this.FindUsersByProfileAttributeValue(attribute.Id, attributeValueToMatch, 0, int.MaxValue, out totalRecords);
    }

    public VGMembershipUserCollection FindUsersByProfileAttributeValue(VGProfileAttribute attribute, object attributeValueToMatch, int pageIndex, int pageSize, out int totalRecords)
    {
        VGArgumentValidation.CheckForNullReference(attribute, "VGProfileAttribute");
        return this.FindUsersByProfileAttributeValue(attribute.Id, attributeValueToMatch, pageIndex, pageSize, VGPrincipalSortByColumnType.LastModificationDate, VGSortOrderType.Descending, out totalRecords);
    }

    public VGMembershipUserCollection FindUsersByProfileAttributeValue(VGProfileAttribute attribute, object attributeValueToMatch, int pageIndex, int pageSize, VGPrincipalSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords)
    {
        VGArgumentValidation.CheckForNullReference(attribute, "VGProfileAttribute");
        return this.FindUsersByProfileAttributeValue(attribute.Id, attributeValueToMatch, pageIndex, pageSize, sortBy, sortOrder, out totalRecords);
    }

    public VGMembershipUserCollection FindUsersByProfileAttributeValue(VGProfileAttribute attribute, object attributeValueToMatchFrom, object attributeValueToMatchTo)
    {
        VGArgumentValidation.CheckForNullReference(attribute, "VGProfileAttribute");
        // This form relies on the Guid range overload for paging, so it too returns everything on
        // one page sorted by last modification date, descending.
        return this.FindUsersByProfileAttributeValue(attribute.Id, attributeValueToMatchFrom, attributeValueToMatchTo);
    }

    public VGMembershipUserCollection FindUsersByProfileAttributeValue(VGProfileAttribute attribute, object attributeValueToMatchFrom, object attributeValueToMatchTo, int pageIndex, int pageSize, out int totalRecords)
    {
        VGArgumentValidation.CheckForNullReference(attribute, "VGProfileAttribute");
        return this.FindUsersByProfileAttributeValue(attribute.Id, attributeValueToMatchFrom, attributeValueToMatchTo, pageIndex, pageSize, out totalRecords);
    }

    public VGMembershipUserCollection FindUsersByProfileAttributeValue(VGProfileAttribute attribute, object attributeValueToMatchFrom, object attributeValueToMatchTo, int pageIndex, int pageSize, VGPrincipalSortByColumnType sortBy, VGSortOrderType sortOrder, out int totalRecords)
    {
        VGArgumentValidation.CheckForNullReference(attribute, "VGProfileAttribute");
        // The fully specified range form passes the caller's paging and sort straight through.
        return this.FindUsersByProfileAttributeValue(attribute.Id, attributeValueToMatchFrom, attributeValueToMatchTo, pageIndex, pageSize, sortBy, sortOrder, out totalRecords);
    }

    #endregion

    #endregion

}
