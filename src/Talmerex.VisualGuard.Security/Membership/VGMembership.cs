namespace Talmerex.VisualGuard.Security.Membership
{
	using System;
	using System.Collections.Specialized;
	using System.Globalization;
	using System.Security.Principal;
	using Talmerex.VisualGuard.Security;
	using Talmerex.VisualGuard.Security.Common;
	using Talmerex.VisualGuard.Security.Database;

	/// <summary>
	/// Provides a set of methods that allow you to manage user accounts and access to applications.
	/// </summary>
	public sealed class VGMembership
	{
		/// <summary>
		/// Occurs when a user account is validating its password.
		/// </summary>
		public static event VGValidatePasswordEventHandler ValidatingPassword;

		/// <summary>
		/// Called when [validating password].
		/// </summary>
		/// <param name="sender">The sender.</param>
		/// <param name="e">The <see cref="VGValidatePasswordEventArgs"/> instance containing the event data.</param>
		internal static void OnValidatingPassword(VGMembershipInstance sender, VGValidatePasswordEventArgs e)
		{
			// With no subscriber, nothing is raised. The sender handed to handlers is the
			// VGMembershipInstance doing the validation, not this static class. Handlers run
			// synchronously on the caller's thread before validation continues.
			if (ValidatingPassword != null)
			{
				ValidatingPassword(sender, e);
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VGMembership"/> class.
		/// </summary>
		private VGMembership()
		{
		}

		/// <summary>
		/// Creates the instance.
		/// </summary>
		/// <returns></returns>
		public static VGMembershipInstance CreateInstance(VGSecurityRuntime runtime)
		{
			// The runtime is checked so that the error names "runtime" instead of surfacing as a
			// null dereference.
			VGArgumentValidation.CheckForNullReference(runtime, "runtime");
			// No new object is made here; this returns the Membership property of the given
			// runtime.
			return runtime.Membership;
		}

		#region Windows..
		/// <summary>
		/// Adds a Windows account to the database.
		/// </summary>
		/// <param name="account">The Windows account to add.</param>
		/// <returns>A <see cref="VGMembershipUser"/> object populated with the information for the newly created Windows account.</returns>
		public static VGMembershipUser AddWindowsAccount(NTAccount account)
		{
			// Every static member below reads VGSecurityManager.Runtime at the moment it is
			// called. To work against another runtime, get an instance through CreateInstance and
			// call it directly.
			return VGSecurityManager.Runtime.Membership.AddWindowsAccount(account);
		}

		/// <summary>
		/// Adds a Windows account to the database.
		/// </summary>
		/// <param name="account">The Windows account to add.</param>
		/// <param name="status">A <see cref="VGMembershipCreateStatus"/> enumeration value indicating whether the Windows account was created successfully.</param>
		/// <returns>A <see cref="VGMembershipUser"/> object populated with the information for the newly created Windows account.</returns>
		public static VGMembershipUser AddWindowsAccount(NTAccount account, out VGMembershipCreateStatus status)
		{
			// The overload with a status passes Guid.Empty for the Guid argument. The overload
			// without a status calls a different instance method.
			return VGSecurityManager.Runtime.Membership.AddWindowsAccount(account, Guid.Empty, out status);
		}

		/// <summary>
		/// Deletes a Windows account from the database for the current application.
		/// </summary>
		/// <param name="account">The Widows account to delete.</param>
		/// <returns>true if the Windows account was successfully deleted; otherwise, false.</returns>
		public static bool DeleteWindowsAccount(NTAccount account)
		{
			return VGSecurityManager.Runtime.Membership.DeleteWindowsAccount(account);
		}

		/// <summary>
		/// Deletes a Windows account from the database for the current application, and optionally deletes Windows account information for all other applications.
		/// </summary>
		/// <param name="account">The Windows account to delete.</param>
		/// <param name="forAllApplications">true to completely eliminate the Windows account from the Application Data Base (for all applications); false to eliminate the Windows account only for the current application.</param>
		/// <returns>true if the Windows account was successfully deleted; otherwise, false.</returns>
		public static bool DeleteWindowsAccount(NTAccount account, bool forAllApplications)
		{
			return VGSecurityManager.Runtime.Membership.DeleteWindowsAccount(account, forAllApplications);
		}
		#endregion

		#region Create user..

		/// <summary>
		/// Adds a new user to the database for the application.
		/// </summary>
		/// <param name="username">The user name for the new user..</param>
		/// <param name="password">The password for the new user.</param>
		/// <returns>The VGMembershipUser object for the user that was just created.</returns>
		public static VGMembershipUser CreateUser(string username, string password)
		{
			return VGSecurityManager.Runtime.Membership.CreateUser(username, password);
		}

		/// <summary>
		/// Adds a new user to the database for the application with the specified user name, password and email address.
		/// </summary>
		/// <param name="username">The user name for the new user.</param>
		/// <param name="password">The password for the new user.</param>
		/// <param name="email">The e-mail address for the new user.</param>
		/// <returns>The VGMembershipUser object for the user that was just created.</returns>
		public static VGMembershipUser CreateUser(string username, string password, string email)
		{
			return VGSecurityManager.Runtime.Membership.CreateUser(username, password, email);
		}

		/// <summary>
		/// Adds a new user to the Membership database with the specified user name, password, password question, password answer, and e-mail address. The user is added to the data source for the current application.
		///	</summary>
		///	<param name="username">The user name for the new user.</param>
		///	<param name="password">The password for the new user.</param>
		///	<param name="email">The e-mail address for the new user.</param>
		///	<param name="passwordQuestion">The password question for the new user.</param>
		///	<param name="passwordAnswer">The password answer for the new user.</param>
		///	<param name="isApproved">Whether or not the new user is approved to be validated.</param>
		///	<param name="comment">The user comment for the new user.</param>
		///	<param name="status">When this method returns, contains a VGMembershipCreateStatus enumeration value indicating whether the user was created successfully. This parameter is passed uninitialized.</param>
		///	<returns>The VGMembershipUser object for the user that was just created.</returns>
		public static VGMembershipUser CreateUser(string username, string password, string email, string passwordQuestion, string passwordAnswer, bool isApproved, string comment, out VGMembershipCreateStatus status)
		{
			return VGSecurityManager.Runtime.Membership.CreateUser(username, password, email, passwordQuestion, passwordAnswer, isApproved, comment, out status);
		}

		/// <summary>
		/// Adds a new user to the database with the specified user name, password, password question, password answer, e-mail address, and user comment. The user is added to the data source for the current application.
		///	</summary>
		///	<param name="username">The user name for the new user.</param>
		///	<param name="password">The password for the new user.</param>
		///	<param name="email">The e-mail address for the new user.</param>
		///	<param name="passwordQuestion">The password question for the new user.</param>
		///	<param name="passwordAnswer">The password answer for the new user.</param>
		///	<param name="isApproved">Whether or not the new user is approved to be validated.</param>
		///	<param name="comment">The user comment for the new user.</param>
		///	<param name="status">When this method returns, contains a VGMembershipCreateStatus enumeration value indicating whether the user was created successfully. This parameter is passed uninitialized.</param>
		///	<param name="firstName">The first name of the user.</param>
		///	<param name="lastName">The last name of the user.</param>
		///	<returns>The VGMembershipUser object for the user that was just created.</returns>
		public static VGMembershipUser CreateUser(string username, string password, string email, string passwordQuestion, string passwordAnswer, bool isApproved, string comment, string firstName, string lastName, out VGMembershipCreateStatus status)
		{
			return VGSecurityManager.Runtime.Membership.CreateUser(username, password, email, passwordQuestion, passwordAnswer, isApproved, comment, firstName, lastName, out status);
		}

		/// <summary>
		/// Adds a new user to the database with the specified user name, password, password question, password answer, e-mail address, and user comment. The user is added to the data source for the current application.
		///	</summary>
		///	<param name="username">The user name for the new user.</param>
		///	<param name="password">The password for the new user.</param>
		///	<param name="email">The e-mail address for the new user.</param>
		///	<param name="passwordQuestion">The password question for the new user.</param>
		///	<param name="passwordAnswer">The password answer for the new user.</param>
		///	<param name="isApproved">Whether or not the new user is approved to be validated.</param>
		///	<param name="comment">The user comment for the new user.</param>
		///	<param name="status">When this method returns, contains a VGMembershipCreateStatus enumeration value indicating whether the user was created successfully. This parameter is passed uninitialized.</param>
		///	<param name="firstName">The first name of the user.</param>
		///	<param name="lastName">The last name of the user.</param>
		/// <param name="mustChangePasswordAtNextLogon">True if the password must be changed at next logon. </param>
		/// <returns>The VGMembershipUser object for the user that was just created.</returns>
		public static VGMembershipUser CreateUser(string username, string password, string email, string passwordQuestion, string passwordAnswer, bool isApproved, string comment, string firstName, string lastName, bool mustChangePasswordAtNextLogon, out VGMembershipCreateStatus status)
		{
			// Guid.Empty is passed for the Guid argument. The shorter CreateUser overloads call
			// their own instance overloads directly instead of chaining through this one.
			return VGSecurityManager.Runtime.Membership.CreateUser(username, password, email, passwordQuestion, passwordAnswer, isApproved, comment, firstName, lastName,
              mustChangePasswordAtNextLogon, Guid.Empty, out status);
		}
		#endregion

		#region Delete user..

		/// <summary>
		/// Indicates whether an user repository exists in the data source based on their Id.
		/// </summary>
		/// <param name="userId">The repository id of the user to remove.</param>
		/// <param name="forAllApplications">true to eliminate the user completely; false to eliminate the user only for the current application.</param>
		/// <returns>true if the user was succesfully completely deleted; otherwise, false.</returns>
		public static bool DeleteUserById(string userId, bool forAllApplications)
		{
			// This takes a repository id, such as one produced by ConvertUsernameToRepositoryId,
			// not a user name.
			return VGSecurityManager.Runtime.Membership.DeleteUserById(userId, forAllApplications);
		}

		/// <summary>
		/// Removes a user from the members list for the application.
		/// </summary>
		/// <param name="username">The username of the user to delete.</param>
		/// <returns>true if the user was successfully deleted; otherwise, false.</returns>
		public static bool DeleteUser(string username)
		{
			return VGSecurityManager.Runtime.Membership.DeleteUser(username);
		}

		/// <summary>
		/// Removes a user from the members list for the application, and optionally deletes all user-related data.
		/// </summary>
		/// <param name="username">The username of the user to delete.</param>
		/// <param name="forAllApplications">true to eliminate the user completely; false to eliminate the user only for the current application.</param>
		/// <returns>true if the user was successfully deleted; otherwise, false.</returns>
		public static bool DeleteUser(string username, bool forAllApplications)
		{
			return VGSecurityManager.Runtime.Membership.DeleteUser(username, forAllApplications);
		}

		#endregion

		#region Find users..

		/// <summary>
		/// Gets a collection of VGMembershipUser objects containing the Email for the current application.
		/// </summary>
		/// <param name="emailToMatch">The e-mail address to search for.</param>
		/// <returns>A VGMembershipUserCollection collection that contains a list of VGMembershipUser objects matching the specified e-mail address</returns>
		public static VGMembershipUserCollection FindUsersByEmail(string emailToMatch)
		{
			return VGSecurityManager.Runtime.Membership.FindUsersByEmail(emailToMatch);
		}

		/// <summary>
		/// Gets a collection of VGMembershipUser objects containing the Email for the current application.
		/// </summary>
		/// <param name="emailToMatch">The e-mail address to search for.</param>
		/// <param name="pageIndex">The index of the page of results to return. pageIndex is zero-based. </param>
		/// <param name="pageSize">The size of the page of results to return.</param>
		/// <param name="totalRecords">The total number of matched users.</param>
		/// <returns>A VGMembershipUserCollection collection that contains a list of VGMembershipUser objects matching the specified e-mail address</returns>
		public static VGMembershipUserCollection FindUsersByEmail(string emailToMatch, int pageIndex, int pageSize, out int totalRecords)
		{
			return VGSecurityManager.Runtime.Membership.FindUsersByEmail(emailToMatch, pageIndex, pageSize, out totalRecords);
		}

		/// <summary>
		/// Gets a collection of VGMembershipUser objects containing the Username for the current application. 
		/// </summary>
		/// <param name="usernameToMatch">The username to search for.</param>
		/// <returns>A VGMembershipUserCollection collection that contains a list of VGMembershipUser objects matching the specified username.</returns>
		public static VGMembershipUserCollection FindUsersByName(string usernameToMatch)
		{
			return VGSecurityManager.Runtime.Membership.FindUsersByName(usernameToMatch);
		}

		/// <summary>
		/// Gets a collection of VGMembershipUser objects containing the Username for the current application. 
		/// </summary>
		/// <param name="usernameToMatch">The username to search for.</param>
		/// <param name="applicationId">The application Id.</param>
		/// <returns>A VGMembershipUserCollection collection that contains a list of VGMembershipUser objects matching the specified username.</returns>
		/// <exception cref="ArgumentException"><c>usernameToMatch</c> was a null, empty or whitespace.</exception>
		/// <exception cref="ArgumentException"><c>applicationId</c> was a <see cref="Guid.Empty"/>.</exception>
		public static VGMembershipUserCollection FindUsersByName(string usernameToMatch, Guid applicationId)
		{
			return VGSecurityManager.Runtime.Membership.FindUsersByName(usernameToMatch, applicationId);
		}

		/// <summary>
		/// Gets a collection of VGMembershipUser objects containing the Last name for the current application.
		/// </summary>
		/// <param name="lastNameToMatch">The last name to search for.</param>
		/// <returns>A VGMembershipUserCollection collection that contains a list of VGMembershipUser objects matching the specified last name.</returns>
		public static VGMembershipUserCollection FindUsersByLastName(string lastNameToMatch)
		{
			return VGSecurityManager.Runtime.Membership.FindUsersByLastName(lastNameToMatch);
		}

		/// <summary>
		/// Gets a collection of VGMembershipUser objects containing the Last name for the current application.
		/// </summary>
		/// <param name="lastNameToMatch">The last name to search for.</param>
		/// <param name="pageIndex">The index of the page of results to return. pageIndex is zero-based.</param>
		/// <param name="pageSize">The size of the page of results to return.</param>
		/// <param name="totalRecords">The total number of matched users.</param>
		/// <returns>A VGMembershipUserCollection collection that contains a page of pageSize VGMembershipUser objects beginning at the page specified by pageIndex.</returns>
		public static VGMembershipUserCollection FindUsersByLastName(string lastNameToMatch, int pageIndex, int pageSize, out int totalRecords)
		{
			return VGSecurityManager.Runtime.Membership.FindUsersByLastName(lastNameToMatch, pageIndex, pageSize, out totalRecords);
		}

		/// <summary>
		/// Gets a collection of VGMembershipUser objects containing the Username for the current application. 
		/// </summary>
		/// <param name="usernameToMatch">The username to search for.</param>
		/// <param name="pageIndex">The index of the page of results to return. pageIndex is zero-based.</param>
		/// <param name="pageSize">The size of the page of results to return.</param>
		/// <param name="totalRecords">The total number of matched users.</param>
		/// <param name="applicationId">The application Id.</param>
		/// <returns>A VGMembershipUserCollection collection that contains a list of VGMembershipUser objects matching the specified username.</returns>
		/// <exception cref="ArgumentException"><c>usernameToMatch</c> was a null, empty or whitespace.</exception>
		/// <exception cref="ArgumentException"><c>applicationId</c> was a <see cref="Guid.Empty"/>.</exception>
		/// <exception cref="ArgumentException"><c>pageIndex</c> was a negative number.</exception>
		/// <exception cref="ArgumentException"><c>pageSize</c> was a negative number.</exception>
		public static VGMembershipUserCollection FindUsersByName(string usernameToMatch, int pageIndex, int pageSize, out int totalRecords, Guid applicationId)
		{
			// Here applicationId comes after the out parameter, whereas FindUsersByName(string,
			// Guid) takes it second. The argument position decides which overload is bound.
			return VGSecurityManager.Runtime.Membership.FindUsersByName(usernameToMatch, pageIndex, pageSize, out totalRecords, applicationId);
		}

		/// <summary>
		/// Gets a collection of VGMembershipUser objects containing the Username for the current application. 
		/// </summary>
		/// <param name="usernameToMatch">The username to search for.</param>
		/// <param name="pageIndex">The index of the page of results to return. pageIndex is zero-based.</param>
		/// <param name="pageSize">The size of the page of results to return.</param>
		/// <param name="totalRecords">The total number of matched users.</param>
		/// <returns>A VGMembershipUserCollection collection that contains a list of VGMembershipUser objects matching the specified username.</returns>
		/// <exception cref="ArgumentException"><c>usernameToMatch</c> was a null, empty or whitespace.</exception>
		/// <exception cref="ArgumentException"><c>pageIndex</c> was a negative number.</exception>
		/// <exception cref="ArgumentException"><c>pageSize</c> was a negative number.</exception>
		public static VGMembershipUserCollection FindUsersByName(string usernameToMatch, int pageIndex, int pageSize, out int totalRecords)
		{
			return VGSecurityManager.Runtime.Membership.FindUsersByName(usernameToMatch, pageIndex, pageSize, out totalRecords);
		}

		/// <summary>
		/// Gets a collection of VGMembershipUser objects containing the Authentication mode in the current application.
		/// </summary>
		/// <param name="authenticationModeToMatch">The user account authentication mode.</param>
		/// <returns>A VGMembershipUserCollection collection that contains a list of VGMembershipUser objects matching the specified user account mode.</returns>
		public static VGMembershipUserCollection FindUsersByAuthenticationMode(VGAuthenticationMode authenticationModeToMatch)
		{
			return VGSecurityManager.Runtime.Membership.FindUsersByAuthenticationMode(authenticationModeToMatch);
		}

		/// <summary>
		/// Gets a collection of VGMembershipUser objects containing the Authentication mode in the current application.
		/// </summary>
		/// <param name="authenticationModeToMatch">The user account authentication mode.</param>
		/// <param name="pageIndex">The index of the page of results to return. pageIndex is zero-based. </param>
		/// <param name="pageSize">The size of the page of results to return.</param>
		/// <param name="totalRecords">The total number of matched users.</param>
		/// <returns>A VGMembershipUserCollection collection that contains a list of VGMembershipUser objects matching the specified user account mode.</returns>
		public static VGMembershipUserCollection FindUsersByAuthenticationMode(VGAuthenticationMode authenticationModeToMatch, int pageIndex, int pageSize, out int totalRecords)
		{
			return VGSecurityManager.Runtime.Membership.FindUsersByAuthenticationMode(authenticationModeToMatch, pageIndex, pageSize, out totalRecords);
		}

		/// <summary>
		/// Gets a collection of VGMembershipUser objects containing the State in the current application.
		/// </summary>
		/// <param name="stateToMatch">The user account state.</param>
		/// <returns>A VGMembershipUserCollection collection that contains a list of VGMembershipUser objects matching the specified user account state.</returns>
		public static VGMembershipUserCollection FindUsersByState(VGMemberShipUserState stateToMatch)
		{
			return VGSecurityManager.Runtime.Membership.FindUsersByState(stateToMatch);
		}

		/// <summary>
		/// Gets a collection of VGMembershipUser objects containing the State in the current application.
		/// </summary>
		/// <param name="stateToMatch">The user account state.</param>
		/// <param name="pageIndex">The index of the page of results to return. pageIndex is zero-based. </param>
		/// <param name="pageSize">The size of the page of results to return.</param>
		/// <param name="totalRecords">The total number of matched users.</param>
		/// <returns>A VGMembershipUserCollection collection that contains a list of VGMembershipUser objects matching the specified user account state.</returns>
		public static VGMembershipUserCollection FindUsersByState(VGMemberShipUserState stateToMatch, int pageIndex, int pageSize, out int totalRecords)
		{
			return VGSecurityManager.Runtime.Membership.FindUsersByState(stateToMatch, pageIndex, pageSize, out totalRecords);
		}

		/// <summary>
		/// Gets a collection containing the VGMembershipUser of users without applications.
		/// </summary>
		/// <returns>A VGMembershipUserCollection collection.</returns>
		/// <since>1.2.6</since>
		public static VGMembershipUserCollection FindUsersWithoutApplications()
		{
			return VGSecurityManager.Runtime.Membership.FindUsersWithoutApplications();
		}

		/// <summary>
		/// Gets a collection containing the VGMembershipUser of users without applications.
		/// </summary>
		/// <param name="pageIndex">The index of the page to search. pageIndex is zero-based. </param>
		/// <param name="pageSize">The number of records of users to return per page.</param>
		/// <param name="totalRecords">The total number of matched users.</param>
		/// <returns>A VGMembershipUserCollection collection.</returns>
		/// <since>1.2.6</since>
		public static VGMembershipUserCollection FindUsersWithoutApplications(int pageIndex, int pageSize, out int totalRecords)
		{
			return VGSecurityManager.Runtime.Membership.FindUsersWithoutApplications(pageIndex, pageSize, out totalRecords);
		}

		/// <summary>
		/// Gets a collection containing the VGMembershipUser of users belonging to a given application.
		/// </summary>
		/// <param name="applicationToMatch">The application Id.</param>
		/// <returns>A VGMembershipUserCollection collection.</returns>
		/// <since>1.4.0</since>
		public static VGMembershipUserCollection FindUsersInApplication(Guid applicationToMatch)
		{
			return VGSecurityManager.Runtime.Membership.FindUsersInApplication(applicationToMatch);
		}

		/// <summary>
		/// Gets a collection containing the VGMembershipUser of users belonging to a given application.
		/// </summary>
		/// <param name="applicationToMatch">The application Id.</param>
		/// <param name="pageIndex">The index of the page to search. pageIndex is zero-based. </param>
		/// <param name="pageSize">The number of records of users to return per page.</param>
		/// <param name="totalRecords">The total number of matched users.</param>
		/// <returns>A VGMembershipUserCollection collection.</returns>
		/// <since>1.4.0</since>
		public static VGMembershipUserCollection FindUsersInApplication(Guid applicationToMatch, int pageIndex, int pageSize, out int totalRecords)
		{
			return VGSecurityManager.Runtime.Membership.FindUsersInApplication(applicationToMatch, pageIndex, pageSize, out totalRecords);
		}

		/// <summary>
		/// Gets a collection of all the users in the application database.
		/// </summary>
		/// <returns>A VGMembershipUserCollection collection that contains all the users.</returns>
		public static VGMembershipUserCollection GetAllUsers()
		{
			return VGSecurityManager.Runtime.Membership.GetAllUsers();
		}

		/// <summary>
		/// Gets a collection of VGMembershipUser objects containing all the users for the current application.
		/// </summary>
		/// <param name="pageIndex">The index of the page to search. pageIndex is zero-based. </param>
		/// <param name="pageSize">The number of records of users to return per page.</param>
		/// <param name="totalRecords">The total number of matched users.</param>
		/// <returns>A VGMembershipUserCollection collection that contains a page of pageSize VGMembershipUser objects beginning at the page specified by pageIndex.</returns>
		public static VGMembershipUserCollection GetAllUsers(int pageIndex, int pageSize, out int totalRecords)
		{
			return VGSecurityManager.Runtime.Membership.GetAllUsers(pageIndex, pageSize, out totalRecords);
		}

		/// <summary>
		/// Gets information from the current membership database for the current logged-on user.
		/// </summary>
		/// <returns>A VGMembershipUser object representing the user currently logged into the member database.</returns>
		public static VGMembershipUser GetUser()
		{
			return VGSecurityManager.Runtime.Membership.GetUser();
		}

		/// <summary>
		/// Gets information from the Membership database for the current user.
		/// </summary>
		/// <param name="username">The name of the user to get information for.</param>
		/// <returns>A VGMembershipUser object populated with the specified user's information from the data source.</returns>
		public static VGMembershipUser GetUser(string username)
		{
			return VGSecurityManager.Runtime.Membership.GetUser(username);
		}

		/// <summary>
		/// Gets information from the Membership database for the current user.
		/// </summary>
		/// <param name="username">The name of the user to get information for.</param>
		/// <param name="mode">The authentication mode of the user account to retrieve.</param>
		/// <returns>A VGMembershipUser object populated with the specified user's information from the data source.</returns>
		public static VGMembershipUser GetUser(string username, VGAuthenticationMode mode)
		{
			return VGSecurityManager.Runtime.Membership.GetUser(username, mode);
		}

		/// <summary>
		/// Gets the user name based on an e-mail address.
		/// </summary>
		/// <param name="emailToMatch">The e-mail address to search for.</param>
		/// <returns>The user name matched by the specified e-mail address. If no match is found, the return value is null.</returns>
		public static string GetUserNameByEmail(string emailToMatch)
		{
			return VGSecurityManager.Runtime.Membership.GetUserNameByEmail(emailToMatch);
		}

		/// <summary>
		/// Gets the user id. (MembershipRepositoryId)
		/// </summary>
		/// <param name="emailToMatch">The e-mail address to search for.</param>
		/// <returns>The user id matched by the specified e-mail address. If no match is found, the return value is null.</returns>
		public static string GetUserIdByEmail(string emailToMatch)
		{
			return VGSecurityManager.Runtime.Membership.GetUserIdByEmail(emailToMatch);
		}

		#endregion

		#region Update user..

		/// <summary>
		/// Updates an user in the Application Data Base.
		/// </summary>
		/// <param name="user">A VGMembershipUser object that represents the mutated user information to be persisted.</param>
		public static void UpdateUser(VGMembershipUser user)
		{
			VGSecurityManager.Runtime.Membership.UpdateUser(user);
		}

		#endregion

		#region Validate user..

		/// <summary>
		/// Verifies that the specified user name and password exist in the data source.
		/// </summary>
		/// <param name="username">The name of the user to validate.</param>
		/// <param name="password">The password for the specified user.</param>
		/// <returns>true if user specified exists; otherwise false.</returns>
		public static bool ValidateUser(string username, string password)
		{
			return VGSecurityManager.Runtime.Membership.ValidateUser(username, password);
		}

		#endregion User

		#region Properties..

		/// <summary>
		/// Gets a value indicating whether the default provider supports the password retrieval method.
		/// </summary>
		/// <returns>true if the default provider supports password retrieval method; otherwise, false.</returns>
		public static bool EnablePasswordReset
		{
			// Each property reads the runtime's Membership on every access. Nothing is held in
			// this class, so values always follow the current runtime.
			get { return VGSecurityManager.Runtime.Membership.EnablePasswordReset; }
		}

		/// <summary>
		/// Gets the number of invalid password attempts allowed before the account is locked.
		/// </summary>
		/// <returns>The number of invalid password attempts allowed before the account is locked.</returns>
		public static int MaxInvalidPasswordAttempts
		{
			get { return VGSecurityManager.Runtime.Membership.MaxInvalidPasswordAttempts; }
		}
		/// <summary>
		/// Gets the minimum number of special characters that must be present in a valid password.
		/// </summary>
		/// <returns>The minimum number of special characters that must be present in a valid password.</returns>
		public static int MinRequiredNonAlphanumericCharacters
		{
			get { return VGSecurityManager.Runtime.Membership.MinRequiredNonAlphanumericCharacters; }
		}

		/// <summary>
		/// Gets the minimum length required for a password.
		/// </summary>
		/// <returns>The minimum length required for a password.</returns>
		public static int MinRequiredPasswordLength
		{
			get { return VGSecurityManager.Runtime.Membership.MinRequiredPasswordLength; }
		}

		/// <summary>
		/// Gets the length of the window of time in which failed password attempts are tracked.
		/// </summary>
		/// <returns>The length of the window of time in which failed password attempts are tracked.</returns>
		public static int PasswordAttemptWindow
		{
			get { return VGSecurityManager.Runtime.Membership.PasswordAttemptWindow; }
		}

		/// <summary>
		/// Gets the regular expression used to evaluate a password.
		/// </summary>
		/// <returns>The regular expression used to evaluate a password.</returns>
		public static string PasswordStrengthRegularExpression
		{
			get { return VGSecurityManager.Runtime.Membership.PasswordStrengthRegularExpression; }
		}

		/// <summary>
		/// Gets a value indicating whether the default provider requires a password question and answer when a new user account is created.
		/// </summary>
		/// <returns>true if the default provider requires a password question and answer for new user accounts; otherwise false.</returns>
		public static bool RequiresQuestionAndAnswer
		{
			get { return VGSecurityManager.Runtime.Membership.RequiresQuestionAndAnswer; }
		}

		/// <summary>
		/// Gets a value indicating whether the default provider requires a unique e-mail address for each user name.
		/// </summary>
		/// <returns>true if the default provider requires a unique e-mail address for each user name; otherwise false.</returns>
		public static bool RequiresUniqueEmail
		{
			get { return VGSecurityManager.Runtime.Membership.RequiresUniqueEmail; }
		}

		/// <summary>
		/// Gets the maximum number of users supported by the license of this application.
		/// </summary>
		/// <returns>The maximum number of users supported by the license of the Application.</returns>
		public static int MaxUsers
		{
			get { return VGSecurityManager.Runtime.Membership.MaxUsers; }
		}

		/// <summary>
		/// Gets authonomy users Count
		/// </summary>
		public static int Count
		{
			get { return VGSecurityManager.Runtime.Membership.Count; }
		}

		/// <summary>
		/// Gets a user from its repositoryId.
		/// Use GetUser(id,VGAuthenticationMode.Windows) if the Windows authentication
		/// is used.
		/// </summary>
		/// <param name="repositoryId">the repository id.</param>
		/// <returns>The requested user.</returns>
		[Obsolete("Use a Find or Get All ")]
		public static VGMembershipUser GetUserById(string repositoryId)
		{
			return VGSecurityManager.Runtime.Membership.GetUserById(repositoryId);
		}

		#endregion User Properties..

		#region Granting..

		/// <summary>
		/// Grants the user to the membership permission.
		/// </summary>
		/// <param name="username">The username.</param>
		/// <returns><c>true</c> if the grant for the specified username succeeded; otherwise <c>false</c>.</returns>
		/// <exception cref="ArgumentException">
		/// <c>username</c> was a null, empty or whitespace.
		/// <c>admin</c> user can't be granted.
		/// </exception>
		/// <exception cref="Exceptions.VGInvalidOperationException">Not allowed to grant the specified Username.</exception>
		/// <exception cref="Exceptions.VGInsufficientPermissionException">You don't have enough permissions to invoke the GrantMembershipPermission() method</exception>
		public static bool GrantMembershipPermission(string username)
		{
			// The overload without applicationId calls a separate instance method, so the
			// application it applies to is decided there.
			return VGSecurityManager.Runtime.Membership.GrantMembershipPermission(username);
		}

		/// <summary>
		/// Grants the user to the membership permission.
		/// </summary>
		/// <param name="username">The username.</param>
		/// <param name="applicationId">The application Id.</param>
		/// <returns><c>true</c> if the grant for the specified username succeeded; otherwise <c>false</c>.</returns>
		/// <exception cref="ArgumentException">
		/// <c>username</c> was a null, empty or whitespace.
		/// <c>applicationId</c> was an empty <see cref="Guid"/>.
		/// <c>admin</c> user can't be granted.
		/// </exception>
		/// <exception cref="Exceptions.VGInvalidOperationException">Not allowed to grant the specified Username.</exception>
		/// <exception cref="Exceptions.VGInsufficientPermissionException">You don't have enough permissions to invoke the GrantMembershipPermission() method</exception>
		public static bool GrantMembershipPermission(string username, Guid applicationId)
		{
			return VGSecurityManager.Runtime.Membership.GrantMembershipPermission(username, applicationId);
		}

		/// <summary>
		/// Revokes the user from the membership permission.
		/// </summary>
		/// <param name="username">The username.</param>
		/// <returns><c>true</c> if the revoke for the specified username succeeded; otherwise <c>false</c>.</returns>
		/// <exception cref="ArgumentException">
		/// <para><c>username</c> was a null, empty or whitespace.</para>
		/// <para><c>admin</c> user can't be revoked.</para>
		/// </exception>
		/// <exception cref="Exceptions.VGInvalidOperationException">Not allowed to grant the specified Username.</exception>
		/// <exception cref="Exceptions.VGInsufficientPermissionException">You don't have enough permissions to invoke the RevokeMembershipPermission() method</exception>
		public static bool RevokeMembershipPermission(string username)
		{
			return VGSecurityManager.Runtime.Membership.RevokeMembershipPermission(username);
		}

		/// <summary>
		/// Revokes the user from the membership permission.
		/// </summary>
		/// <param name="username">The username.</param>
		/// <param name="applicationId">The application Id.</param>
		/// <returns><c>true</c> if the revoke for the specified username succeeded; otherwise <c>false</c>.</returns>
		/// <exception cref="ArgumentException">
		/// <para><c>username</c> was a null, empty or whitespace.</para>
		/// <para><c>applicationId</c> was an empty <see cref="Guid"/>.</para>
		/// <para><c>admin</c> user can't be revoked.</para>
		/// </exception>
		/// <exception cref="Exceptions.VGInvalidOperationException">Not allowed to grant the specified Username.</exception>
		/// <exception cref="Exceptions.VGInsufficientPermissionException">You don't have enough permissions to invoke the RevokeMembershipPermission() method</exception>
		public static bool RevokeMembershipPermission(string username, Guid applicationId)
		{
			return VGSecurityManager.Runtime.Membership.RevokeMembershipPermission(username, applicationId);
		}

		#endregion

		#region Miscellaneous..

		/// <summary>
		/// Modifies the password-recovery question and answer for a user.
		/// </summary>
		/// <param name="username">The user to change password questions and answers for.</param>
		/// <param name="password">The password for the specified user.</param>
		/// <param name="newPasswordQuestion">The new password question for the specified user.</param>
		/// <param name="newPasswordAnswer">The new password answer for the specified user.</param>
		/// <returns>true if the password question and answer are updated successfully; otherwise false.</returns>
		public static bool ChangePasswordQuestionAndAnswer(string username, string password, string newPasswordQuestion, string newPasswordAnswer)
		{
			return VGSecurityManager.Runtime.Membership.ChangePasswordQuestionAndAnswer(username, password, newPasswordQuestion, newPasswordAnswer);
		}

		/// <summary>
		/// Processes a request to update the password for a membership user.
		/// </summary>
		/// <param name="username">The user to update the password for.</param>
		/// <param name="oldPassword">The current password for the specified user.</param>
		/// <param name="newPassword">The new password for the specified user.</param>
		/// <returns>true if the password was updated successfully; otherwise, false.</returns>
		/// <exception cref="Talmerex.VisualGuard.Security.Exceptions.VGInvalidOperationException">The IsLockedOut property of VGMembershipUser was true.</exception>
		/// <exception cref="Talmerex.VisualGuard.Security.Exceptions.VGInvalidConfigurationException">The application did not setup the configuration for the specified method.</exception>
		/// <exception cref="Talmerex.VisualGuard.Security.Exceptions.VGInsufficientPermissionException">You don't have enough permissions to invoke the ChangePasswordfunction() method</exception>
		/// <exception cref="Talmerex.VisualGuard.Security.Exceptions.VGInvalidUserException">The specified user could not be validated.</exception>
		public static bool ChangePassword(string username, string oldPassword, string newPassword)
		{
			return VGSecurityManager.Runtime.Membership.ChangePassword(username, oldPassword, newPassword);
		}

		/// <summary>
		/// Unlocks a user.
		/// </summary>
		/// <param name="username">The user name to be unlocked.</param>
		/// <returns>true if the user was successfully unlocked; otherwise, false.</returns>
		/// <exception cref="Exceptions.VGInsufficientPermissionException">You don't have enough permissions to invoke the UnlockUser() method</exception>
		/// <exception cref="Talmerex.VisualGuard.Security.Exceptions.VGInvalidOperationException">
		/// <para>The user was not locked in the database.</para>
		/// </exception>
		/// <exception cref="Talmerex.VisualGuard.Security.Exceptions.VGInvalidConfigurationException">The application did not setup the configuration for the specified method.</exception>
		/// <exception cref="Talmerex.VisualGuard.Security.Exceptions.VGInvalidUserException">The specified user could not be validated.</exception>
		/// <exception cref="Talmerex.VisualGuard.Security.Exceptions.VGServerException">The Server configuration did not permit to lock a user.</exception>
		public static bool UnlockUser(string username)
		{
			return VGSecurityManager.Runtime.Membership.UnlockUser(username);
		}

		/// <summary>
		/// Locks a user.
		/// </summary>
		/// <param name="username">The user name to be Locked.</param>
		/// <returns>true if the user was successfully locked; otherwise, false.</returns>
		/// <exception cref="Exceptions.VGInsufficientPermissionException">You don't have enough permissions to invoke the LockUser() method</exception>
		/// <exception cref="Exceptions.VGInvalidOperationException">
		/// <para>The user was already locked in the database.</para>
		/// </exception>
		/// <exception cref="Exceptions.VGInvalidConfigurationException">The application did not setup the configuration for the specified method.</exception>
		/// <exception cref="Exceptions.VGInvalidUserException">The specified user could not be validated.</exception>
		/// <exception cref="Exceptions.VGServerException">The Server configuration did not permit to lock a user.</exception>
		public static bool LockUser(string username)
		{
			return VGSecurityManager.Runtime.Membership.LockUser(username);
		}

        /// <summary>
        /// Approves the user.
        /// </summary>
        /// <param name="username">The username.</param>
        /// <returns></returns>
        /// <exception cref="ArgumentException">
        /// <para><c>username</c> was a null, empty or whitespace.</para>
        /// <para>Impossible to approve yourself</para>
        /// </exception>
        /// <exception cref="VGInvalidOperationException">
        /// <para><c>username</c> Was not found in the database.</para>
        /// <para><c>username</c> Was already approved.</para>
        /// </exception>
        /// <exception cref="VGNotSupportedException">Unknown AuthenticationMode</exception>
        public static bool ApproveUser(string username)
        {
            return VGSecurityManager.Runtime.Membership.ApproveUser(username);
        }

        /// <summary>
        /// Disapproves the User.
        /// </summary>
        /// <param name="username">The username.</param>
        /// <returns></returns>
        /// <exception cref="ArgumentException">
        /// <para><c>username</c> was a null, empty or whitespace.</para>
        /// <para>Impossible to disapproved yourself</para>
        /// </exception>
        /// <exception cref="VGInvalidOperationException">
        /// <para><c>username</c> Was not found in the database.</para>
        /// <para><c>username</c> Was already disapproved.</para>
        /// </exception>
        /// <exception cref="VGNotSupportedException">Unknown AuthenticationMode</exception>
        public static bool DisapproveUser(string username)
        {
            return VGSecurityManager.Runtime.Membership.DisapproveUser(username);
        }

		/// <summary>
		/// Converts the name of an account to a repository id.
		/// </summary>
		/// <param name="username">The name of the account.</param>
		/// <param name="mode">The <see cref="VGAuthenticationMode">Post MembershipRepository authentication mode</see>. <see cref="VGAuthenticationMode">Windows</see> Authentication mode is supported.</param>
		/// <returns>Corresponding id.</returns>
		/// 	<exception cref="ArgumentException"><c>username</c> was a null, empty or whitespace.</exception>
		/// <exception cref="NotSupportedException"><c>mode</c> is not supported.</exception>
		/// <exception cref="ArgumentException"><c>mode</c> is incompatible with current state of Membership.</exception>
		/// <exception cref="ArgumentException">An error occurred during the translation of <paramref name="username"/>.</exception>
		public static string ConvertUsernameToRepositoryId(string username, VGAuthenticationMode mode)
		{
			// Only Windows, VisualGuard and Database get past this point. Any other mode is
			// rejected as ArgumentException before the name is touched.
			if (mode != VGAuthenticationMode.Windows && mode != VGAuthenticationMode.VisualGuard && mode != VGAuthenticationMode.Database)
				throw new ArgumentException(SR.ExceptionInvalidAuthenticationMode, "mode");

			// Trimming comes before validation, so leading and trailing spaces are neither checked
			// nor carried into the id. A null name reaches the checks below unchanged.
			if (username != null)
				username = username.Trim();

			// VisualGuard names go through CheckNameValidity with 64 and the
			// DefaultInvalidCharsForName set. The other two modes only need a non-empty name.
			if (mode == VGAuthenticationMode.VisualGuard)
				VGArgumentValidation.CheckNameValidity(username, 64, VGMembershipUser.DefaultInvalidCharsForName, "username");
			else
				VGArgumentValidation.CheckForEmptyString(username, "username");

			switch (mode)
			{
				case VGAuthenticationMode.Database:
					// Database ids come from VGDatabaseHelper.ConvertNameToId, without the
					// lower-casing applied to VisualGuard names.
					return VGDatabaseHelper.ConvertNameToId(username);
				case VGAuthenticationMode.Windows:

					// That cannot be factored, otherwise the exception is not properly parented.
					NTAccount[] ntAccounts;
					try
					{
						// NTAccount's constructor itself throws on an empty or over-long name.
						// That error becomes an ArgumentException naming username, with the
						// original kept as the inner exception.
						ntAccounts = new NTAccount[] { new NTAccount(username) };
					}
					catch (Exception exception)
					{
						throw new ArgumentException(SR.UnableToConvertAccountToSid(username), "username", exception);
					}

					// With a one-element array, ConvertToRepositoryId reports failures against
					// plain "username" rather than "username[0]", and its single entry is the SID
					// string.
					string[] sids = ConvertToRepositoryId(ref ntAccounts, "username");
					return sids[0].ToString();
				case VGAuthenticationMode.VisualGuard:
					// Lower-casing with the invariant culture maps both "  Alice " (after
					// trimming) and "ALICE" to "alice". The result is the same on every machine,
					// whatever its current culture.
					return username.ToLower(CultureInfo.InvariantCulture);
				default:
					throw new NotSupportedException(SR.ExceptionAuthenticationModeNotSupported(mode.ToString("F")));
			}
		}

		/// <summary>
		/// Converts all <see cref="NTAccount"/> to their corresponding SIDs.
		/// </summary>
		/// <param name="param">The array to convert.</param>
		/// <param name="paramName">Exception message parameter.</param>
		/// <exception cref="ArgumentNullException"><c>param</c> is null.</exception>
		/// <exception cref="ArgumentException"><c>param</c> has a size inferior to one.</exception>
		/// <exception cref="ArgumentNullException">An element of <c>param</c> is null.</exception>
		/// <exception cref="ArgumentException"><c>param</c> has duplicated data.</exception>
		/// <exception cref="ArgumentException">An element of <c>param</c> could not be translated.</exception>
		/// <returns>An array of Zids strings.</returns>
		internal static string[] ConvertToRepositoryId(ref NTAccount[] param, string paramName)
		{
			// A null or empty array is refused before any account is looked up.
			if (param == null)
			{
				throw new ArgumentNullException(paramName);
			}

			if (param.Length < 1)
			{
				throw new ArgumentException(SR.ExceptionArrayEmpty(paramName), paramName);
			}

			// Not safe, but better than nothing.
			StringCollection accountNames = new StringCollection();

			// Each SID is stored at the same index as its account, so callers can pair results
			// with inputs.
			string[] zids = new string[param.Length];
			// The loop runs from the last element down, so the highest-index problem is reported
			// first. A duplicate is caught at the lower of the two indexes, after every element
			// above it has already been translated.
			for (int i = param.Length - 1; i >= 0; i--)
			{
				if (param[i] == null)
					throw new ArgumentNullException(param.Length == 1 ? paramName : (paramName + "[" + i.ToString() + "]"));

				// StringCollection.Contains uses exact, case-sensitive string equality. Names that
				// differ only in case, or that name one account in different forms, are not caught
				// here.
				if (accountNames.Contains(param[i].Value))
				{
					throw new ArgumentException(SR.ExceptionDuplicateArrayElement(paramName), paramName);
				}

				accountNames.Add(param[i].Value);

				try
				{
					// Translate resolves the account through Windows and throws when it cannot be
					// mapped, for example for an unknown account. The SID is stored in its string
					// form.
					zids[i] = (param[i].Translate(typeof(SecurityIdentifier))).ToString();
				}
				catch (Exception e)
				{
					// Any translation failure becomes an ArgumentException carrying the account
					// name and the original as inner exception. SIDs already translated are not
					// returned.
					throw new ArgumentException(SR.UnableToConvertAccountToSid(param[i].Value), param.Length == 1 ? paramName : (paramName + "[" + i.ToString() + "]"), e);
				}
			}

			return zids;
		}

		#endregion Miscellaneous
	}
}
