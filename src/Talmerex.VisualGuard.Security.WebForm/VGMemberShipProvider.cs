using System;
using System.Collections.Specialized;
using System.Configuration.Provider;
using System.Web.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Membership;
using System.Security.Permissions;
using System.Web;

namespace Talmerex.VisualGuard.Security.WebForm
{
    /// <summary>
    /// Defines the VisualGuard implementation of the Membership provider.
    /// </summary>
    [AspNetHostingPermission(SecurityAction.InheritanceDemand, Level = AspNetHostingPermissionLevel.Minimal)]
    [AspNetHostingPermission(SecurityAction.LinkDemand, Level = AspNetHostingPermissionLevel.Minimal)]
    public class VGMemberShipProvider : MembershipProvider
    {
        private VGSecurityRuntime _runtime;
        public VGMemberShipProvider()
        {
        }

        /// <summary>
        /// Lets a caller hand in a runtime directly, so the Runtime property never falls back to
        /// the HTTP context or the global manager.
        /// </summary>
        internal VGMemberShipProvider(VGSecurityRuntime runtime)
        {
            _runtime = runtime;
            // Runs the base provider initialization with an empty configuration so Name is set
            // before any MembershipUser is built.
            Initialize("VGTest", new NameValueCollection());
        }

        /// <summary>
        /// Processes a request to update the password for a membership user.
        /// </summary>
        /// <param name="username">The user to update the password for. </param>
        /// <param name="oldPassword">The current password for the specified user.</param>
        /// <param name="newPassword">The new password for the specified user.</param>
        /// <returns> true if the password was updated successfully; otherwise, false.</returns>
        public override bool ChangePassword(string username, string oldPassword, string newPassword)
        {
            // Call the OnValidatingPassword method to make sure the new password satisfies the password policy.
            var valArgs = new ValidatePasswordEventArgs(username, newPassword, false);
            // The base class raises the ValidatingPassword event here, so handlers attached by the
            // application can veto the new password before it reaches the runtime.
            OnValidatingPassword(valArgs);
            if (valArgs.Cancel)
            {
                throw new ArgumentException(SR.PasswordDoesMatchPasswordPolicy, "newPassword");
            }

            // The new password is passed twice, as the new value and as its confirmation, because
            // this API has no separate confirmation field.
            var state = Runtime.ChangePassword(username, oldPassword, newPassword, newPassword);

            if (state.IsFailed)
            {
                // Only a policy rejection becomes an exception, matching the first check above;
                // any other failure, such as a wrong old password, returns false.
                if (state.NewPasswordDoesNotPassValidation)
                {
                    throw new ArgumentException(SR.PasswordDoesMatchPasswordPolicy, "newPassword");
                }

                return false;
            }

            return true;
        }

        /// <summary>
        /// Processes a request to update the password question and answer for a membership user.
        /// </summary>
        /// <param name="username">The user to change the password question and answer for.</param>
        /// <param name="password">The password for the specified user.</param>
        /// <param name="newPasswordQuestion">The new password question for the specified user.</param>
        /// <param name="newPasswordAnswer">The new password answer for the specified user. </param>
        /// <returns> true if the password question and answer are updated successfully; otherwise, false.</returns>
        public override bool ChangePasswordQuestionAndAnswer(string username, string password, string newPasswordQuestion, string newPasswordAnswer)
        {
            // Username must be non-empty and at most 64 characters before the lookup.
            VGArgumentValidation.CheckForEmptyString(username, "username");
            VGArgumentValidation.CheckForLength(username, 64, "username");
            // GetUser may return null for an unknown name, in which case this call returns false.
            var user = Instance.GetUser(username);
            if (null == user)
            {
                return false;
            }

            return user.ChangePasswordQuestionAndAnswer(password, newPasswordQuestion, newPasswordAnswer);
        }

