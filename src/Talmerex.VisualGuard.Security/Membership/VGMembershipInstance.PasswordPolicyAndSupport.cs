using Talmerex.MelviBex.Security.Membership;
using Talmerex.VisualGuard.Security;
namespace Talmerex.VisualGuard.Security.Membership
{
	using System;
	using System.Collections.Generic;
	using System.Diagnostics.CodeAnalysis;
	using System.Linq;
	using System.Security;
	using Talmerex.VisualGuard.Security.Common;
	using Talmerex.VisualGuard.Security.CraftSystem;
	using Talmerex.VisualGuard.Security.CraftSystem.Action;
	using Talmerex.VisualGuard.Security.IdentityModule;
	using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;
	using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
	using Talmerex.VisualGuard.Security.Logging;
	using Talmerex.VisualGuard.Security.MFA.Enrollment;
	using Talmerex.VisualGuard.Security.Module;

	/// <summary>
	/// Represents a membership instance that manages user information stored in a user store.
	/// </summary>
	public sealed partial class VGMembershipInstance
	{
		#region Operations (1)

		/// <summary>
		/// Force the password of the user.
		/// </summary>
		/// <param name="user">Membership user for which we want to force the password.</param>
		/// <param name="newPassword">New password to save for the user.</param>
		/// <returns>A <see cref="VGPasswordModificationStatus"/> that indicates the status of the password modification.</returns>
		public VGPasswordModificationStatus ForcePassword(VGMembershipUser user, string newPassword)
		{
			// A null user is rejected here, before any of the checks below dereference its
			// principal.
			VGArgumentValidation.CheckForNullReference(user, "user");

			// The capability check runs before password validation, so an unsupported user always
			// gets an exception, even when the new password would fail the policy.
			if (!this.MemberShipUserSupported.SupportedForcePassword(user))
			{
				throw new System.InvalidOperationException("This user doesn't support Force password");
			}

			// A password that fails the local policy is reported through the returned flags, not
			// by an exception, and no module action is built or sent for it.
			if (this.__runtime.PasswordPolicy.CheckNewPassword(newPassword) == false)
			{
				// Both flags are combined, so callers can test either the general failure bit or
				// the specific validation reason.
				return VGPasswordModificationStatus.Failure | VGPasswordModificationStatus.NewPasswordDoesNotPassValidation;
			}

			// The action is routed to the identity module that owns the user's principal, so the
			// password is forced in the store where that user lives.
			VGModuleAction action = new VGModuleAction(VGModuleType.Identity, user.Principal.IdentityModuleName, VGCustomModuleOperation.ForcePassword);
			VGCraftFinderParams<VGCustomModuleOperation> parameters = new VGCraftFinderParams<VGCustomModuleOperation>(VGCustomModuleOperation.ForcePassword);
			// The new password and the repository id travel as finder sub-parameters; the module
			// reads both from RuntimeToModule.
			parameters.Set(VGCraftFinderSubParams.GetNewPassword(newPassword));
			parameters.Set(VGCraftFinderSubParams.GetUserId(user.RepositoryId));

			action.RuntimeToModule = parameters;
			// The craft system returns the action, and the result is read from the returned
			// instance, so the reassignment is required.
			action = this.__runtime.CraftSystem.MakeCustomModuleAction(action);

			// The module's reply is cast straight to the status enum, so the module must place a
			// VGPasswordModificationStatus value in ModuleToRuntime.
			return (VGPasswordModificationStatus)action.ModuleToRuntime;
		}
		#endregion Operations

		#region Properties (15) 

		/// <summary>
		/// Gets whether the reset password are enabled.
		/// </summary>
		public bool EnablePasswordReset
		{
			get { return this.__runtime.EnablePasswordReset; }
		}

		/// <summary>
		/// Gets the number of invalid password or password answer attempts allowed before the member is locked out.
		/// </summary>
		public int MaxInvalidPasswordAttempts
		{
			get
			{
				return this.__runtime.MaxInvalidPasswordAttempts;
			}
		}

		/// <summary>
		/// Gets the number of special characters that must be included in a password.
		/// </summary>
		public int MinRequiredNonAlphanumericCharacters
		{
			get
			{
				return this.__runtime.MinRequiredNonAlphanumericCharacters;
			}
		}

		/// <summary>
		/// Gets the minimum length required for a password.
		/// </summary>
		public int MinRequiredPasswordLength
		{
			get
			{
				return this.__runtime.MinRequiredPasswordLength;
			}
		}

		/// <summary>
		/// Gets the number of minutes in which a maximum number of invalid password or password answer attempts are allowed before the membership user is locked out.
		/// </summary>
		public int PasswordAttemptWindow
		{
			get
			{
				return this.__runtime.PasswordAttemptWindow;
			}
		}

		/// <summary>
		/// Gets the regular expression used to evaluate a password.
		/// </summary>
		public string PasswordStrengthRegularExpression
		{
			get
			{
				return this.__runtime.PasswordStrengthRegularExpression;
			}
		}

		/// <summary>
		/// Gets whether the password reset or retrieval operation requires the user to provide a password answer.
		/// </summary>
		public bool RequiresQuestionAndAnswer
		{
			get
			{
				return this.__runtime.RequiresQuestionAndAnswer;
			}
		}

		/// <summary>
		/// Gets whether to require users to have unique e-mail addresses.
		/// </summary>
		public bool RequiresUniqueEmail
		{
			get
			{
				return this.__runtime.RequiresUniqueEmail;
			}
		}

