/*
 * Creates membership users for the Windows, database and custom identity modules, either as new
 * accounts or as copies of an existing user. Each path stamps a principal-information object with
 * the craft system's current time, fills its claim set with module defaults, user-name and id
 * claims and specific values, wraps it in a VGCraftPrincipal and passes it to the craft system.
 * New users go through CreatePrincipal, and copies go through a DuplicateUser custom action. The
 * status is cast from the returned principal's AdditionInformationToRuntime, and every creation or
 * duplication path here returns a VGMembershipUser only on Success. The Windows and database paths
 * first require the matching flag in the runtime's supported authentication modes and report
 * UserRejected without it.
 */
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.CraftSystem.Action;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.UserProfile;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Security.Principal;

namespace Talmerex.VisualGuard.Security.Membership
{
	public sealed partial class VGMembershipInstance
	{
		/// <summary>
		/// Resolves the account to a SID before any other work, then delegates with no extra
		/// claims, so the copy's account type stays NotSpecified.
		/// </summary>
		public VGMembershipUser DuplicateWindowAccountUser(VGMembershipUser userToDuplicateFrom, NTAccount WindowAccount, VGDuplicateUserEventArgs eventArgsDuplicateUser, out VGMembershipCreateStatus status)
		{
			VGArgumentValidation.CheckForNullReference(WindowAccount, "newWindowAccount");

			SecurityIdentifier sid = null;
			try
			{
				// Translate throws when the name cannot be mapped to a SID. That case is traced
				// and turned into an InvalidWindowsAccount status with a null result instead of an
				// exception.
				sid = (SecurityIdentifier)WindowAccount.Translate(typeof(SecurityIdentifier));
			}
			catch (Exception ex)
			{
				VGTrace.TraceException(ex);
				status = VGMembershipCreateStatus.InvalidWindowsAccount;
				return null;
			}
			// The account's text form becomes the new user's name in the private overload,
			// provided it is not empty.
			string accountName = WindowAccount.Value;
			
			return DuplicateWindowAccountUser(userToDuplicateFrom, sid, accountName, null, eventArgsDuplicateUser, out status);
		}