        /// <summary>
        /// Adds a new membership user to the data source.
        /// </summary>
        /// <param name="username">The user name for the new user.</param>
        /// <param name="password">The password for the new user.</param>
        /// <param name="email">The e-mail address for the new user.</param>
        /// <param name="passwordQuestion">The password question for the new user.</param>
        /// <param name="passwordAnswer">The password answer for the new user</param>
        /// <param name="isApproved">Whether or not the new user is approved to be validated.</param>
        /// <param name="providerUserKey">The unique identifier from the membership data source for the user. </param>
        /// <param name="status">A <see cref="MembershipCreateStatus"/> enumeration value indicating whether the user was created successfully.</param>
        /// <returns>A <see cref="MembershipUser"/> object populated with the information for the newly created user.</returns>
        public override MembershipUser CreateUser(string username, string password, string email, string passwordQuestion, string passwordAnswer, bool isApproved, object providerUserKey, out MembershipCreateStatus status)
        {
            // VisualGuard does not support setting the key
            if (null != providerUserKey)
            {
                // Keys are assigned by the runtime, so a caller-supplied key is rejected rather
                // than ignored.
                throw new ArgumentException(SR.ExceptionSettingProviderUserKeyNotSupported);
            }

            VGMembershipCreateStatus internalStatus;
            // The empty string is passed as the comment for the new user.
            VGMembershipUser user = Instance.CreateUserForCurrentApplication(username, password, email, passwordQuestion, passwordAnswer, isApproved, "", out internalStatus);

            // Status is set before the null check so callers see the reason even when no user is
            // returned.
            status = ConvertCreateStatus(internalStatus);

            if (null == user)
            {
                return null;
            }

            // The repository id becomes ProviderUserKey, which UpdateUser later reads back as a
            // string id.
            return new MembershipUser(Name, user.UserName, user.RepositoryId, user.Email, user.PasswordQuestion, user.Comment, user.IsApproved, user.IsLockedOut, user.CreationDate, user.LastLoginDate, user.LastActivityDate, user.LastPasswordChangedDate, user.LastLockoutDate);
        }

        /// <summary>
        /// Maps runtime creation results onto the ASP.NET status values; several runtime values
        /// collapse onto one, for example UnknownError becomes UserRejected.
        /// </summary>
        private MembershipCreateStatus ConvertCreateStatus(VGMembershipCreateStatus status)
        {
            switch (status)
            {
                case VGMembershipCreateStatus.Success:
                    return MembershipCreateStatus.Success;
                case VGMembershipCreateStatus.InvalidUserName:
                    return MembershipCreateStatus.InvalidUserName;
                case VGMembershipCreateStatus.InvalidPassword:
                    return MembershipCreateStatus.InvalidPassword;
                case VGMembershipCreateStatus.InvalidQuestion:
                    return MembershipCreateStatus.InvalidQuestion;
                case VGMembershipCreateStatus.InvalidAnswer:
                    return MembershipCreateStatus.InvalidAnswer;
                case VGMembershipCreateStatus.InvalidEmail:
                    return MembershipCreateStatus.InvalidEmail;
                case VGMembershipCreateStatus.ProviderError:
                    return MembershipCreateStatus.ProviderError;
                case VGMembershipCreateStatus.DuplicateUserName:
                    return MembershipCreateStatus.DuplicateUserName;
                case VGMembershipCreateStatus.DuplicateEmail:
                    return MembershipCreateStatus.DuplicateEmail;
                case VGMembershipCreateStatus.UserRejected:
                    return MembershipCreateStatus.UserRejected;
                case VGMembershipCreateStatus.UnknownError:
                    return MembershipCreateStatus.UserRejected;
                case VGMembershipCreateStatus.ConfigurationError:
                    return MembershipCreateStatus.ProviderError;
            }

            // Reached only for a status value not listed above.
            throw new InvalidOperationException();
        }

        /// <summary>
        /// Removes a user from the membership data source.
        /// </summary>
        /// <param name="username">The name of the user to delete.</param>
        /// <param name="forAllApplications">This parameter is not used.</param>
        /// <returns> true if the user was successfully deleted; otherwise, false.</returns>
        public override bool DeleteUser(string username, bool forAllApplications)
        {
            return Instance.DeleteUser(username, forAllApplications);
        }

        /// <summary>
        /// Gets a collection of membership users where the e-mail address contains the specified e-mail address to match.
        /// </summary>
        /// <param name="emailToMatch">The e-mail address to search for.</param>
        /// <param name="pageIndex">The index of the page of results to return.</param>
        /// <param name="pageSize">The size of the page of results to return.</param>
        /// <param name="totalRecords">When this method returns, contains the total number of matching users. This parameter is passed uninitialized.</param>
        /// <returns>A <see cref="MembershipUserCollection"/> collection that contains a page of pageSize<see cref="MembershipUser"/> objects beginning at the page specified by pageIndex.</returns>
        /// <remarks>A wildcard character '?' or '*' can be used.</remarks>
        public override MembershipUserCollection FindUsersByEmail(string emailToMatch, int pageIndex, int pageSize, out int totalRecords)
        {
            // Translates SQL-style wildcards to the runtime's syntax: '%' becomes '*' and '_'
            // becomes '?', so "jo%" is searched as "jo*". A null pattern is passed through
            // unchanged.
            if (emailToMatch != null)
            {
                emailToMatch = emailToMatch.Replace('%', '*');
                emailToMatch = emailToMatch.Replace('_', '?');
            }

            var users = Instance.FindUsersByEmail(emailToMatch, pageIndex, pageSize, out totalRecords);
            var ret = new MembershipUserCollection();
            foreach (var user in users)
            {
                ret.Add(new MembershipUser(Name, user.UserName, user.RepositoryId, user.Email, user.PasswordQuestion, user.Comment, user.IsApproved, user.IsLockedOut, user.CreationDate, user.LastLoginDate, user.LastActivityDate, user.LastPasswordChangedDate, user.LastLockoutDate));
            }

            return ret;
        }