        /// <summary>
        /// Gets the maximum number of users per repository
        /// </summary>
	    public int MaxUsers
	    {
	        get
	        {
	            // The license limit is evaluated for the current local time, so the value can
	            // change between calls as time passes.
	            return this.__runtime.CraftSystem.GetRepository().License.MaxUsers(DateTime.Now);
	        }
	    }

		/// <summary>
		/// Gets all the identity modules used in the current instance
		/// </summary>
		/// <returns>List of string that contains al the identitymodules used</returns>
		public List<string> GetAllIdentitiesModulesUsed()
		{
			// The craft system returns every module name as one string in the String slot of the
			// parameters.
			VGICraftCustomAction<VGCraftCustomActionUser> action = new VGCraftCustomAction<VGCraftCustomActionUser>(VGCraftCustomActionUser.GetModuleNameByAllUser, new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.String));
			action = this.__runtime.CraftSystem.MakeCustomActionUser(action);
			string result = action.ParamsReturn.Get<string>(VGCraftFinderParamType.String);
			// Names are separated by '|'. For example, "VGUSER|VGWindows" gives two entries, and
			// an empty result gives one empty entry.
			string[] modules = result.Split('|');
			return new List<string>(modules);
		}

		/// <summary>
		/// Gets all the authentication mode used in the current instance
		/// </summary>
		/// <returns></returns>
		public VGAuthenticationMode GetAllAuthenticationModeUsed()
		{
			var identitiesmodulesused = this.GetAllIdentitiesModulesUsed();

			// The names list built here is not read anywhere below; the mapping uses fixed module
			// names instead.
			string[] names = Enum.GetNames(typeof(VGAuthenticationMode));
			List<String> primeNumbers = new List<String>(names);

			VGAuthenticationMode result = VGAuthenticationMode.None;
			// Flags are OR-ed together, so a module that appears more than once adds nothing new,
			// and an empty list leaves None.
			foreach (string module in identitiesmodulesused)
			{
				if (module == "VGAdfs")
				{
					result = result | VGAuthenticationMode.Federation;
				}
				else if (module == "VGDatabase")
				{
					result = result | VGAuthenticationMode.Database;
				}
				else if (module == "VGUSER")
				{
					result = result | VGAuthenticationMode.VisualGuard;
				}
				else if (module == "VGWindows")
				{
					// One Windows module turns on both Windows flags at once.
					result = result | VGAuthenticationMode.Windows | VGAuthenticationMode.WindowsByCredential;
				}
				else if (module == "VGMFA")
				{
					result = result | VGAuthenticationMode.Passwordless;
				}
				else
				{
					// Any name not matched above, including an empty entry, counts as Custom.
					result = result | VGAuthenticationMode.Custom;
				}
			}
			return result;
		}

		/// <summary>
		/// Gets a value indicating the number of users in the membership
		/// </summary>
		/// <returns>The number of users in the repository</returns>
		public int Count
		{
			get
			{
				// Each read asks the craft system for the count again; the value is not cached.
				return this.__runtime.CraftSystem.GetNumberOfUser();
			}
		}

		#endregion Properties

		#region Methods (3)

		// Internal Methods (2) 

		internal static SecurityException CreateAndLogSecurityException(string methodName, VGSecurityRuntime runtime)
		{
			// The log entry is written before the exception is created, so the denial is recorded
			// even if the caller discards the exception.
			runtime.WriteLog(VGLogEntry.GetLogEntryForNotEnoughPrivileges(methodName));
			SecurityException exception = new SecurityException(SR.NotEnoughPrivilegesForUsingMembership(methodName));
			VGTrace.TraceException(exception);
			// The exception is returned, not thrown, so the caller decides where to throw it.
			return exception;
		}

		internal VGIdentityModule FindIdentityModule(VGMembershipUser user)
		{
			// Returns null instead of throwing, and callers treat a null module as "not
			// supported".
			if (user.Principal == null)
			{
				// This case should never happen because if the user is get from a
				// repository, the user has a principal. If the user is created by a method
				// such as MembershipProvider.CreateUser(), then GetUser() reads the user from
				// the repository.
				return null;
			}
			// A module name that is not registered is passed on to GetIdentityModule, and callers
			// handle a null result.
			return this.__runtime.IdentityModules.GetIdentityModule(user.Principal.IdentityModuleName);
		}

		///  Gets an instance of VGMemberShipUserSupported that expose properties about a Membership user 
		public VGMemberShipUserSupported MemberShipUserSupported
		{
			get
			{
				return this._memberShipSupported;
			}
		}


		#endregion Methods

		#region Nested Classes (1)

		/// <summary>
		/// Represent a list of method to get information about membership user like Password control. 
		/// </summary>
		public class VGMemberShipUserSupported
		{
			#region Fields (1) 

			/// <summary>
			/// We store all the attribute opportunities to speed up the search
			/// </summary>
			private Dictionary<string, List<VGIdentityModuleProfileAttribute>> dictonary_moduleProfileAttributes = new Dictionary<string, List<VGIdentityModuleProfileAttribute>>();

