using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.Domain;
using Talmerex.VisualGuard.Security.Domain.ActiveDirectory;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.Role;
using System;
using System.Linq;
using System.Security;
using System.Security.Principal;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// VGMembershipInstance instance of VGMembership class. This class help to manage user registered in VisualGuard, and user accessible from a identify module registered.
    /// </summary>
    public sealed partial class VGMembershipInstance
    {
        #region Variable

        // Lower level runtime engine.
        private VGSecurityRuntime __runtime = null;
        /// <summary>
        /// The private VGMembershipUserSupported instance to execute the work
        /// </summary>
        private VGMemberShipUserSupported _memberShipSupported = null;
        
        #endregion

        #region Public Member

        /// <summary>
        /// Gets the class name.
        /// </summary>
        private string ClassName
        {
            get { return "VGMembershipInstance"; }
        }

        /// <summary>
        /// Gets the lower runtime engine.
        /// </summary>
        internal VGSecurityRuntime Runtime
        {
            get { return __runtime; }
        }

        #endregion

        #region Event

        /// <summary>
        /// Occurs when password is validated.
        /// </summary>
        public event VGValidatePasswordEventHandler ValidatingPassword;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="VGMembershipInstance" /> class.
        /// </summary>
        /// <param name="runtime">The VGRuntime instance to be used by the VGMembershipInstance instance.</param>
        public VGMembershipInstance(VGSecurityRuntime runtime)
        {
            // Check for null reference.
            VGArgumentValidation.CheckForNullReference(runtime, "runtime");

            // Set the variable.
            __runtime = runtime;
            // Associate events handlers with the current on.
            __runtime.ValidatingPassword += new VGValidatePasswordEventHandler(OnValidatingPassword);

            //Init The VGMembershipUserSupported instance
            _memberShipSupported = new VGMemberShipUserSupported(__runtime);
        }

        #endregion


        #region OnEvent Handler
        /// <summary>
        /// Raises the ValidatingPassword event.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">An VGValidatePasswordEventArgs that contains the event data.</param>
        private void OnValidatingPassword(object sender, VGValidatePasswordEventArgs e)
        {
            // Check if some handlers are existing on the events.
            if (this.ValidatingPassword != null)
            {
                // Re-raise the associated events.
                this.ValidatingPassword(__runtime, e);
            }
            // The static VGMembership handler is raised after the instance subscribers, and it
            // runs whether or not any instance handler is attached.
            VGMembership.OnValidatingPassword(this, e);
        }
        #endregion

        /// <summary>
        /// This method must not used, as it was used to use the CreateUser method, with a boolean, this has changed, please use the other CreateUser method
        /// </summary>
        /// <param name="username">The name of the user to create.</param>
        /// <param name="password">The password for the user to create.</param>
        /// <param name="email">The e-mail address for the user.</param>
        /// <param name="passwordQuestion">The password question for the new user.</param>
        /// <param name="passwordAnswer">The password answer for the new user</param>
        /// <param name="isApproved">true to create a VGUser; otherwise, false.</param>
        /// <param name="comment">The comment for the new VGUser.</param>
        /// <param name="status">A VGMembershipCreateStatus enumeration value indicating whether the user was successfully created.</param>
        /// <returns>
        /// A VGMembershipUser object populated with the information for the newly created user, as an application user
        /// If the VGMemberShipCreateStatus is different than success, then this method will return a null reference
        /// </returns>
        [Obsolete]
        public VGMembershipUser CreateUserForCurrentApplication(string username, string password, string email, string passwordQuestion,
            string passwordAnswer, bool isApproved, string comment, out VGMembershipCreateStatus status)
        {
            // This call passes isForCurrentApp as true, so the user is created as an
            // application-only account, with no first or last name, no forced password change and
            // no group.
            return this.CreateUser(username, password, email, passwordQuestion, passwordAnswer, isApproved, comment, null, null, false, Guid.Empty, true, out status);
        }


        #region Create a user




        /// <summary>
        /// Adds a new membership user to the data source.
        /// </summary>
        /// <param name="username">The name of the user to create.</param>
        /// <param name="password">The password for the user to create.</param>
        /// <returns>A VGMembershipUser object populated with the information for the newly created user.</returns>
        public VGMembershipUser CreateUser(string username, string password)
        {
            return this.CreateUser(username, password, null);
        }




        /// <summary>
        ///  Adds a new membership user to the data source.
        /// </summary>
        /// <param name="username">The name of the user to create.</param>
        /// <param name="password">The password for the user to create.</param>
        /// <param name="email">The e-mail address for the user.</param>
        /// <returns>A VGMembershipUser object populated with the information for the newly created user.</returns>
        public VGMembershipUser CreateUser(string username, string password, string email)
        {
            VGMembershipCreateStatus status;
            // The user is created approved, with an empty comment, because a null comment would be
            // rejected with InvalidComment by the full overload.
            VGMembershipUser user = CreateUser(username, password, email, null, null, true, "", out status);
            // This overload has no status output, so a failed creation is turned into an exception
            // that carries the status.
            if (user == null)
            {
                throw new VGMembershipCreateUserException(status);
            }
            return user;
        }

        /// <summary>
        ///  Adds a new membership user to the data source, and add this VGUser to the group.
        /// </summary>
        /// <param name="username">The name of the user to create.</param>
        /// <param name="password">The password for the user to create.</param>
        /// <param name="email">The e-mail address for the user.</param>
        /// <param name="groupid">The id of the VGGroup where the VGUser must be in</param>
        /// <returns>A VGMembershipUser object populated with the information for the newly created user.</returns>
        public VGMembershipUser CreateUser(string username, string password, string email, Guid groupid)
        {
            VGMembershipCreateStatus status;
            // Guid.Empty as groupid means no group, so the user is created without a group
            // membership.
            VGMembershipUser user = CreateUser(username, password, email, null, null, true, "", null, null, false, groupid, out status);
            // A null result means the status was not Success, and it is surfaced as an exception.
            if (user == null)
            {
                throw new VGMembershipCreateUserException(status);
            }
            return user;
        }

        /// <summary>
        /// Adds a new membership user to the data source with the specified password, password question, password answer, approval status, and comment.
        /// </summary>
        /// <param name="username">The name of the user to create.</param>
        /// <param name="password">The password for the user to create.</param>
        /// <param name="email">The e-mail address for the user.</param>
        /// <param name="passwordQuestion">The password question for the new user.</param>
        /// <param name="passwordAnswer">The password answer for the new user</param>
        /// <param name="isApproved">true to create a VGUser; otherwise, false.</param>
        /// <param name="comment">The comment for the new VGUser.</param>
        /// <param name="status">A VGMembershipCreateStatus enumeration value indicating whether the user was successfully created.</param>
        /// <returns>
        /// A VGMembershipUser object populated with the information for the newly created user.
        /// If the VGMemberShipCreateStatus is different than success, then this method will return a null reference
        /// </returns>
        public VGMembershipUser CreateUser(string username, string password, string email, string passwordQuestion,
            string passwordAnswer, bool isApproved, string comment, out VGMembershipCreateStatus status)
        {
            // First and last name are passed as null, and the full overload normalises them to
            // empty strings.
            return this.CreateUser(username, password, email, passwordQuestion, passwordAnswer, isApproved, comment, null, null, out status);
        }

        /// <summary>
        /// Adds a new membership user to the data source with the specified password, password question, password answer, approval status, and comment.
        /// </summary>
        /// <param name="username">The name of the user to create.</param>
        /// <param name="securePassword">The secure password for the user to create.</param>
        /// <param name="email">The e-mail address for the user.</param>
        /// <param name="passwordQuestion">The password question for the new user.</param>
        /// <param name="passwordAnswer">The password answer for the new user</param>
        /// <param name="isApproved">true to create a VGUser; otherwise, false.</param>
        /// <param name="comment">The comment for the new VGUser.</param>
        /// <param name="status">A VGMembershipCreateStatus enumeration value indicating whether the user was successfully created.</param>
        /// <returns>
        /// A VGMembershipUser object populated with the information for the newly created user.
        /// If the VGMemberShipCreateStatus is different than success, then this method will return a null reference
        /// </returns>
        public VGMembershipUser CreateUser(string username, SecureString securePassword, string email, string passwordQuestion,
            string passwordAnswer, bool isApproved, string comment, out VGMembershipCreateStatus status)
        {
            // The SecureString is converted to a plain string here, so from this point the
            // password exists as a normal managed string.
            return this.CreateUser(username, VGCommonHelper.ToNormalString(securePassword), email, passwordQuestion, passwordAnswer, isApproved, comment, out status);
        }
        /// <summary>
        /// Adds a new membership user to the data source with the specified properties.
        /// </summary>
        /// <param name="username">The name of the user to create.</param>
        /// <param name="password">The password for the user to create.</param>
        /// <param name="email">The e-mail address for the user.</param>
        /// <param name="passwordQuestion">The password question for the new user.</param>
        /// <param name="passwordAnswer">The password answer for the new user</param>
        /// <param name="isApproved">true to create a VGUser; otherwise, false.</param>
        /// <param name="comment">The comment for the new VGUser.</param>
        /// <param name="firstName">The Firstname of the user</param>
        /// <param name="lastName">The lastname of the user</param>
        /// <param name="status">A VGMembershipCreateStatus enumeration value indicating whether the user was successfully created.</param>
        /// <returns>
        /// A VGMembershipUser object populated with the information for the newly created user.
        /// If the VGMemberShipCreateStatus is different than success, then this method will return a null reference
        /// </returns>
        public VGMembershipUser CreateUser(string username, string password, string email, string passwordQuestion,
            string passwordAnswer, bool isApproved, string comment, string firstName, string lastName, out VGMembershipCreateStatus status)
        {
            // Guid.Empty means no group, and mustChangePasswordAtNextLogon is false.
            return this.CreateUser(username, password, email, passwordQuestion, passwordAnswer, isApproved, comment, firstName, lastName, false, Guid.Empty, out status);
        }

        /// <summary>
        /// Adds a new membership user to the data source with the specified properties.
        /// </summary>
        /// <param name="username">The name of the user to create.</param>
        /// <param name="password">The password for the user to create.</param>
        /// <param name="email">The e-mail address for the user.</param>
        /// <param name="passwordQuestion">The password question for the new user.</param>
        /// <param name="passwordAnswer">The password answer for the new user</param>
        /// <param name="isApproved">true to create a VGUser; otherwise, false.</param>
        /// <param name="comment">The comment for the new VGUser.</param>
        /// <param name="firstName">The Firstname of the user</param>
        /// <param name="lastName">The lastname of the user</param>
        /// <param name="mustChangePasswordAtNextLogon">Indicate if this VGUser must change its password at next logon.</param>
        /// <param name="groupId">Id of the VGGroup where the new VGUser must be a member.</param>
        /// <param name="status">A VGMembershipCreateStatus enumeration value indicating whether the user was successfully created.</param>
        /// <returns>
        /// A VGMembershipUser object populated with the information for the newly created user.
        /// If the VGMemberShipCreateStatus is different than success, then this method will return a null reference
        /// </returns>
        public VGMembershipUser CreateUser(string username, string password, string email, string passwordQuestion, string passwordAnswer,
            bool isApproved, string comment, string firstName, string lastName, bool mustChangePasswordAtNextLogon, Guid groupId, out VGMembershipCreateStatus status)
        {
            // Every public overload reaches this point with isForCurrentApp false; only the
            // obsolete method passes true.
            return this.CreateUser(username, password, email, passwordQuestion, passwordAnswer, isApproved, comment, firstName, lastName, mustChangePasswordAtNextLogon,
                groupId, false, out status);
        }


        /// <summary>
        ///   Adds a new membership user to the data source with the specified properties.
        /// </summary>
        /// <param name="username">The name of the user to create.</param>
        /// <param name="password">The password for the user to create.</param>
        /// <param name="email">The e-mail address for the user.</param>
        /// <param name="passwordQuestion">The password question for the new user.</param>
        /// <param name="passwordAnswer">The password answer for the new user</param>
        /// <param name="isApproved">true to create a VGUser; otherwise, false.</param>
        /// <param name="comment">The comment for the new VGUser.</param>
        /// <param name="firstName">The Firstname of the user</param>
        /// <param name="lastName">The lastname of the user</param>
        /// <param name="mustChangePasswordAtNextLogon">Indicate if this VGUser must change its password at next logon.</param>
        /// <param name="groupId">Id of the VGGroup where the new VGUser must be a member.</param>
        /// <param name="isForCurrentApp">Indicate if the new user must be an Application only user, and should not appear in the VisualGuard administration site. </param>
        /// <param name="status">A VGMembershipCreateStatus enumeration value indicating whether the user was successfully created.</param>
        /// <returns>
        /// A VGMembershipUser object populated with the information for the newly created user.
        /// If the VGMemberShipCreateStatus is different than success, then this method will return a null reference
        /// </returns>
        private VGMembershipUser CreateUser(string username, string password, string email, string passwordQuestion, string passwordAnswer,
            bool isApproved, string comment, string firstName, string lastName, bool mustChangePasswordAtNextLogon, Guid groupId, bool isForCurrentApp, out VGMembershipCreateStatus status)
        {
            // Inputs are trimmed before validation, so limits apply to the trimmed values. For
            // example, "  bob  " is stored as "bob", and a name made only of spaces becomes empty
            // and fails the length check.
            if (username != null)
                username = username.Trim();

            // Passwords are trimmed as well, so leading and trailing spaces are never part of a
            // stored password.
            if (password != null)
                password = password.Trim();

            // A null email is stored as an empty string, so SetEmail never receives null from this
            // method.
            if (email == null)
                email = String.Empty;
            else
                email = email.Trim();

            // Names are not trimmed; only null or empty values are normalised to an empty string.
            if (String.IsNullOrEmpty(lastName))
                lastName = String.Empty;

            if (String.IsNullOrEmpty(firstName))
                firstName = String.Empty;

            if (passwordQuestion != null)
                passwordQuestion = passwordQuestion.Trim();

            if (passwordAnswer != null)
                passwordAnswer = passwordAnswer.Trim();

            if (comment != null)
                comment = comment.Trim();

            // The user name must be 1 to 64 characters after trimming and must contain none of
            // VGMembershipUser.DefaultInvalidCharsForName.
            if ((username == null) || (username.Length < 1) ||
                (username.Length > 64) || (username.IndexOfAny(VGMembershipUser.DefaultInvalidCharsForName) > -1))
            {
                status = VGMembershipCreateStatus.InvalidUserName;
                return null;
            }

            // An empty password passes this check; only null or a length over 64 is rejected here.
            // Any further rule has to come from the ValidatingPassword handlers.
            if ((password == null) || (password.Length > 64))
            {
                status = VGMembershipCreateStatus.InvalidPassword;
                return null;
            }

            // The comment is required to be non-null, so callers must pass an empty string instead
            // of null; it may be up to 1024 characters.
            if ((comment == null) || (comment.Length > 1024))
            {
                status = VGMembershipCreateStatus.InvalidComment;
                return null;
            }

            // Gets the current date.
            DateTime utcNow = __runtime.CraftSystem.GetNow();

            // Interssing business rule :
            VGValidatePasswordEventArgs e = new VGValidatePasswordEventArgs(username, password, true);
            // The password validation event is raised before any principal is built. The return
            // value is not checked here, so a handler rejects a password by acting on the event
            // itself, for example by throwing.
            this.__runtime.OnValidatingPassword(this, e);

            // Creates the new principal.
            VGPrincipalInformation principal = new VGPrincipalInformation(username, new VGRoleInformation[] { }, utcNow);

            // Gets the identity module claims to default.
            VGIdentityModule userModule = this.__runtime.IdentityModules.GetIdentityModule("VGUSER");
            // The defaults of the "VGUSER" module are copied first so that the explicit setters
            // below override them.
            VGClaimSet defaultPrincipalClaim = userModule.GetDefaultClaimSet();
            foreach (VGIdentityClaim identityClaim in defaultPrincipalClaim)
            {
                principal.Claims.SetClaim(identityClaim);
            }
            // The user name and id claims are set explicitly so they exist even when the module
            // defaults do not include them, and before SetUserId and SetUserName write to them.
            principal.Claims.SetClaim(new VGIdentityUserNameClaim());

            principal.Claims.SetClaim(new VGIdentityIdClaim());

            // The user id claim takes the repository id of the new principal, so the claim and the
            // principal share one identifier.
            principal.Claims.SetUserId(principal.RepositoryId);
            principal.Claims.SetUserName(username);
            principal.Name = username;

            principal.Claims.SetNewPassword(password);
            VGIdentityPasswordHistoryClaim initHistory = null;
            initHistory = new VGIdentityPasswordHistoryClaim();
            // The history is seeded with the initial password, so it already holds one entry when
            // the account is created.
            initHistory.AddPassword(password);
            principal.Claims.SetClaim(initHistory);


            principal.Claims.SetIsApprouved(isApproved);
            principal.Claims.SetIsLock(false);

            principal.Claims.SetMustChangePasswordAtNextLogon(mustChangePasswordAtNextLogon);
            principal.Claims.SetPasswordQuestion(passwordQuestion);
            principal.Claims.SetPasswordAnswer(passwordAnswer);
            // The start date is backdated one day from the current time. For example, a user
            // created at 10:00 UTC on a given day is valid from 10:00 UTC the day before, which
            // keeps the account usable at once even with small clock differences.
            principal.Claims.SetStartDate(utcNow.Subtract(TimeSpan.FromDays(1d)));
            // DateTime.MaxValue as the end date means the account has no expiry.
            principal.Claims.SetEndDate(DateTime.MaxValue);

            principal.Claims.SetFirstName(firstName);
            principal.Claims.SetLastName(lastName);

            principal.Claims.SetEmail(email, utcNow);
            principal.Claims.SetComment(comment);
            

            // Creates the craft principal.
            VGCraftPrincipal craftPrincipal = new VGCraftPrincipal(principal, null);

            VGGroupInformation groupEntity = null;
            // The group is resolved only when an id is given; with Guid.Empty the principal is
            // created without a group.
            if (groupId != Guid.Empty)
            {
                VGGroup group = __runtime.Groups.GetGroup(groupId);
                // The original group information is passed, not the VGGroup wrapper.
                groupEntity = group.VGGroupInformationOriginal;
            }

            // call the creation service.
            craftPrincipal = __runtime.CraftSystem.CreatePrincipal(craftPrincipal, groupEntity);

            // The craft system reports the outcome through AdditionInformationToRuntime, which is
            // cast directly to the status enum.
            status = (VGMembershipCreateStatus) craftPrincipal.AdditionInformationToRuntime;

            // On any status other than Success, null is returned, and the caller must read status
            // to learn why.
            if (status != VGMembershipCreateStatus.Success)
            {
                return null;
            }
            else
            {
                VGMembershipUser newUser = new VGMembershipUser(__runtime, craftPrincipal);
                return newUser;
            }
        }

        #endregion

        #region Create VGUser from VGMembershipUser

        /// <summary>
        /// <para>The following operations are not duplicated : </para>
        /// <para>- Last password change date</para>
        /// <para>- Last lock date</para>
        /// <para>- Count of failed password answers in a row</para>
        /// <para>- Last failed password answer date</para>
        /// <para>- Last login date</para>
        /// </summary>
        /// <param name="userToDuplicateFrom"></param>
        /// <param name="username"></param>
        /// <param name="password"></param>
        /// <param name="email"></param>
        /// <param name="passwordQuestion"></param>
        /// <param name="passwordAnswer"></param>
        /// <param name="mustChangePasswordAtNextLogon"></param>
        /// <param name="eventArgsDuplicateUser"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public VGMembershipUser DuplicateVGUser(VGMembershipUser userToDuplicateFrom, string username, string password, string email, string passwordQuestion,
            string passwordAnswer, bool mustChangePasswordAtNextLogon, VGDuplicateUserEventArgs eventArgsDuplicateUser, out VGMembershipCreateStatus status)
        {
            // This overload passes empty first and last names, so the copy overwrites the source
            // user's names with empty strings.
            return this.DuplicateVGUser(userToDuplicateFrom, username, password, email, string.Empty, string.Empty, passwordQuestion, passwordAnswer, mustChangePasswordAtNextLogon, eventArgsDuplicateUser, out status);
        }
        
        /// <summary>
        /// Copies all claims of a VisualGuard user into a new principal, then overrides the
        /// identity, password, names, email and password recovery claims. The copy itself is done
        /// by the craft system's DuplicateUser custom action.
        /// </summary>
        public VGMembershipUser DuplicateVGUser(VGMembershipUser userToDuplicateFrom, string username, string password, string email, string firstname, string lastname, string passwordQuestion,
            string passwordAnswer, bool mustChangePasswordAtNextLogon, VGDuplicateUserEventArgs eventArgsDuplicateUser, out VGMembershipCreateStatus status)
        {
            if (username != null)
                username = username.Trim();

            if (password != null)
                password = password.Trim();


            // Unlike CreateUser, an email made only of whitespace is also mapped to an empty
            // string.
            if (String.IsNullOrWhiteSpace(email))
                email = String.Empty;
            else
                email = email.Trim();

            // Only principals of type VGPrincipalInformation can be copied here. Passwordless and
            // Windows-based users have their own methods.
            if (!(userToDuplicateFrom.Principal is VGPrincipalInformation))
                throw VGTrace.TraceException(new NotSupportedException("This user is not allowed to duplicate, as it is not VisualGuard user, please use the appropriate method."));

            if (passwordQuestion != null)
                passwordQuestion = passwordQuestion.Trim();

            if (passwordAnswer != null)
                passwordAnswer = passwordAnswer.Trim();

            // This uses the same user name rule as CreateUser, with 1 to 64 characters and no
            // invalid characters.
            if ((username == null) || (username.Length < 1) ||
                (username.Length > 64) || (username.IndexOfAny(VGMembershipUser.DefaultInvalidCharsForName) > -1))
            {
                status = VGMembershipCreateStatus.InvalidUserName;
                return null;
            }

            // No comment check is made, because the comment claim is taken from the source user's
            // cloned claims.
            if ((password == null) || (password.Length > 64))
            {
                status = VGMembershipCreateStatus.InvalidPassword;
                return null;
            }

            // Gets the current date.
            DateTime utcNow = __runtime.CraftSystem.GetNow();

            // Interssing business rule :
            VGValidatePasswordEventArgs e = new VGValidatePasswordEventArgs(username, password, true);
            this.__runtime.OnValidatingPassword(this, e);

            // Creates the new principal.
            VGPrincipalInformation principal = new VGPrincipalInformation(username, new VGRoleInformation[] {}, utcNow);

            // Each claim is cloned so that later setters on the new principal do not change the
            // source user's claims.
            foreach (VGIdentityClaim identityClaim in userToDuplicateFrom.Principal.Claims)
            {
                principal.Claims.SetClaim(identityClaim.Clone());
            }
            // Fresh user name and id claims replace the cloned ones, so the copy never keeps the
            // source user's identity.
            principal.Claims.SetClaim(new VGIdentityUserNameClaim());
            principal.Claims.SetClaim(new VGIdentityIdClaim());

            principal.Claims.SetUserId(principal.RepositoryId);
            principal.Claims.SetUserName(username);
            principal.Name = username;

            principal.Claims.SetNewPassword(password);


            principal.Claims.SetFirstName(firstname);
            principal.Claims.SetLastName(lastname);
            

            // A new history replaces the cloned one, so the copy does not inherit the source
            // user's earlier passwords.
            VGIdentityPasswordHistoryClaim initHistory = null;
            initHistory = new VGIdentityPasswordHistoryClaim();
            initHistory.AddPassword(password);
            principal.Claims.SetClaim(initHistory);


            principal.Claims.SetEmail(email, utcNow);
            principal.Claims.SetMustChangePasswordAtNextLogon(mustChangePasswordAtNextLogon);
            principal.Claims.SetPasswordQuestion(passwordQuestion);
            principal.Claims.SetPasswordAnswer(passwordAnswer);

            // Creates the craft principal.
            VGCraftPrincipal craftPrincipal = new VGCraftPrincipal(principal, null);
            // The source principal is wrapped separately so the custom action can read it next to
            // the new principal.
            VGCraftPrincipal userToDuplicateFromPrincipal = new VGCraftPrincipal(userToDuplicateFrom.Principal);
            
            VGCraftFinderParams<VGCraftFinderParamType> finderParams = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);


            // Both principals and the event arguments travel in one Custom finder parameter set,
            // which is the contract of the DuplicateUser action.
            finderParams.Set(VGCraftFinderSubParams.GetNewDuplicatedPrincipal(craftPrincipal));
            finderParams.Set(VGCraftFinderSubParams.GetPrincipalToDuplicateFrom(userToDuplicateFromPrincipal));

            finderParams.Set(VGCraftFinderSubParams.GetDuplicatePrincipalEventArgs(eventArgsDuplicateUser));

            VGCraftCustomAction<VGCraftCustomActionUser> craftCustomAction = new VGCraftCustomAction<VGCraftCustomActionUser>(VGCraftCustomActionUser.DuplicateUser, finderParams);

            var outcomingCraftCustomAction = this.Runtime.CraftSystem.MakeCustomActionUser(craftCustomAction);

            // The result principal is read back from the returned parameters; its
            // AdditionInformationToRuntime holds the create status.
            craftPrincipal = outcomingCraftCustomAction.ParamsReturn.Get<VGCraftPrincipal>(VGCraftFinderParamType.VGNewDuplicatedPrincipal);

            status = (VGMembershipCreateStatus) craftPrincipal.AdditionInformationToRuntime;

            if (status != VGMembershipCreateStatus.Success)
            {
                return null;
            }

            VGMembershipUser newUser = new VGMembershipUser(__runtime, craftPrincipal);
            return newUser;
        }

        #endregion

        #region Create PasswordLess account

        /// <summary>
        /// Create new account for password less authentication
        /// </summary>
        /// <param name="username"></param>
        /// <param name="emailAddress"></param>
        /// <param name="contactNumber"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public VGMembershipUser CreatePasswordLessAccount(string username, string emailAddress, string contactNumber, out VGMembershipCreateStatus status)
        {
            // The defaults give an approved, unlocked account with empty names and comment, and no
            // group.
            return this.CreatePasswordLessAccount(username, emailAddress, contactNumber, string.Empty, string.Empty, true, false, string.Empty, Guid.Empty, out status);
        }

        /// <summary>
        /// Create new account for password less authentication
        /// </summary>
        /// <param name="username"></param>
        /// <param name="emailAddress"></param>
        /// <param name="contactNumber"></param>
        /// <param name="firstname"></param>
        /// <param name="lastname"></param>
        /// <param name="isApproved"></param>
        /// <param name="isLocked"></param>
        /// <param name="comment"></param>
        /// <param name="groupId"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public VGMembershipUser CreatePasswordLessAccount(string username, string emailAddress, string contactNumber, string firstname, string lastname, bool isApproved, bool isLocked, string comment,
            Guid groupId, out VGMembershipCreateStatus status)
        {
            if (username != null)
                username = username.Trim();

            if (emailAddress == null)
                emailAddress = string.Empty;
            else
                emailAddress = emailAddress.Trim();
            

            // The user name is validated before names and the comment are normalised. The same
            // check is repeated further down.
            if ((username == null) || (username.Length < 1) ||
                (username.Length > 64) || (username.IndexOfAny(VGMembershipUser.DefaultInvalidCharsForName) > -1))
            {
                status = VGMembershipCreateStatus.InvalidUserName;
                return null;
            }


            if (String.IsNullOrEmpty(lastname))
                lastname = String.Empty;

            if (String.IsNullOrEmpty(firstname))
                firstname = String.Empty;

            // The comment is trimmed, and a null comment is rejected below with InvalidComment,
            // even though this overload accepts one.
            if (comment != null)
                comment = comment.Trim();

            if ((username == null) || (username.Length < 1) ||
                (username.Length > 64) || (username.IndexOfAny(VGMembershipUser.DefaultInvalidCharsForName) > -1))
            {
                status = VGMembershipCreateStatus.InvalidUserName;
                return null;
            }
            

            if ((comment == null) || (comment.Length > 1024))
            {
                status = VGMembershipCreateStatus.InvalidComment;
                return null;
            }
            
            // Gets the current date.
            DateTime utcNow = __runtime.CraftSystem.GetNow();

            // Gets the identity module claims to default.
            VGIdentityModule defaultModule = this.__runtime.IdentityModules.GetIdentityModule("VGMFA");
            // The defaults come from the "VGMFA" module instead of "VGUSER", because this account
            // has no password.
            VGClaimSet defaultPrincipalClaim = defaultModule.GetDefaultClaimSet(); 

            // Creates the new principal.
            VGPasswordlessPrincipalInformation principal = new VGPasswordlessPrincipalInformation(username, new VGRoleInformation[] { }, utcNow);
            string aModuleName = defaultPrincipalClaim.ModuleName;
            foreach (VGIdentityClaim identityClaim in defaultPrincipalClaim)
            {
                principal.Claims.SetClaim(identityClaim);
            }
            principal.Claims.SetClaim(new VGIdentityUserNameClaim());
            principal.Claims.SetClaim(new VGIdentityIdClaim());

            principal.Claims.SetUserId(principal.RepositoryId);
            principal.Claims.SetUserName(username);
            principal.Name = username;

            // Unlike CreateUser, the locked state comes from the caller.
            principal.Claims.SetIsApprouved(isApproved);
            principal.Claims.SetIsLock(isLocked);

            principal.Claims.SetStartDate(utcNow.Subtract(TimeSpan.FromDays(1d)));
            principal.Claims.SetEndDate(DateTime.MaxValue);

            principal.Claims.SetFirstName(firstname);
            principal.Claims.SetLastName(lastname);

            principal.Claims.SetEmail(emailAddress, utcNow);
            principal.Claims.SetComment(comment);
            // The contact number is stored without trimming or validation.
            principal.Claims.SetMobileNumber(contactNumber, utcNow);

            // Creates the craft principal.
            VGCraftPrincipal craftPrincipal = new VGCraftPrincipal(principal, null);

            VGGroupInformation groupEntity = null;
            if (groupId != Guid.Empty)
            {
                VGGroup group = __runtime.Groups.GetGroup(groupId);
                groupEntity = group.VGGroupInformationOriginal;
            }

            // call the creation service.
            craftPrincipal = __runtime.CraftSystem.CreatePrincipal(craftPrincipal, groupEntity);

            status = (VGMembershipCreateStatus)craftPrincipal.AdditionInformationToRuntime;

            if (status != VGMembershipCreateStatus.Success)
            {
                return null;
            }
            else
            {
                VGMembershipUser newUser = new VGMembershipUser(__runtime, craftPrincipal);
                return newUser;
            }
        }

        /// <summary>
        /// Create a password less user from a passwordless user model
        /// </summary>
        /// <param name="userToDuplicateFrom"></param>
        /// <param name="username"></param>
        /// <param name="email"></param>
        /// <param name="contactNumber"></param>
        /// <param name="eventArgsDuplicateUser"></param>
        /// <param name="status"></param>
        /// <returns></returns>
        public VGMembershipUser DuplicatePasswordLessUser(VGMembershipUser userToDuplicateFrom, string username, string email, string contactNumber, string firstname, string lastname,
            VGDuplicateUserEventArgs eventArgsDuplicateUser, out VGMembershipCreateStatus status)
        {
            if (username != null)
                username = username.Trim();

            if (email == null)
                email = String.Empty;
            else
                email = email.Trim();

            // Only passwordless principals can be copied here, so the source and the copy have the
            // same account type.
            if (!(userToDuplicateFrom.Principal is VGPasswordlessPrincipalInformation))
                throw VGTrace.TraceException(new NotSupportedException("This user is not allowed to duplicate, as it is not VGMFA user, please use the appropriate method."));

            if ((username == null) || (username.Length < 1) ||
                (username.Length > 64) || (username.IndexOfAny(VGMembershipUser.DefaultInvalidCharsForName) > -1))
            {
                status = VGMembershipCreateStatus.InvalidUserName;
                return null;
            }

            // No comment check is made; the comment is copied from the source's claims.
            if (String.IsNullOrEmpty(lastname))
                lastname = String.Empty;

            if (String.IsNullOrEmpty(firstname))
                firstname = String.Empty;


            // Gets the current date.
            DateTime utcNow = __runtime.CraftSystem.GetNow();

            // Creates the new principal.
            VGPasswordlessPrincipalInformation principal = new VGPasswordlessPrincipalInformation(username, new VGRoleInformation[] { }, utcNow);

            // The claims are cloned so that the copy's changes do not alter the source user.
            foreach (VGIdentityClaim identityClaim in userToDuplicateFrom.Principal.Claims)
            {
                principal.Claims.SetClaim(identityClaim.Clone());
            }
            principal.Claims.SetClaim(new VGIdentityUserNameClaim());
            principal.Claims.SetClaim(new VGIdentityIdClaim());

            principal.Claims.SetUserId(principal.RepositoryId);
            principal.Claims.SetUserName(username);
            // The contact number is set through the principal property, not through
            // SetMobileNumber, so the cloned mobile number claim may still carry the source's
            // value.
            principal.ContactNumber = contactNumber;
            principal.Name = username;
            principal.Claims.SetFirstName(firstname);
            principal.Claims.SetLastName(lastname);

            principal.Claims.SetEmail(email, utcNow);
            

            // Creates the craft principal.
            VGCraftPrincipal craftPrincipal = new VGCraftPrincipal(principal, null);
            VGCraftPrincipal userToDuplicateFromPrincipal = new VGCraftPrincipal(userToDuplicateFrom.Principal);

            VGCraftFinderParams<VGCraftFinderParamType> finderParams = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);


            finderParams.Set(VGCraftFinderSubParams.GetNewDuplicatedPrincipal(craftPrincipal));
            finderParams.Set(VGCraftFinderSubParams.GetPrincipalToDuplicateFrom(userToDuplicateFromPrincipal));

            finderParams.Set(VGCraftFinderSubParams.GetDuplicatePrincipalEventArgs(eventArgsDuplicateUser));

            VGCraftCustomAction<VGCraftCustomActionUser> craftCustomAction = new VGCraftCustomAction<VGCraftCustomActionUser>(VGCraftCustomActionUser.DuplicateUser, finderParams);

            var outcomingCraftCustomAction = this.Runtime.CraftSystem.MakeCustomActionUser(craftCustomAction);

            craftPrincipal = outcomingCraftCustomAction.ParamsReturn.Get<VGCraftPrincipal>(VGCraftFinderParamType.VGNewDuplicatedPrincipal);


            status = (VGMembershipCreateStatus)craftPrincipal.AdditionInformationToRuntime;

            if (status != VGMembershipCreateStatus.Success)
            {
                return null;
            }
            else
            {
                VGMembershipUser newUser = new VGMembershipUser(__runtime, craftPrincipal);
                return newUser;
            }
        }
        #endregion

        #region Create Window Account user
        /// <summary>
        /// Builds the base claim set for a Windows account. Users get read-only email, first name
        /// and last name claims, an account type claim and, when present, a mobile number claim.
        /// Groups get only the account type claim. Any other account type yields an empty set.
        /// </summary>
        private VGClaimSet PrepareClaimsForWindowAccountEntity(VGIActiveDirectoryAccount entityWindowAccount)
        {
            VGArgumentValidation.CheckForNullReference(entityWindowAccount, nameof(entityWindowAccount));

            VGClaimSet defaultPrincipalClaim = new VGClaimSet();


            if (entityWindowAccount is VGActiveDirectoryUser)
            {
                defaultPrincipalClaim.SetClaim(new VGIdentityEmailReadOnlyClaim());
                defaultPrincipalClaim.SetClaim(new VGIdentityFirstNameReadOnlyClaim());
                defaultPrincipalClaim.SetClaim(new VGIdentityLastNameReadOnlyClaim());

                VGActiveDirectoryUser userWithData = (VGActiveDirectoryUser)entityWindowAccount;

                // DateTime.MinValue is passed as the change date because these values come from
                // the directory and are not set at creation.
                defaultPrincipalClaim.SetEmail(userWithData.EmailAddress, DateTime.MinValue);
                defaultPrincipalClaim.SetFirstName(userWithData.FirstName);
                defaultPrincipalClaim.SetLastName(userWithData.LastName);


                defaultPrincipalClaim.SetClaim(new VGIdentityAccountTypeClaim());
                defaultPrincipalClaim.SetIdentityAccountType(VGIdentityAccountType.UserAccount);

                // The mobile claim is added only when the directory gives a non-blank number, so
                // users without one carry no mobile claim.
                if (!string.IsNullOrWhiteSpace(userWithData.MobileNumber))
                {
                    defaultPrincipalClaim.SetClaim(new VGIdentityMobileNumberClaim());
                    defaultPrincipalClaim.SetMobileNumber(userWithData.MobileNumber, DateTime.MinValue);
                }
            }
            else if (entityWindowAccount is VGActiveDirectoryGroup)
            {
                defaultPrincipalClaim.SetClaim(new VGIdentityAccountTypeClaim());
                defaultPrincipalClaim.SetIdentityAccountType(VGIdentityAccountType.GroupAccount);
            }
            
            return defaultPrincipalClaim;
        }

        /// <summary>
        /// Duplicate a VGMembershipUser object, into a new VGUser, but base on a Window Account (windows user or windows group) 
        /// </summary>
        /// <param name="userToDuplicateFrom">VGMembership user object to duplicate from</param>
        /// <param name="entityWindowAccount">Window entity object, could be an user account window object or an group account window object, this object is associated with a domain, so request will be made accurately (please refer to the FindDomainIndex)</param>
        /// <param name="eventArgsDuplicateUser">Duplicate User Event Args, this allow to define whether claim must be duplicated or not</param>
        /// <param name="status"></param>
        /// <returns></returns>
        public VGMembershipUser DuplicateWindowAccountUser(VGMembershipUser userToDuplicateFrom, VGIActiveDirectoryAccount entityWindowAccount, VGDuplicateUserEventArgs eventArgsDuplicateUser, out VGMembershipCreateStatus status)
        {
            VGArgumentValidation.CheckForNullReference(entityWindowAccount, nameof(entityWindowAccount));

            // The SID bytes are read from offset 0 of entityWindowAccount.Sid.
            SecurityIdentifier securityIdentifier = new SecurityIdentifier(entityWindowAccount.Sid, 0);

            VGClaimSet defaultPrincipalClaim = PrepareClaimsForWindowAccountEntity(entityWindowAccount);

            VGSecurityIdentifier sid = new VGSecurityIdentifier(securityIdentifier);
            // The account name is the fallback when the full name cannot be resolved.
            string baseOnUsername = entityWindowAccount.Name;

            try
            {
                // A full NT account name is resolved only for Active Directory domains. Any
                // failure is traced and swallowed, so the plain name is used instead and the copy
                // still goes ahead.
                if (entityWindowAccount.DomainType == VGDomainType.ActiveDirectory)
                {
                    VGNTAccount ntaccount = new VGNTAccount(sid);

                    if (ntaccount != null)
                    {
                        baseOnUsername = ntaccount.FullName;
                    }
                }
            }
            catch (Exception exc)
            {
                VGTrace.TraceException(exc);
            }


            // This hands off to the SecurityIdentifier overload with the resolved name and the
            // prepared claims.
            return DuplicateWindowAccountUser(userToDuplicateFrom, securityIdentifier, baseOnUsername, defaultPrincipalClaim, eventArgsDuplicateUser, out status);
        }

        #endregion
    }
}