		/// <summary>
		/// The order of checks matters: a null SID throws first, then a runtime without Windows
		/// mode returns UserRejected, and only after that is a non-Windows source user rejected
		/// with an exception. vgClaims is read only for the account type.
		/// </summary>
		private VGMembershipUser DuplicateWindowAccountUser(VGMembershipUser userToDuplicateFrom, SecurityIdentifier sid, string accountName, VGClaimSet vgClaims, VGDuplicateUserEventArgs eventArgsDuplicateUser, out VGMembershipCreateStatus status)
		{
			VGArgumentValidation.CheckForNullReference(sid, "sid");

			// An empty set stands in for null so the account-type lookup below can call into it
			// without a separate null test.
			if (vgClaims == null)
			{
				vgClaims = new VGClaimSet();
			}

			if ((this.Runtime.SupportedAuthenticationModes & VGAuthenticationMode.Windows) != VGAuthenticationMode.Windows)
			{
				status = VGMembershipCreateStatus.UserRejected;
				return null;
			}

			DateTime nowDate = this.Runtime.CraftSystem.GetNow();

			// A source user of the wrong principal kind is a caller error, so it throws through
			// the trace rather than returning a status.
			if (!(userToDuplicateFrom.Principal is VGWindowsPrincipalInformation))
			{
				throw VGTrace.TraceException(new NotSupportedException("This user is not allowed to duplicate, as it is not Windows user, please use the appropriate method."));
			}
			// The new principal is keyed by the translated SID and dated with the craft system's
			// clock, not the machine clock.
			VGWindowsPrincipalInformation principalInfo = new VGWindowsPrincipalInformation(new VGSecurityIdentifier(sid), nowDate);

			// Defaults come from the VGWindows module, and each is added as a clone rather than as
			// the module's own instance.
			VGIdentityModule identityModule = this.__runtime.IdentityModules.GetIdentityModule("VGWindows");
			VGClaimSet claimSetList = identityModule.GetDefaultClaimSet();

			foreach (VGIdentityClaim claim in claimSetList)
			{
				principalInfo.Claims.SetClaim(claim.Clone());
			}

			principalInfo.Claims.SetClaim(new VGIdentityUserNameClaim());
			principalInfo.Claims.SetClaim(new VGIdentityIdClaim());
			// The id claim takes the new principal's RepositoryId, so the user id and repository
			// key match.
			principalInfo.Claims.SetUserId(principalInfo.RepositoryId);

			// With a null or empty account name the user-name claim is added but left without a
			// value.
			if (!String.IsNullOrEmpty(accountName))
			{
				principalInfo.SetUserName(accountName);
			}

			// Email, first name and last name come from the module's default set, not from the
			// source user, and whitespace-only values are skipped.
			string email = claimSetList.GetEmail();
			if (!String.IsNullOrWhiteSpace(email))
			{
				principalInfo.Claims.SetEmail(email, nowDate);
			}

			string firstName = claimSetList.GetFirstName();
			if (!String.IsNullOrWhiteSpace(firstName))
			{
				principalInfo.Claims.SetFirstName(firstName);
			}

			string lastName = claimSetList.GetLastName();
			if (!String.IsNullOrWhiteSpace(lastName))
			{
				principalInfo.Claims.SetLastName(lastName);
			}

			// The account type comes only from vgClaims. The claim is added only when the defaults
			// lack "VG_AccountTypeClaim", so the setter below always has a claim to write to.
			VGIdentityAccountType accountType = VGIdentityAccountType.NotSpecified;
			if (vgClaims.IsSupportedIdentityAccountType())
			{
				accountType = vgClaims.GetIdentityAccountType();
			}
			if (!principalInfo.Claims.ContainsKey("VG_AccountTypeClaim"))
			{
				principalInfo.Claims.SetClaim(new VGIdentityAccountTypeClaim());
			}
			principalInfo.Claims.SetIdentityAccountType(accountType);

			// The copy inherits the source user's MFA flag, but only when the module's defaults
			// support MFA settings.
			if (claimSetList.IsSupportedMFASettings())
			{
				principalInfo.Claims.SetClaim(new VGIdentityMFASettingsClaim
				{
					IsMFAEnabled = userToDuplicateFrom.IsMFAEnabled,
				});
			}

			// The new and source principals and the event arguments go into one finder-parameter
			// set for the DuplicateUser action. The principal read back under
			// VGNewDuplicatedPrincipal replaces creationPrincipal and carries the outcome.
			VGCraftPrincipal creationPrincipal = new VGCraftPrincipal(principalInfo);
			VGCraftPrincipal basePrincipal = new VGCraftPrincipal(userToDuplicateFrom.Principal);
			VGCraftFinderParams<VGCraftFinderParamType> vgCraftFinderParams = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);
			vgCraftFinderParams.Set(VGCraftFinderSubParams.GetNewDuplicatedPrincipal(creationPrincipal));
			vgCraftFinderParams.Set(VGCraftFinderSubParams.GetPrincipalToDuplicateFrom(basePrincipal));
			vgCraftFinderParams.Set(VGCraftFinderSubParams.GetDuplicatePrincipalEventArgs(eventArgsDuplicateUser));
			VGCraftCustomAction<VGCraftCustomActionUser> vgCraftCustomAction = new VGCraftCustomAction<VGCraftCustomActionUser>(VGCraftCustomActionUser.DuplicateUser, vgCraftFinderParams);
			VGICraftCustomAction<VGCraftCustomActionUser> craftCustomActionUser = this.Runtime.CraftSystem.MakeCustomActionUser(vgCraftCustomAction);
			creationPrincipal = craftCustomActionUser.ParamsReturn.Get<VGCraftPrincipal>(VGCraftFinderParamType.VGNewDuplicatedPrincipal);
			// Any status other than Success ends with a null user and no exception.
			status = (VGMembershipCreateStatus)creationPrincipal.AdditionInformationToRuntime;

			if (status != VGMembershipCreateStatus.Success)
			{
				return null;
			}

			VGMembershipUser user = new VGMembershipUser(__runtime, creationPrincipal);

			return user;
		}