			/// <summary>
			/// We store all the mapping attribute opportunities to speed up the search
			/// </summary>
			private Dictionary<string, List<VGModuleMappedProfile>> dictonary_moduleMappedProfileAttributes = new Dictionary<string, List<VGModuleMappedProfile>>();
			/// <summary>
			/// The runtime supplies the identity modules, module cache and profile data that every
			/// capability check below reads.
			/// </summary>
			private VGSecurityRuntime __runtime;

			#endregion Fields 

			#region Constructor (1) 

			internal VGMemberShipUserSupported(VGSecurityRuntime runtime)
			{
				this.__runtime = runtime;
			}

			#endregion Constructor 

			#region Methods (51) 

			// Public Methods (47) 

			/// <summary>
			/// Determines whether the user's identity module implements identity policy interface or not.
			/// </summary>
			/// <param name="user">Membership user for which we want to check.</param>
			/// <returns>Returns true if the user's identity module implement identity policy interface, otherwise false</returns>
			[Obsolete("We need to use method SupportedPasswordPolicy.")]
			public bool SupportPasswordPolicy(VGMembershipUser user)
			{
				// This forwards to the current method, so the two can never give different
				// answers.
				return this.SupportedPasswordPolicy(user);
			}

			/// <summary>
			/// Determines whether the user's identity module implements identity policy interface or not.
			/// </summary>
			/// <param name="user">Membership user for which we want to check.</param>
			/// <returns>Returns <c>true</c> if the user's identity module implement identity policy interface, otherwise false</returns>
			public bool SupportedPasswordPolicy(VGMembershipUser user)
			{
				// Get Module Name
				VGIdentityModule module = this.__runtime.IdentityModules.GetIdentityModule(user.Principal.IdentityModuleName);
				if (module == null)
				{
					return false;
				}
				// Support is decided only by the interface the module implements, not by any
				// per-user setting.
				return module is VGIIdentityModuleSupportedVGPasswordPolicy;
			}

			/// <summary>
			/// Verify if the user's identity module supports MFA.
			/// </summary>
			/// <param name="user">Membership user for which we want to check.</param>
			/// <returns>Returns <c>true</c> if the user's identity module implements the MFA support interface, otherwise false.</returns>
			public bool SupportedMFA(VGMembershipUser user)
			{
				VGIdentityModule module = this.__runtime.IdentityModules.GetIdentityModule(user.Principal.IdentityModuleName);
				if (module == null)
				{
					return false;
				}
				return module is VGIIdentityModuleMFASupport;
			}

			/// <summary>
			/// Determines if the membership supports the password must change at next logon password policy attribute.
			/// </summary>
			/// <param name="user">Membership user for which we want to check</param>
			/// <returns>Returns whether password must change at next logon password policy attribute is supported or not</returns>
			[Obsolete("We need to use SupportedMustChangePasswordNextLogon method ")]
			public bool SupportMustChangePasswordAtNextLogon(VGMembershipUser user)
			{
				// This forwards to SupportedMustChangePasswordNextLogon, which in turn calls the
				// obsolete SupportPasswordPolicy.
				return this.SupportedMustChangePasswordNextLogon(user);
			}

			/// <summary>
			/// This method is deprecated by <see cref="SupportedResetPassword"/> method.
			/// Determines whether the membership supports "Reset password" operation.
			/// </summary>
			/// <param name="user">Membership user for which we want to check</param>
			/// <returns>Returns whether password reset operation is supported or not</returns>
			[Obsolete("We need to use method SupportedResetPassword.")]
			public bool SupportResetPassword(VGMembershipUser user)
			{
				return this.SupportedResetPassword(user);
			}

			/// <summary>
			/// Determines whether the membership supports "Reset password" operation.
			/// </summary>
			/// <param name="user">Membership user for which we want to check.</param>
			/// <returns>Returns whether password reset operation is supported or not</returns>
			public bool SupportedResetPassword(VGMembershipUser user)
			{
				// The global reset switch is checked first, so a capable module is still reported
				// as unsupported when resets are turned off.
				if (this.__runtime.EnablePasswordReset == false)
				{
					return false;
				}

				VGIdentityModule module = this.__runtime.IdentityModules.GetIdentityModule(user.Principal.IdentityModuleName);
				if (module == null)
				{
					return false;
				}

				// Reset support uses the same interface that SupportedForcePassword checks.
				return module is VGIIdentityModuleForceResetPassword;
			}

			/// <summary>
			/// Determines whether the membership support the activity date. 
			/// It means if the security provider supports the last activity date user membership attribute
			/// </summary>
			/// <param name="user">Membership user for which we want to check</param>
			/// <returns>Returns whether the membership supports the last activity date user membership attribute or not</returns>
			public bool SupportedActivityDate(VGMembershipUser user)
			{
				return user.IdentityInformation.IsSupportedActivityDate();
			}

			/// <summary>
			/// Determines whether user is approved or not.
			/// </summary>
			/// <param name="user">Membership user for which we want to check</param>
			/// <returns>Returns whether the membership supports approved or not</returns>
			public bool SupportedApproval(VGMembershipUser user)
			{
				return user.IdentityInformation.IsSupportedApproved();
			}

			/// <summary>
			/// Gets the value indicating whether the security provider supports the last activity date. 
			/// </summary>
			/// <param name="user">Membership user for which we want to check</param>
			/// <returns>Returns whether the security provider supports the last activity date</returns>
			public bool SupportedLastActivityRead(VGMembershipUser user)
			{
				// Read support depends only on whether the identity information contains the key,
				// not on the value stored under it.
				return user.IdentityInformation.ContainsKey("VG_LastActivityDate");
			}