        /// <summary>
        /// Gets a collection of membership users where the user name contains the specified user name to match.
        /// </summary>
        /// <param name="usernameToMatch">The user name to search for.</param>
        /// <param name="pageIndex">The index of the page of results to return.</param>
        /// <param name="pageSize">The size of the page of results to return.</param>
        /// <param name="totalRecords">When this method returns, contains the total number of matching users. This parameter is passed uninitialized.</param>
        /// <returns>A <see cref="MembershipUserCollection"/> collection that contains a page of pageSize<see cref="MembershipUser"/> objects beginning at the page specified by pageIndex.</returns>
        /// <remarks>A wildcard character '?' or '*' can be used.</remarks>
        public override MembershipUserCollection FindUsersByName(string usernameToMatch, int pageIndex, int pageSize, out int totalRecords)
        {
            // Same wildcard translation as FindUsersByEmail, so "a_c%" becomes "a?c*".
            if (usernameToMatch != null)
            {
                usernameToMatch = usernameToMatch.Replace('%', '*');
                usernameToMatch = usernameToMatch.Replace('_', '?');
            }

            var users = Instance.FindUsersByName(usernameToMatch, pageIndex, pageSize, out totalRecords);
            var ret = new MembershipUserCollection();
            foreach (var user in users)
            {
                ret.Add(new MembershipUser(Name, user.UserName, user.RepositoryId, user.Email, user.PasswordQuestion, user.Comment, user.IsApproved, user.IsLockedOut, user.CreationDate, user.LastLoginDate, user.LastActivityDate, user.LastPasswordChangedDate, user.LastLockoutDate));
            }

            return ret;
        }

        public virtual string GeneratePassword()
        {
            // The generated length is never below 14: a configured minimum of 8 gives 14, while 20
            // gives 20.
            return VGSecurityManager.GeneratePassword(MinRequiredPasswordLength < 14 ? 14 : MinRequiredPasswordLength, MinRequiredNonAlphanumericCharacters);
        }

        /// <summary>
        /// Gets a collection of all the users in the membership data source.
        /// </summary>
        /// <param name="pageIndex">The index of the page of results to return. pageIndex is zero-based.</param>
        /// <param name="pageSize">The size of the page of results to return.</param>
        /// <param name="totalRecords">when this method returns, contains the total number of users in the database. This parameter is passed uninitialized.</param>
        /// <returns>A <see cref="MembershipUserCollection"/> collection that contains a page of pageSize<see cref="MembershipUser"/> objects beginning at the page specified by pageIndex.</returns>
        public override MembershipUserCollection GetAllUsers(int pageIndex, int pageSize, out int totalRecords)
        {
            var users = Instance.GetAllUsers(pageIndex, pageSize, out totalRecords);
            var ret = new MembershipUserCollection();
            foreach (var user in users)
            {
                ret.Add(new MembershipUser(Name, user.UserName, user.RepositoryId, user.Email, user.PasswordQuestion, user.Comment, user.IsApproved, user.IsLockedOut, user.CreationDate, user.LastLoginDate, user.LastActivityDate, user.LastPasswordChangedDate, user.LastLockoutDate));
            }

            return ret;
        }

        /// <summary>
        /// Gets the number of users currently accessing the application.
        /// </summary>
        /// <exception cref="NotSupportedException">
        /// Due to the nature of the security provider, the provider cannot implement the GetNumberOfUsersOnline method
        /// </exception>
        /// <returns>The number of users currently accessing the application.</returns>       
        public override int GetNumberOfUsersOnline()
        {
            throw new NotSupportedException(SR.MembershipOnlineNumberNotSupported);
        }