		/// <summary>
		/// Unlike the Windows path, the copy's claims are cloned from the source user instead of
		/// taken from module defaults, and its name is the database user's Name.
		/// </summary>
		public VGMembershipUser DuplicateDBUser(VGMembershipUser userToDuplicateFrom, VGDBUser databaseUser, VGDuplicateUserEventArgs eventArgsDuplicateUser, out VGMembershipCreateStatus status)
		{
			VGArgumentValidation.CheckForNullReference(databaseUser, "databaseUser");

			if ((this.Runtime.SupportedAuthenticationModes & VGAuthenticationMode.Database) != VGAuthenticationMode.Database)
			{
				status = VGMembershipCreateStatus.UserRejected;
				return null;
			}

			if (!(userToDuplicateFrom.Principal is VGDatabasePrincipalInformation))
			{
				throw VGTrace.TraceException(new NotSupportedException("This user is not allowed to duplicate, as it is not DB user, please use the appropriate method."));
			}

			DateTime nowDate = this.Runtime.CraftSystem.GetNow();

			VGDatabasePrincipalInformation principalInfo = new VGDatabasePrincipalInformation(databaseUser.Name, nowDate);
			VGCraftPrincipal creationPrincipal = new VGCraftPrincipal(principalInfo);
			// Every source claim is cloned, including the source's own identity values. Fresh
			// user-name and id claims are then set and filled with the new repository id and name,
			// so those are the values written last.
			foreach (VGIdentityClaim item in userToDuplicateFrom.Principal.Claims)
			{
				principalInfo.Claims.SetClaim(item.Clone());
			}
			principalInfo.Claims.SetClaim(new VGIdentityUserNameClaim());

			principalInfo.Claims.SetClaim(new VGIdentityIdClaim());
			principalInfo.Claims.SetUserId(principalInfo.RepositoryId);

			principalInfo.Claims.SetUserName(databaseUser.Name);

			VGCraftPrincipal basePrincipal = new VGCraftPrincipal(userToDuplicateFrom.Principal);
			VGCraftFinderParams<VGCraftFinderParamType> vgCraftFinderParams = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);
			vgCraftFinderParams.Set(VGCraftFinderSubParams.GetNewDuplicatedPrincipal(creationPrincipal));
			vgCraftFinderParams.Set(VGCraftFinderSubParams.GetPrincipalToDuplicateFrom(basePrincipal));
			vgCraftFinderParams.Set(VGCraftFinderSubParams.GetDuplicatePrincipalEventArgs(eventArgsDuplicateUser));
			VGCraftCustomAction<VGCraftCustomActionUser> vgCraftCustomAction = new VGCraftCustomAction<VGCraftCustomActionUser>(VGCraftCustomActionUser.DuplicateUser, vgCraftFinderParams);
			VGICraftCustomAction<VGCraftCustomActionUser> craftCustomActionUser = this.Runtime.CraftSystem.MakeCustomActionUser(vgCraftCustomAction);
			creationPrincipal = craftCustomActionUser.ParamsReturn.Get<VGCraftPrincipal>(VGCraftFinderParamType.VGNewDuplicatedPrincipal);
			status = (VGMembershipCreateStatus)creationPrincipal.AdditionInformationToRuntime;

			if (status != VGMembershipCreateStatus.Success)
			{
				return null;
			}