			/// <summary>
			/// Returns null when the user has no authenticator claim, or when the claim holds no
			/// data for the given provider.
			/// </summary>
			private VGIdentityOTPAuthenticatorData GetAuthenticatorData(VGMembershipUser user, VGOTPAuthenticatorProvider provider)
			{
				VGIdentityOTPAuthenticatorClaim auth = user.IdentityInformation.GetOTPAuthenticatorClaim();
				if (auth == null)
				{
					return null;
				}
				VGIdentityOTPAuthenticatorData data = auth.GetAuthenticatorData(provider);
				if (data == null)
				{
					return null;
				}
				else
				{
					return data;
				}
			}
			/// <summary>
			/// Gets the value indicating if the user has a supported Web or Mobile Microsoft Authenticator. 
			/// </summary>
			/// <param name="user">Membership user for which we want to check.</param>
			/// <returns>Returns whether the user has a supported Web or Mobile Microsoft Authenticator.</returns>
			public bool SupportedMicrosoftAuthenticator(VGMembershipUser user)
			{
				// Only the presence of Microsoft authenticator data is checked, not its contents.
				VGIdentityOTPAuthenticatorData data = GetAuthenticatorData(user, VGOTPAuthenticatorProvider.Microsoft);
				if (data == null)
				{
					return false;
				}
				return true;
			}

			/// <summary>
			/// Gets the value indicating whether the security provider supports the last login date. 
			/// </summary>
			/// <param name="user">Membership user for which we want to check.</param>
			/// <returns>Returns whether the security provider supports the last login date.</returns>
			public bool SupportedLastLoginRead(VGMembershipUser user)
			{
				return user.IdentityInformation.ContainsKey("VG_LastAccessedTime");
			}

			/// <summary>
			/// Determines whether the membership support the mobile number or not.
			/// </summary>
			/// <param name="user">Membership user for which we want to check.</param>
			/// <returns>Returns whether the membership supports the mobile number or not.</returns>
			public bool SupportedMobileNumber(VGMembershipUser user)
			{
				return user.IdentityInformation.IsSupportedMobileNumber();
			}

			/// <summary>
			/// Determines if the mobile number is required or not.
			/// </summary>
			/// <param name="user">Membership user that we want to check.</param>
			/// <returns>True if the mobile number is required, otherwise false</returns>
			public bool IsRequiredMobileNumber(VGMembershipUser user)
			{
				// Find identity module
				VGIdentityModule module = this.FindIdentityModule(user);
				if (module == null)
				{
					return false;
				}

				// Determine whether the module implements mobilenumber interface
				if ((module is VGIIdentityModuleUserMobileNumber) == false)
				{
					return false;
				}

				// A module that implements the interface decides the requirement itself; every
				// other case reports the number as not required.
				return ((VGIIdentityModuleUserMobileNumber)module).MobileNumberIsRequired;
			}

			/// <summary>
			/// Determines if the email is required or not.
			/// </summary>
			/// <param name="user">Membership user that we want to check.</param>
			/// <returns>True if the email is required, otherwise false</returns>
			public bool IsRequiredEmailAddress(VGMembershipUser user)
			{
				// Find identity module
				VGIdentityModule module = this.FindIdentityModule(user);
				if (module == null)
				{
					return false;
				}

				// Determine whether the module implements email interface
				if ((module is VGIIdentityModuleUserEmail) == false)
				{
					return false;
				}

				// Without a module or the email interface, email is reported as not required.
				return ((VGIIdentityModuleUserEmail)module).EmailIsRequired;
			}

			/// <summary>
			/// Determines whether the membership supports "Lock" operation.
			/// </summary>
			/// <param name="user">Membership user for which we want to check.</param>
			/// <returns>Returns when the membership supports "Lock" operation.</returns>
			public bool SupportedLock(VGMembershipUser user)
			{
				return user.IdentityInformation.IsSupportedLock();
			}
			
			/// <summary>
			/// Determines whether the membership supports password answer and question or not.
			/// </summary>
			/// <param name="user">Membership user for which we want to check.</param>
			/// <returns>Returns whether the membership supports password answer and question or not.</returns>
			public bool SupportedPasswordAnswerAndQuestion(VGMembershipUser user)
			{
				return user.IdentityInformation.IsSupportedPasswordAnswerAndQuestion();
			}

			/// <summary>
			/// Gets the maximum length of a password question supported by the user's identity module.
			/// </summary>
			/// <param name="user">Membership user for which we want to get the information.</param>
			/// <returns>Returns the maximum length of a password question.</returns>
			public int GetPasswordQuestionMaxLength(VGMembershipUser user)
			{
				// A length is returned only when the user's information supports question and
				// answer and the module implements the interface; in every other case the result
				// is 0.
				if (this.SupportedPasswordAnswerAndQuestion(user)) {
					// This looks the module up directly by principal name, so it does not get the
					// null-principal guard that FindIdentityModule provides.
					VGIdentityModule module = this.__runtime.IdentityModules.GetIdentityModule(user.Principal.IdentityModuleName);
					if (module is VGIIdentityModuleAnswerAndQuestion)
					{
						return ((VGIIdentityModuleAnswerAndQuestion)module).PasswordQuestionMaxLength;
					}
				}
				return 0;
			}