        /// <summary>
        /// Gets the password for the specified user name from the data source.
        /// </summary>
        /// <param name="username">The user to retrieve the password for.</param>
        /// <param name="passwordAnswer">The password answer for the user.</param>
        /// <exception cref="NotSupportedException">
        /// Due to the nature of the security provider, the provider cannot implement the GetPassword method
        /// </exception>
        /// <returns>The password for the specified user name.</returns>
        public override string GetPassword(string username, string passwordAnswer)
        {
            throw new NotSupportedException(SR.MembershipPasswordRetrievalNotSupported);
        }

        /// <summary>
        /// Not supported by VisualGuard ( backend doesn't support key )
        /// </summary>
        /// <param name="providerUserKey"></param>
        /// <param name="userIsOnline"></param>
        /// <returns></returns>
        public override MembershipUser GetUser(object providerUserKey, bool userIsOnline)
        {
            throw new NotSupportedException();
        }

        /// <summary>
        /// Gets information from the data source for a user. Provides an option to update the last-activity date/time stamp for the user.
        /// </summary>
        /// <param name="username">The name of the user to get information for.</param>
        /// <param name="userIsOnline">true to update the last-activity date/time stamp for the user; false to return user information without updating the last-activity date/time stamp for the user.  </param>
        /// <returns>A <see cref="MembershipUser"/> object populated with the specified user's information from the data source.</returns>
        public override MembershipUser GetUser(string username, bool userIsOnline)
        {
            // The final argument appears to allow a null username here, unlike the strict check in
            // ChangePasswordQuestionAndAnswer; either way names longer than 64 characters are
            // rejected.
            VGArgumentValidation.CheckForLength(username, 64, "username", false);

            var user = Instance.GetUser(username);

            // An unknown user yields null, as the MembershipProvider contract expects, rather than
            // an exception.
            if (null == user)
            {
                return null;
            }

            return new MembershipUser(Name, user.UserName, user.RepositoryId, user.Email, user.PasswordQuestion, user.Comment, user.IsApproved, user.IsLockedOut, user.CreationDate, user.LastLoginDate, user.LastActivityDate, user.LastPasswordChangedDate, user.LastLockoutDate);
        }

        /// <summary>
        /// Returns the username corresponding to the supplied e-mail. 
        /// </summary>
        /// <param name="email">The e-mail to look for</param>
        /// <returns>The username or null if the email isn't found.</returns>
        public override string GetUserNameByEmail(string email)
        {
            return Instance.GetUserNameByEmail(email);
        }

        /// <summary>
        /// Resets a user's password to a new, automatically generated password.
        /// </summary>
        /// <param name="username">The user to reset the password for.</param>
        /// <param name="passwordAnswer">The password answer for the specified user.</param>
        /// <exception cref="MembershipPasswordException">
        /// Thrown when the provider is configured to return an exception instead of returning null when the password result is invalid.
        /// </exception>
        /// <returns>The new password for the specified user.</returns>
        public override string ResetPassword(string username, string passwordAnswer)
        {
            var user = Instance.GetUser(username);

            if (null == user)
            {
                throw new ProviderException(SR.ExceptionUserNotFound, new VGItemNotFoundException(SR.ExceptionUserNotFound));
            }

            try
            {
                return user.ResetPassword(passwordAnswer);
            }
            catch (VGMembershipPasswordException exception)
            {
                // Rewraps the runtime exception in the ASP.NET type so that standard login
                // controls can catch it.
                throw new MembershipPasswordException(exception.Message, exception);
            }
        }

        /// <summary>
        /// Updates information about a user in the data source.
        /// </summary>
        /// <param name="user">A <see cref="MembershipUser"/> object that represents the user to update and the updated information for the user. </param>
        public override void UpdateUser(MembershipUser user)
        {
            VGArgumentValidation.CheckForNullReference(user, "user");

            VGMembershipUser internalUser;

            // A string key is treated as the repository id, which stays stable if the user name
            // changes; otherwise the lookup falls back to the name.
            if (null != user.ProviderUserKey && user.ProviderUserKey is string)
            {
                internalUser = Instance.GetUserById((string)user.ProviderUserKey);
            }
            else
            {
                internalUser = Instance.GetUser(user.UserName);
            }

            if (null == internalUser)
            {
                throw new ProviderException(SR.ExceptionUserNotFound, new VGItemNotFoundException(SR.ExceptionUserNotFound));
            }

            // Only Email, Comment and IsApproved are copied; other MembershipUser fields are not
            // written back.
            internalUser.Email = user.Email;
            internalUser.Comment = user.Comment;
            internalUser.IsApproved = user.IsApproved;

            try
            {
                Instance.UpdateUser(internalUser);
            }
            catch (ArgumentNullException)
            {
                throw;
            }
            catch (ArgumentException)
            {
                throw;
            }
            catch (Exception exception)
            {
                throw new ProviderException(exception.Message, exception);
            }
        }