			VGMembershipUser user = new VGMembershipUser(__runtime, creationPrincipal);
			return user;
		}

		/// <summary>
		/// This works the same as the VGDBUser overload, except that the new name is taken from
		/// another membership user's UserName.
		/// </summary>
		public VGMembershipUser DuplicateDBUser(VGMembershipUser userToDuplicateFrom, VGMembershipUser databaseUser, VGDuplicateUserEventArgs eventArgsDuplicateUser, out VGMembershipCreateStatus status)
		{
			VGArgumentValidation.CheckForNullReference(databaseUser, "databaseUser");

			if ((this.Runtime.SupportedAuthenticationModes & VGAuthenticationMode.Database) != VGAuthenticationMode.Database)
			{
				status = VGMembershipCreateStatus.UserRejected;
				return null;
			}

			if (!(userToDuplicateFrom.Principal is VGDatabasePrincipalInformation))
			{
				throw VGTrace.TraceException(new NotSupportedException("This user is not allowed to duplicate, as it is not DB user, please use the appropriate method."));
			}

			DateTime nowDate = this.Runtime.CraftSystem.GetNow();

			VGDatabasePrincipalInformation principalInfo = new VGDatabasePrincipalInformation(databaseUser.UserName, nowDate);
			VGCraftPrincipal creationPrincipal = new VGCraftPrincipal(principalInfo);
			foreach (VGIdentityClaim item in userToDuplicateFrom.Principal.Claims)
			{
				principalInfo.Claims.SetClaim(item.Clone());
			}
			principalInfo.Claims.SetClaim(new VGIdentityUserNameClaim());

			principalInfo.Claims.SetClaim(new VGIdentityIdClaim());
			principalInfo.Claims.SetUserId(principalInfo.RepositoryId);

			principalInfo.Claims.SetUserName(databaseUser.UserName);

			VGCraftPrincipal basePrincipal = new VGCraftPrincipal(userToDuplicateFrom.Principal);
			VGCraftFinderParams<VGCraftFinderParamType> vgCraftFinderParams = new VGCraftFinderParams<VGCraftFinderParamType>(VGCraftFinderParamType.Custom);
			vgCraftFinderParams.Set(VGCraftFinderSubParams.GetNewDuplicatedPrincipal(creationPrincipal));
			vgCraftFinderParams.Set(VGCraftFinderSubParams.GetPrincipalToDuplicateFrom(basePrincipal));
			vgCraftFinderParams.Set(VGCraftFinderSubParams.GetDuplicatePrincipalEventArgs(eventArgsDuplicateUser));
			VGCraftCustomAction<VGCraftCustomActionUser> vgCraftCustomAction = new VGCraftCustomAction<VGCraftCustomActionUser>(VGCraftCustomActionUser.DuplicateUser, vgCraftFinderParams);
			VGICraftCustomAction<VGCraftCustomActionUser> craftCustomActionUser = this.Runtime.CraftSystem.MakeCustomActionUser(vgCraftCustomAction);
			creationPrincipal = craftCustomActionUser.ParamsReturn.Get<VGCraftPrincipal>(VGCraftFinderParamType.VGNewDuplicatedPrincipal);
			status = (VGMembershipCreateStatus)creationPrincipal.AdditionInformationToRuntime;

			if (status != VGMembershipCreateStatus.Success)
			{
				return null;
			}

			VGMembershipUser user = new VGMembershipUser(__runtime, creationPrincipal);
			return user;
		}

		/// <summary>
		/// Discards the creation status, so the only sign of failure is a null result or a thrown
		/// error.
		/// </summary>
		public VGMembershipUser CreateCustomUser(VGClaimSet userClaims)
		{
			VGMembershipCreateStatus status;
			return CreateCustomUser(userClaims, null, out status);
		}
		/// <summary>
		/// Creates the user without placing it in a group.
		/// </summary>
		public VGMembershipUser CreateCustomUser(VGClaimSet userClaims, out VGMembershipCreateStatus status)
		{
			return CreateCustomUser(userClaims, null, out status);
		}
		/// <summary>
		/// Input rules: null claims, an empty ModuleName, a missing UserId claim or an empty UserId
		/// value each throw. So does a module name the runtime cannot resolve.
		/// </summary>
		public VGMembershipUser CreateCustomUser(VGClaimSet userClaims, VGGroup group, out VGMembershipCreateStatus status)
		{
			VGArgumentValidation.CheckForNullReference(userClaims, "UserClaim information object is Null.");
			VGArgumentValidation.CheckForEmptyString(userClaims.ModuleName, "userClaims.ModuleName is Null or Empty.");
			if (!userClaims.IsSupportedUserId())
			{
				throw new InvalidOperationException("User claims doesn't contain UserId claim (VGIdentityIdClaim) with value.");
			}
			if (String.IsNullOrEmpty(userClaims.GetUserId()))
			{
				throw new InvalidOperationException("UserId claim value can not be empty.");
			}

			string moduleName = userClaims.ModuleName;

			DateTime nowDate = __runtime.CraftSystem.GetNow();
			VGIdentityModule identityModule = __runtime.IdentityModules.GetIdentityModule(moduleName);
			if (identityModule == null)
			{
				throw new InvalidOperationException(string.Format("Could not get Module - {0} - ", moduleName));
			}
			
			// Defaults are added as clones first, and the caller's claims are added afterwards as
			// the same instances, without cloning.
			VGCustomPrincipalInformation principalInfo = new VGCustomPrincipalInformation(moduleName, nowDate);
			VGClaimSet claimSetList = identityModule.GetDefaultClaimSet();
			principalInfo.Claims.SetClaim(new VGIdentityIdClaim());
			principalInfo.Claims.SetClaim(new VGIdentityUserNameClaim());

			foreach (VGIdentityClaim claim in claimSetList)
			{
				principalInfo.Claims.SetClaim(claim.Clone());
			}

			foreach (VGIdentityClaim claim in userClaims)
			{
				principalInfo.Claims.SetClaim(claim);
			}
			
			string userId = userClaims.GetUserId();
			principalInfo.Claims.SetUserId(userId);
			// The repository key joins the module name and the lower-cased user id. For example,
			// module "Crm" with id "ABC" gives "Crm|abc", so ids that differ only in case produce
			// the same key.
			principalInfo.RepositoryId = string.Format("{0}|{1}", moduleName, userId.ToLowerInvariant());
			principalInfo.Claims.ModuleName = moduleName;

			// If the caller supplies no user-name claim, the literal "<undefine>" is stored as the
			// name.
			string userName = "<undefine>";
			if (userClaims.IsSupportedUserName())
			{
				userName = userClaims.GetUserName();
			}
			principalInfo.Claims.SetUserName(userName);

			// The new password is set, and a caller-supplied password history also records it
			// before being stored on the principal.
			if (userClaims.IsSupportedSetNewPassword())
			{
				principalInfo.Claims.SetNewPassword(userClaims.GetNewPassword());

				if (userClaims.IsSupportedPasswordHistoryClaim())
				{
					VGIdentityPasswordHistoryClaim passwordHistoryClaim = userClaims.GetPasswordHistoryClaim();
					passwordHistoryClaim.AddPassword(userClaims.GetNewPassword());
					principalInfo.Claims.SetClaim(passwordHistoryClaim);
				}
			}

			// The last-changed date is always set to now, whatever the caller's claim held.
			if (userClaims.IsSupportedLastPasswordChangedDate())
			{
				VGIdentityLastPasswordChangedDateClaim vgLastPasswordChangedClaim = new VGIdentityLastPasswordChangedDateClaim();
				vgLastPasswordChangedClaim.LastPasswordChangedDate = nowDate;
				principalInfo.Claims.SetClaim(vgLastPasswordChangedClaim);
			}

			if (userClaims.IsSupportedPasswordMustChangePasswordAtNextLogon())
			{
				principalInfo.Claims.SetMustChangePasswordAtNextLogon(userClaims.GetMustChangePasswordAtNextLogon());
			}

			// Only the question and answer are copied into a fresh claim, and a supported but null
			// claim is skipped.
			if (userClaims.IsSupportedPasswordAnswerAndQuestion())
			{
				VGIdentityPasswordAnswerAndQuestionClaim tmpPasswordAnswerAndQuestion = userClaims.GetPasswordAnswerAndQuestionClaim();
				if (tmpPasswordAnswerAndQuestion != null)
				{
					VGIdentityPasswordAnswerAndQuestionClaim passwordAnswerAndQuestionClaim = new VGIdentityPasswordAnswerAndQuestionClaim();
					passwordAnswerAndQuestionClaim.PasswordQuestion = tmpPasswordAnswerAndQuestion.PasswordQuestion;
					passwordAnswerAndQuestionClaim.PasswordAnswer = tmpPasswordAnswerAndQuestion.PasswordAnswer;
					principalInfo.Claims.SetClaim(passwordAnswerAndQuestionClaim);
				}
			}

			// The caller's dates are replaced: the start is one day before now, so a user created
			// at noon is active from noon the previous day, and there is no end date short of
			// DateTime.MaxValue.
			if (userClaims.IsSupportedActivityDate())
			{
				principalInfo.Claims.SetStartDate(nowDate.Subtract(TimeSpan.FromDays(1)));
				principalInfo.Claims.SetEndDate(DateTime.MaxValue);
			}

			if (userClaims.IsSupportedFirstName())
			{
				principalInfo.Claims.SetFirstName(userClaims.GetFirstName());
			}

			if (userClaims.IsSupportedLastName())
			{
				principalInfo.Claims.SetLastName(userClaims.GetLastName());
			}

			if (userClaims.IsSupportedComment())
			{
				principalInfo.Claims.SetComment(userClaims.GetComment());
			}

			// Lock and approval are forced to unlocked and approved, regardless of the caller's
			// values.
			if (userClaims.IsSupportedLock())
			{
				principalInfo.Claims.SetIsLock(false);
			}

			if (userClaims.IsSupportedApproved())
			{
				principalInfo.Claims.SetIsApprouved(true);
			}

			if (userClaims.IsSupportedEmail())
			{
				principalInfo.Claims.SetEmail(userClaims.GetEmail(), nowDate);
			}
			
			// The principal is built with a null profile collection, and a null group means no
			// group information is passed to CreatePrincipal.
			VGCraftPrincipal updatedPrincipal = new VGCraftPrincipal(principalInfo, (VGProfileValueCollection)null);
			if (group == null)
			{
				updatedPrincipal = __runtime.CraftSystem.CreatePrincipal(updatedPrincipal, null);
			}
			else
			{
				updatedPrincipal = __runtime.CraftSystem.CreatePrincipal(updatedPrincipal, group.VGGroupInformationOriginal);
			}

			status = (VGMembershipCreateStatus)updatedPrincipal.AdditionInformationToRuntime;

			// On failure, an error carried on the returned principal is thrown. Without one the
			// method returns null and the caller must rely on status.
			if (status != VGMembershipCreateStatus.Success)
			{
				if(updatedPrincipal.Error != null)
				{
					throw updatedPrincipal.Error;
				}

				return null;
			}
			return new VGMembershipUser(__runtime, updatedPrincipal);
		}

		/// <summary>
		/// Adds the database user without placing it in a group.
		/// </summary>
		public VGMembershipUser AddDBUser(VGDBUser databaseUser, out VGMembershipCreateStatus status)
		{
			return AddDBUser(databaseUser, null, out status);
		}
		/// <summary>
		/// A new database account has no source user, so only the authentication-mode check applies
		/// before building the principal.
		/// </summary>
		public VGMembershipUser AddDBUser(VGDBUser databaseUser, VGGroup group, out VGMembershipCreateStatus status)
		{
			VGArgumentValidation.CheckForNullReference(databaseUser, "databaseUser");

			if ((this.Runtime.SupportedAuthenticationModes & VGAuthenticationMode.Database) != VGAuthenticationMode.Database)
			{
				status = VGMembershipCreateStatus.UserRejected;
				return null;
			}

			DateTime nowDate = this.Runtime.CraftSystem.GetNow();

			VGDatabasePrincipalInformation principalInfo = new VGDatabasePrincipalInformation(databaseUser.Name, nowDate);
			
			VGGroupInformation groupInformation = null;
			if (group != null)
			{
				groupInformation = group.VGGroupInformationOriginal;
			}

			if (this.Runtime.DefaultRole != null)
			{
				// When the runtime has a default role, it becomes the user's only role.
				principalInfo.Roles = new List<VGRoleId> { this.Runtime.DefaultRole }.ToArray();
			}

			VGCraftPrincipal updatedPrincipal = new VGCraftPrincipal(principalInfo);

			//set default claim
			VGIdentityModule identityModule = __runtime.IdentityModules.GetIdentityModule("VGDatabase");
			// Defaults come from the VGDatabase module and are cloned one by one into the new
			// claim set.
			VGClaimSet claimSetList = identityModule.GetDefaultClaimSet();

			foreach (VGIdentityClaim claim in claimSetList)
			{
				principalInfo.Claims.SetClaim(claim.Clone());
			}

			principalInfo.Claims.SetClaim(new VGIdentityUserNameClaim());
			principalInfo.Claims.SetClaim(new VGIdentityIdClaim());

			// The user id equals the repository key, and the name comes from the database user's
			// Name.
			principalInfo.Claims.SetUserId(principalInfo.RepositoryId);
			principalInfo.Claims.SetUserName(databaseUser.Name);

			// groupInformation stays null when no group was passed, so the user is created outside
			// any group.
			updatedPrincipal = this.Runtime.CraftSystem.CreatePrincipal(updatedPrincipal, groupInformation);

			status = (VGMembershipCreateStatus)updatedPrincipal.AdditionInformationToRuntime;
			if (status != VGMembershipCreateStatus.Success)
			{
				return null;
			}
			else
			{
				VGMembershipUser user = new VGMembershipUser(__runtime, updatedPrincipal);
				return user;
			}
		}

		/// <summary>
		/// Passes null as the fourth argument of the wider overload and forwards the status it
		/// reports.
		/// </summary>
		public VGMembershipUser AddFederatedUser(VGAdfsServer adfsServer, string login, string password, out VGMembershipCreateStatus status)
		{
			return AddFederatedUser(adfsServer, login, password, null, out status);
		}
	}
}