			/// <summary>
			/// Gets the maximum length of a password answer supported by the user's identity module.
			/// </summary>
			/// <param name="user">Membership user for which we want to get the information.</param>
			/// <returns>Returns the maximum length of a password answer.</returns>
			public int GetPasswordAnswerMaxLength(VGMembershipUser user)
			{
				if (this.SupportedPasswordAnswerAndQuestion(user))
				{
					VGIdentityModule module = this.__runtime.IdentityModules.GetIdentityModule(user.Principal.IdentityModuleName);
					if (module is VGIIdentityModuleAnswerAndQuestion)
					{
						return ((VGIIdentityModuleAnswerAndQuestion)module).PasswordAnswerMaxLength;
					}
				}
				return 0;
			}

			/// <summary>
			/// Gets the value indicating whether the user store support comment in read or not.
			/// </summary>
			/// <param name="user">Membership user for which we want to get the information</param>
			/// <returns>Returns the value indicating whether the user supports comment information in read.</returns>
			public bool SupportedCommentInformationRead(VGMembershipUser user)
			{
				return user.Principal.Claims.IsSupportedComment();
			}

			/// <summary>
			/// Gets the value indicating whether the user store support to set a comment or not.
			/// </summary>
			/// <param name="user">Membership user for which we want to get the information</param>
			/// <returns>Returns the value indicating whether the user supports comment information to set.</returns>
			public bool SupportedCommentInformation(VGMembershipUser user)
			{
				// The claim is fetched by the "VG_Comment" key with a read-only claim type; write
				// support comes from its CanWrite flag.
				VGIdentityCommentReadOnlyClaim comment_claim = user.Principal.Claims.Get<VGIdentityCommentReadOnlyClaim>("VG_Comment");

				// A missing claim means the comment cannot be set.
				if (comment_claim == null)
				{
					return false;
				}
				return comment_claim.CanWrite;
			}

			/// <summary>
			/// Gets a value indicating whether the user need to provide a comment inforamtion 
			/// </summary>
			/// <param name="user">Membership user for which we want to get the information</param>
			/// <returns>A value indicating whether the user need to provide a comment inforamtion</returns>
			public bool IsCommentRequired(VGMembershipUser user)
			{
				// Find identity module
				VGIdentityModule module = this.FindIdentityModule(user);
				if (module == null)
				{
					return false;
				}

				// Determine whether the module implements comment information interface
				if ((module is VGIIdentityModuleUserCommentInformation) == false)
				{
					return false;
				}

				return ((VGIIdentityModuleUserCommentInformation)module).CommentIsRequired;
			}

			/// <summary>
			/// Gets the maximum length of a comment supported by the user's identity module.
			/// </summary>
			/// <param name="user">Membership user for which we want to get the information.</param>
			/// <returns>Returns the maximum length of a comment.</returns>
			public int GetCommentMaxlength(VGMembershipUser user)
			{
				// Find identity module
				VGIdentityModule module = this.FindIdentityModule(user);
				if (module == null)
				{
					// Zero means no length is published, in contrast to the password maximum,
					// which falls back to int.MaxValue.
					return 0;
				}

				// Determine whether the module implements comment information interface
				if ((module is VGIIdentityModuleUserCommentInformation) == false)
				{
					return 0;
				}

				return ((VGIIdentityModuleUserCommentInformation)module).CommentMaxlength;
			}

			/// <summary>
			/// Gets the value indicating whether the user store support first name in read or not.
			/// </summary>
			/// <param name="user">Membership user for which we want to get the information</param>
			/// <returns>Returns the value indicating whether the user supports first name information in read.</returns>
			public bool SupportedFirstNameRead(VGMembershipUser user)
			{
				return user.IdentityInformation.IsSupportedFirstName();
			}

			/// <summary>
			/// Gets the value indicating whether the user store support to set a first name or not.
			/// </summary>
			/// <param name="user">Membership user for which we want to get the information</param>
			/// <returns>Returns the value indicating whether the user supports first name information to set.</returns>
			public bool SupportedFirstName(VGMembershipUser user)
			{
				VGIdentityFirstNameReadOnlyClaim first_name_claim = user.Principal.Claims.GetFirstNameClaim();

				if (first_name_claim == null)
				{
					return false;
				}
				return first_name_claim.CanWrite;
			}

			/// <summary>
			/// Gets a value indicating whether the user need to provide a first name inforamtion 
			/// </summary>
			/// <param name="user">Membership user for which we want to get the information</param>
			/// <returns>A value indicating whether the user need to provide a first name inforamtion</returns>
			public bool IsFirstNameRequired(VGMembershipUser user)
			{
				// Find identity module
				VGIdentityModule module = this.FindIdentityModule(user);
				if (module == null)
				{
					return false;
				}

				// Determine whether the module implements first name information interface
				if ((module is VGIIdentityModuleUserFirstNameInformation) == false)
				{
					return false;
				}

				return ((VGIIdentityModuleUserFirstNameInformation)module).FirstNameIsRequired;
			}

			/// <summary>
			/// Gets the maximum length of a first name supported by the user's identity module.
			/// </summary>
			/// <param name="user">Membership user for which we want to get the information.</param>
			/// <returns>Returns the maximum length of a first name.</returns>
			public int GetFirstNameMaxlength(VGMembershipUser user)
			{
				// Find identity module
				VGIdentityModule module = this.FindIdentityModule(user);
				if (module == null)
				{
					return 0;
				}

				// Determine whether the module implements first name information interface
				if ((module is VGIIdentityModuleUserFirstNameInformation) == false)
				{
					return 0;
				}

				return ((VGIIdentityModuleUserFirstNameInformation)module).FirstNameMaxlength;
			}