        /// <summary>
        /// Verifies that the specified user name and password exist in the data source.
        /// </summary>
        /// <param name="username">The name of the user to validate.</param>
        /// <param name="password">The password for the specified user.</param>
        /// <returns> true if the specified username and password are valid; otherwise, false.</returns>
        public override bool ValidateUser(string username, string password)
        {
            try
            {
                // Sign-in goes through VGFormsAuthentication rather than Instance; an argument
                // error, such as an empty name, counts as a failed login instead of throwing.
                return VGFormsAuthentication.Authenticate(username, password);
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        /// <summary>
        /// Indicates whether the membership provider is configured to allow users to reset their passwords.
        /// </summary>
        public override bool EnablePasswordReset
        {
            get
            {
                return VGSecurityManager.EnablePasswordReset;
            }
        }

        /// <summary>
        /// VisualGuard doesn't support password retrieval.
        /// </summary>
        public override bool EnablePasswordRetrieval
        {
            get
            {
                return false;
            }
        }

        /// <summary>
        /// Gets the number of invalid password or password-answer attempts allowed before the membership user is locked out.
        /// </summary>
        public override int MaxInvalidPasswordAttempts
        {
            get
            {
                return VGSecurityManager.MaxInvalidPasswordAttempts;
            }
        }

        /// <summary>
        /// Gets the minimum number of special characters that must be present in a valid password.
        /// </summary>
        public override int MinRequiredNonAlphanumericCharacters
        {
            get
            {
                return VGSecurityManager.MinRequiredNonAlphanumericCharacters;
            }
        }

        /// <summary>
        /// Gets the minimum length required for a password.
        /// </summary>
        public override int MinRequiredPasswordLength
        {
            get
            {
                return VGSecurityManager.MinRequiredPasswordLength;
            }
        }

        /// <summary>
        /// Gets the number of minutes in which a maximum number of invalid password or password-answer attempts are allowed before the membership user is locked out
        /// </summary>
        public override int PasswordAttemptWindow
        {
            get
            {
                return VGSecurityManager.PasswordAttemptWindow;
            }
        }

        public override MembershipPasswordFormat PasswordFormat
        {
            get
            {
                // Always reported as Hashed, consistent with GetPassword being unsupported.
                return MembershipPasswordFormat.Hashed;
            }
        }

        public override string PasswordStrengthRegularExpression
        {
            get
            {
                return VGSecurityManager.PasswordStrengthRegularExpression;
            }
        }

        public override bool RequiresQuestionAndAnswer
        {
            get
            {
                return VGSecurityManager.RequiresQuestionAndAnswer;
            }
        }

        public override bool RequiresUniqueEmail
        {
            get
            {
                return VGSecurityManager.RequiresUniqueEmail;
            }
        }

        public override string ApplicationName
        {
            get
            {
                return VGSecurityManager.ApplicationName;
            }
            set
            {
                // The application name is fixed by the security manager, so it cannot be set from
                // configuration.
                throw new NotSupportedException();
            }
        }

        public override bool UnlockUser(string userName)
        {
            VGMembershipUser user = Instance.GetUser(userName);

            if (null == user)
            {
                return false;
            }

            return user.UnlockUser();
        }

        /// <summary>
        /// A new membership instance is created on each access from the current runtime, so nothing
        /// is cached between calls.
        /// </summary>
        private VGMembershipInstance Instance
        {
            get
            {
                return VGMembership.CreateInstance(Runtime);
            }
        }

        /// <summary>
        /// Resolution order: an injected runtime first, then the one for the current request, then
        /// the global manager's runtime when the request lookup throws, for example outside a web
        /// request.
        /// </summary>
        private VGSecurityRuntime Runtime
        {
            get
            {
                if (null != _runtime)
                {
                    return _runtime;
                }
                VGSecurityRuntime myRuntime = null;
                try
                {
                    myRuntime = VGHttpModule.GetSecurityRuntime(HttpContext.Current);
                }
                catch (Exception)
                {
                    myRuntime = VGSecurityManager.Runtime;
                }
                return myRuntime;
            }
        }

        /// <summary>
        /// No provider-specific settings are read from configuration; all policy values come from
        /// VGSecurityManager.
        /// </summary>
        public override void Initialize(string name, NameValueCollection config)
        {
            base.Initialize(name, config);
        }
    }
}