			/// <summary>
			/// Determines whether the membership support the password.
			/// </summary>
			/// <param name="user">Membership user for which we want to check</param>
			/// <returns>Returns whether the membership supports the password</returns>
			public bool SupportedPassword(VGMembershipUser user)
			{
				// Find identity module
				VGIdentityModule module = this.FindIdentityModule(user);
				if (module == null)
				{
					return false;
				}

				// Determine whether the module implements password system interface
				if ((module is VGIIdentityModulePasswordSystem) == false)
				{
					return false;
				}

				// Support depends only on the password-system interface, so there is no per-user
				// condition.
				return true;
			}

			/// <summary>
			/// Gets the value indicating whether the user store support last name in read or not.
			/// </summary>
			/// <param name="user">Membership user for which we want to get the information</param>
			/// <returns>Returns the value indicating whether the user supports last name information in read.</returns>
			public bool SupportedLastNameRead(VGMembershipUser user)
			{
				return user.Principal.Claims.IsSupportedLastName();
			}

			/// <summary>
			/// Gets the value indicating whether the user store support to set a last name or not.
			/// </summary>
			/// <param name="user">Membership user for which we want to get the information</param>
			/// <returns>Returns the value indicating whether the user supports last name information to set.</returns>
			public bool SupportedLastName(VGMembershipUser user)
			{
				VGIdentityLastNameReadOnlyClaim last_name_claim = user.Principal.Claims.GetLastNameClaim();

				if (last_name_claim == null)
				{
					return false;
				}
				return last_name_claim.CanWrite;
			}

			/// <summary>
			/// Gets a value indicating whether the user need to provide a last name inforamtion 
			/// </summary>
			/// <param name="user">Membership user for which we want to get the information</param>
			/// <returns>A value indicating whether the user need to provide a last name inforamtion</returns>
			public bool IsLastNameRequired(VGMembershipUser user)
			{
				// Find identity module
				VGIdentityModule module = this.FindIdentityModule(user);
				if (module == null)
				{
					return false;
				}

				// Determine whether the module implements last name information interface
				if ((module is VGIIdentityModuleUserLastNameInformation) == false)
				{
					return false;
				}

				return ((VGIIdentityModuleUserLastNameInformation)module).LastNameIsRequired;
			}

			/// <summary>
			/// Gets the maximum length of a last name supported by the user's identity module.
			/// </summary>
			/// <param name="user">Membership user for which we want to get the information.</param>
			/// <returns>Returns the maximum length of a last name.</returns>
			public int GetLastNameMaxlength(VGMembershipUser user)
			{
				// Find identity module
				VGIdentityModule module = this.FindIdentityModule(user);
				if (module == null)
				{
					return 0;
				}

				// Determine whether the module implements last name information interface
				if ((module is VGIIdentityModuleUserLastNameInformation) == false)
				{
					return 0;
				}

				return ((VGIIdentityModuleUserLastNameInformation)module).LastNameMaxlength;
			}

			/// <summary>
			/// Gets the maximum length of a password supported by the user's identity module.
			/// </summary>
			/// <param name="user">Membership user for which we want to get the information.</param>
			/// <returns>Returns the maximum length of a password.</returns>
			public int GetPasswordMaxlength(VGMembershipUser user)
			{
				// Find identity module
				VGIdentityModule module = this.FindIdentityModule(user);
				if (module == null)
				{
					// With no module, there is no known limit, so the largest int is returned
					// instead of 0; a 0 here would reject every password.
					return int.MaxValue;
				}

				// Determine whether the module implements password system interface
				if ((module is VGIIdentityModulePasswordSystem) == false)
				{
					// The same unbounded fallback applies when the module has no password system.
					return int.MaxValue;
				}

				return ((VGIIdentityModulePasswordSystem)module).PasswordMaxLength;
			}

			/// <summary>
			/// Gets the value indicating whether the user store support to set an email or not.
			/// </summary>
			/// <param name="user">Membership user for which we want to get the information</param>
			/// <returns>Returns the value indicating whether the user supports email information to set.</returns>
			public bool SupportedEmail(VGMembershipUser user)
			{
				VGIdentityEmailReadOnlyClaim email_claim = user.Principal.Claims.GetEmailClaim();

				if (email_claim == null)
				{
					return false;
				}
				return email_claim.CanWrite;
			}

			/// <summary>
			/// Gets the value indicating whether the user store support email in read or not.
			/// </summary>
			/// <param name="user">Membership user for which we want to get the information</param>
			/// <returns>Returns the value indicating whether the user supports email information in read.</returns>
			public bool SupportedEmailRead(VGMembershipUser user)
			{
				return user.Principal.Claims.IsSupportedEmail();
			}

			/// <summary>
			/// Gets the value indicating whether the user store support to set a title or not.
			/// </summary>
			/// <param name="user">Membership user for which we want to get the information</param>
			/// <returns>Returns the value indicating whether the user supports title information to set.</returns>
			public bool SupportedTitle(VGMembershipUser user)
			{
				VGIdentityTitleReadOnlyClaim title_claim = user.Principal.Claims.GetTitleClaim();

				if (title_claim == null)
				{
					return false;
				}
				return title_claim.CanWrite;
			}

			/// <summary>
			/// Gets the value indicating whether the user store support title in read or not.
			/// </summary>
			/// <param name="user">Membership user for which we want to get the information</param>
			/// <returns>Returns the value indicating whether the user supports title information in read.</returns>
			public bool SupportedTitleRead(VGMembershipUser user)
			{
				return user.IdentityInformation.IsSupportedTitle();
			}

			/// <summary>
			/// Gets a value indicating whether the user need to provide a title inforamtion 
			/// </summary>
			/// <param name="user">Membership user for which we want to get the information</param>
			/// <returns>A value indicating whether the user need to provide a title inforamtion</returns>
			public bool IsTitleRequired(VGMembershipUser user)
			{
				// Find identity module
				VGIdentityModule module = this.FindIdentityModule(user);
				if (module == null)
				{
					return false;
				}

				// Determine whether the module implements title information interface
				if ((module is VGIIdentityModuleUserTitleInformation) == false)
				{
					return false;
				}

				return ((VGIIdentityModuleUserTitleInformation)module).TitleIsRequired;
			}

			/// <summary>
			/// Gets the maximum length of a title supported by the user's identity module.
			/// </summary>
			/// <param name="user">Membership user for which we want to get the information.</param>
			/// <returns>Returns the maximum length of a title.</returns>
			public int GetTitleMaxlength(VGMembershipUser user)
			{
				// Find identity module
				VGIdentityModule module = this.FindIdentityModule(user);
				if (module == null)
				{
					return 0;
				}

				// Determine whether the module implements title information interface
				if ((module is VGIIdentityModuleUserTitleInformation) == false)
				{
					return 0;
				}

				return ((VGIIdentityModuleUserTitleInformation)module).TitleMaxlength;
			}

			/// <summary>
			/// Gets the value indicating whether the user store support username in read or not.
			/// </summary>
			/// <param name="user">Membership user for which we want to get the information</param>
			/// <returns>Returns the value indicating whether the user supports username information in read.</returns>
			public bool SupportedUserNameRead(VGMembershipUser user)
			{
				return user.IdentityInformation.IsSupportedUserName();
			}

			/// <summary>
			/// Gets the value indicating whether the user store support username to set or not.
			/// </summary>
			/// <param name="user">Membership user for which we want to get the information</param>
			/// <returns>Returns the value indicating whether the user supports username information to set.</returns>
			public bool SupportedUserName(VGMembershipUser user)
			{
				VGIdentityUserNameClaim userNameClaim = user.IdentityInformation.GetUserNameClaim();

				if (userNameClaim == null)
				{
					return false;
				}
				// The username claim comes from IdentityInformation, while the other writable
				// fields read their claims from Principal.Claims.
				return userNameClaim.CanWrite;
			}

			/// <summary>
			/// Gets the maximum length of a username supported by the user's identity module.
			/// </summary>
			/// <param name="user">Membership user for which we want to get the information.</param>
			/// <returns>Returns the maximum length of a username.</returns>
			public int GetUserNameMaxLength(VGMembershipUser user)
			{
				// Find identity module
				VGIdentityModule module = this.FindIdentityModule(user);
				if (module == null)
				{
					return 0;
				}

				// Determine whether the module implements username information interface
				if ((module is VGIIdentityModuleUserNameInformation) == false)
				{
					return 0;
				}

				return ((VGIIdentityModuleUserNameInformation)module).UsernameMaxLength;
			}

			/// <summary>
			/// Determines if the membership supports the password must change at next logon password policy attribute.
			/// </summary>
			/// <param name="user">Membership user for which we want to check</param>
			/// <returns>Returns whether password must change at next logon password policy attribute is supported or not</returns>
			public bool SupportedMustChangePasswordNextLogon(VGMembershipUser user)
			{
				// If the user doesn't support Password Policy, then it doesn't support this password policy attribute
				if (this.SupportPasswordPolicy(user) == false)
				{
					return false;
				}
				// Per-user support is checked only after the module passes the password-policy
				// check above.
				return user.IdentityInformation.IsSupportedPasswordMustChangePasswordAtNextLogon();
			}

			/// <summary>
			/// Determines whether the membership support Force Password operation or not
			/// </summary>
			/// <param name="user">Membership user for which want to check Force Password operation</param>
			/// <returns>Returns whether the membership support Force Password operation or not</returns>
			public bool SupportedForcePassword(VGMembershipUser user)
			{
				string moduleName = user.Principal.IdentityModuleName;
				// Force-password support is looked up in the module cache by name, not through
				// IdentityModules, and an unknown name gives false.
				if (this.__runtime.ModuleManager.Cache.Module.KeyExist(moduleName) == false)
				{
					return false;
				}
				VGModuleBase module = this.__runtime.ModuleManager.Cache.Module.GetEntityById(moduleName);
				if (module is VGIIdentityModuleForceResetPassword)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			/// Determines whether the membership support Get Password operation or not 
			/// This means if we can read the password or not
			/// </summary>
			/// <param name="user">Membership user for which want to check Get Password operation</param>
			/// <returns>Returns whether the membership support Get Password operation or not</returns>
			public bool SupportedGetPassword(VGMembershipUser user)
			{
				string moduleName = user.Principal.IdentityModuleName;
				if (this.__runtime.ModuleManager.Cache.Module.KeyExist(moduleName) == false)
				{
					return false;
				}
				VGModuleBase module = this.__runtime.ModuleManager.Cache.Module.GetEntityById(moduleName);
				// Reading passwords requires a module that implements password storage.
				if (module is VGIIdentityModulePasswordStorage)
				{
					return true;
				}
				return false;
			}

			/// <summary>
			/// Verify if the attribute has the write permission and heritage permission then return true
			/// </summary>
			/// <param name="moduleName">The Identity module name corresponding to it</param>
			/// <param name="attribute">Profile attribute .</param>
			/// <returns>Returns a value indicating whether the profile is supported or not.</returns>
			private bool CheckIfProfileAttributeSetSupported(string moduleName, VGProfileAttribute attribute)
			{
				VGModuleMappedProfile mappedProfile = null;

				// An attribute that is already read-only stays read-only, whatever the module
				// mapping says.
				if (attribute.IsReadOnly)
				{
					return false;
				}
				// The module's attribute list is loaded once per module name and reused until the
				// caches are reset.
				if (!this.dictonary_moduleProfileAttributes.ContainsKey(moduleName))
				{
					List<VGIdentityModuleProfileAttribute> list = this.__runtime.Profile.GetAllModuleProfileAttributes(moduleName);
					this.dictonary_moduleProfileAttributes.Add(moduleName, list);
				}
				// A module with no profile attributes cannot restrict anything, so the attribute
				// stays writable.
				if (this.dictonary_moduleProfileAttributes[moduleName].Count == 0)
				{
					return true;
				}
				if (!this.dictonary_moduleMappedProfileAttributes.ContainsKey(moduleName))
				{
					List<VGModuleMappedProfile> list = this.__runtime.Profile.GetAllModuleProfileMappedAttributes(moduleName);
					this.dictonary_moduleMappedProfileAttributes.Add(moduleName, list);
				}
				// With no mappings, no module attribute governs this profile attribute, so it
				// stays writable.
				if (this.dictonary_moduleMappedProfileAttributes[moduleName].Count == 0)
				{
					return true;
				}

				mappedProfile = this.dictonary_moduleMappedProfileAttributes[moduleName].FirstOrDefault(x => x.VGProfileAttributeId == attribute.Id);

				// An unmapped attribute is writable; only a mapping can make it read-only.
				if (mappedProfile == null)
				{
					return true;
				}

				// Search Module Attriubute.
				VGIdentityModuleProfileAttribute mappedAttribute = this.dictonary_moduleProfileAttributes[moduleName].FirstOrDefault(x => x.Id == mappedProfile.ModuleProfileAttributeId);

				// A mapping that points to a module attribute that does not exist does not block
				// writing.
				if (mappedAttribute == null)
				{
					return true;
				}

				// A mapped attribute is writable only when the module attribute it points to is
				// writable.
				return !mappedAttribute.IsReadOnly;
			}

			/// <summary>
			/// Gets a value that indicate if we setup a value in profile attribute
			/// </summary>
			/// <param name="moduleName">The Identity module name corresponding to it</param>
			/// <param name="attributes">Profile attributes .</param>
			public void SupportedSetProfileAttributeValue(string moduleName, List<VGProfileAttribute> attributes)
			{
				VGArgumentValidation.CheckForEmptyString(moduleName, "moduleName");
				VGArgumentValidation.CheckForNullReference(attributes, "attributes");

				// Both caches are replaced here, so the batch reads the current profile data, but
				// results fetched during earlier calls are dropped.
				this.dictonary_moduleProfileAttributes = new Dictionary<string, List<VGIdentityModuleProfileAttribute>>();
				this.dictonary_moduleMappedProfileAttributes = new Dictionary<string, List<VGModuleMappedProfile>>();

				foreach (var attribute in attributes)
				{
					// Each attribute's IsReadOnly flag is overwritten in place. Because the check
					// returns false when IsReadOnly is already true, a read-only attribute stays
					// read-only.
					attribute.IsReadOnly = !this.CheckIfProfileAttributeSetSupported(moduleName, attribute);
				}
			}

			/// <summary>
			/// Gets a value that indicate if we setup a value in profile attribute
			/// </summary>
			/// <param name="moduleName">The Identity module name corresponding to it</param>
			/// <param name="attribute">Profile attribute .</param>
			public bool SupportedSetProfileAttributeValue(string moduleName, VGProfileAttribute attribute)
			{
				VGArgumentValidation.CheckForEmptyString(moduleName, "moduleName");
				VGArgumentValidation.CheckForNullReference(attribute, "attribute");

				// Unlike the list overload, this one does not reset the caches, so it may use
				// module data loaded by earlier calls.
				return this.CheckIfProfileAttributeSetSupported(moduleName, attribute);
			}

			#endregion Methods

			// Internal Methods (1) 

			internal VGIdentityModule FindIdentityModule(VGMembershipUser user)
			{
				// This duplicates the outer class's lookup so the nested class can use it through
				// its own runtime reference.
				if (user.Principal == null)
				{
					// This case should never happen because if the user is get from a
					// repository, the user has a principal. If the user is created by a method
					// such as MembershipProvider.CreateUser(), then GetUser() reads the user from
					// the repository.
					return null;
				}
				return this.__runtime.IdentityModules.GetIdentityModule(user.Principal.IdentityModuleName);
			}

		}

		#endregion Nested Classes
	}
}
