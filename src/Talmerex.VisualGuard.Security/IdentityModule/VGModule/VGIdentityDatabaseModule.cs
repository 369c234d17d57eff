/*
 * Provides the database identity module. AuthenticateCore checks a username and password against
 * the craft controller's connection and, on success, builds a Database-mode VGIdentity whose id
 * comes from VGDatabaseHelper.ConvertNameToId. GetIdentitiesByIdentityCore keys its loading entry
 * with the same conversion, so an identity gets the same id on both paths. AuthenticateCore and
 * CreateUser both use the controller set through SetVGCraftController, so it has to be set before
 * either one runs. The remaining members return fixed display text, icons, shortcut keys and field
 * settings.
 */
using System;
using System.Security.Principal;
using System.Runtime.InteropServices;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;
using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;
using Talmerex.VisualGuard.Security.Module.ModuleOptions;

using VGUserInformation = Talmerex.VisualGuard.Security.UserProfile.VGUserInformation;
using IdentityInformationType = Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions.VGIdentityModuleInformationType;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule;
using System.Drawing;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule
{
	/// <summary>
	/// Builds on the VGIdentityModule base, whose constructor receives the fixed id, the name, a
	/// true flag and Database mode.
	/// </summary>
	internal class VGIdentityDatabaseModule : VGIdentityModule, 
		VGIModuleCraftController, VGIModuleRuntime, 
		VGIIdentityModuleCreateUser, VGIIdentityModuleUserIdInformation, VGIIdentityModuleUserNameInformation, VGIIdentityModuleDeleteUser
	{
		// ATTRIBUTES ==========================================================

		public static readonly Guid VGDatabaseModuleId = new Guid("00000000-9DC8-4C48-44BC-D58B2F9C7400");

		public const string VGDatabaseModuleName = "VGDatabase";
	   
		/// <summary>
		/// Null until SetVGCraftController runs; it is read both directly and through the private
		/// Controller property.
		/// </summary>
		private VGCraftController _controller;
		
		// PROPERTIES ==========================================================

		// CONSTRUCTORS ========================================================

		public VGIdentityDatabaseModule() : base(VGDatabaseModuleId, VGDatabaseModuleName, true, VGAuthenticationMode.Database)
		{
		}

		// METHODS =============================================================

		public override VGAuthentificationModuleResponse AuthenticateCore(VGICredential credential, VGAuthenticationContext context)
		{
			// Stays Failure on every path that reaches the final return.
			VGAuthenticationStatus status = VGAuthenticationStatus.Failure;

			// Credentials of any other type skip the check and fall through to the failure
			// response.
			if (credential is VGDatabaseCredential)
			{
				VGDatabaseCredential databaseCredential = (VGDatabaseCredential) credential;
				
				// A rejected username or password also falls through to the failure response
				// below.
				if (this.Controller.Connection.CheckDatabaseAuthentication(databaseCredential.Username, databaseCredential.Password))
				{
					// The identity is built in Database mode, so IsSupportedIdentity accepts it
					// afterwards.
					VGIdentity newIdentity = new VGIdentity(databaseCredential.Username, VGAuthenticationMode.Database, true);
					// A successful login returns the converted id of the identity's Name, the
					// identity itself and Success.
					return new VGAuthentificationModuleResponse(VGDatabaseHelper.ConvertNameToId(newIdentity.Name), newIdentity, VGAuthenticationStatus.Success);
				}
			}
			// The failure response carries the credential's IdentityName, not a converted id; a
			// null credential throws NullReferenceException here, because the is-test above is
			// false for null.
			return new VGAuthentificationModuleResponse(credential.IdentityName, status);
		}

		public override bool IsSupportedIdentity(IIdentity identity)
		{
			if (identity is VGIdentity)
			{
				VGIdentity vgIdentity  = (VGIdentity) identity;
				// VGIdentity instances from other authentication modes are rejected, and
				// non-VGIdentity types give false.
				return vgIdentity.AuthenticationMode == VGAuthenticationMode.Database;
			}
			return false;
		}

		public override string DisplayName
		{
			get
			{
				return "Add database user";
			}
		}

		public override Icon GetImage(bool isAdministrator)
		{
			// Chooses the admin variant of the database-account icon when isAdministrator is true.
			if (isAdministrator)
				return UserImg.DatabaseAccountAdmin;
			return UserImg.DatabaseAccount;
		}

		public override Icon GetImage(VGIPrincipalInformation principal, bool isAdministrator)
		{
			// The principal is ignored; only the administrator flag chooses the icon.
			return GetImage(isAdministrator);
		}

		public override Version Version
		{
			get
			{
				return new Version(1, 0);
			}
		}
		
		public override string Description
		{
			get
			{
				return "Manage a database user";
			}
		}

		#region other properties

		/// <summary>
		/// These email and mobile settings are constants: a 64-character email limit, with neither
		/// field required nor read-only.
		/// </summary>
		public int EmailMaxlength { get { return 64; } }

		public bool EmailIsRequired { get { return false; } }

		public bool EmailIsReadOnly { get { return false; } }

		public bool MobileNumberIsReadOnly { get { return false; } }

		public bool MobileNumberIsRequired { get { return false; } }
		#endregion


		#region VGIIdentityModuleCreateUser
		
		public Keys GetCreateUserShortcutKeys()
		{
			// Ctrl+D, combined from the key flag and the modifier flag.
			return Keys.D | Keys.Control;
		}

		public string GetCreateUserStatusBarMessage()
		{
			return "Create Database Account";
		}

		public VGIdentityModuleCreateUserStatus CreateUser(string userId, VGClaimSet userInfo)
		{
			VGIdentityModuleCreateUserStatus retVal;
			try
			{
				// Probes for an existing principal; its result is discarded, and only whether the
				// call returns normally matters.
				_controller.Connection.GetPrincipal(userId);
				// A lookup that returns normally means the id is already taken.
				retVal = new VGIdentityModuleCreateUserStatus(VGMembershipCreateStatus.DuplicateUserName);
			}
			catch
			{
				// Every exception type is caught here, so any failed lookup is reported as
				// Success.
				retVal = new VGIdentityModuleCreateUserStatus(VGMembershipCreateStatus.Success);
			}
			return retVal;
		}

		#endregion

		#region VGIIdentityModuleDeleteUser Members

		public void DeleteUser(VGIIdentityModuleUserIdentity user)
		{
		}

		#endregion

		#region VGIModuleCraftController implementation
		private VGCraftController Controller
		{
			get
			{
				return _controller;
			}
		}

		/// <summary>
		///<see cref="Talmerex.VisualGuard.Security.Module.ModuleOptions.VGIModuleCraftController.SetVGCraftController"/>
		///</summary>
		public void SetVGCraftController(VGCraftController controller)
		{
			// Null is rejected before the value is stored, so this method never sets the field
			// back to null.
			VGArgumentValidation.CheckForNullReference(controller, "controller");
			
			_controller = controller;
		}
		#endregion
		#region VGIModuleRuntime implementation

		/// <summary>
		///<see cref="Talmerex.VisualGuard.Security.Module.ModuleOptions.VGIModuleRuntime.Clone"/>
		///</summary>
		public Talmerex.VisualGuard.Security.Module.VGModuleBase Clone(VGSecurityRuntime runtime)
		{
			// Returns a fresh instance; the runtime argument is not used, and the controller is
			// not carried over.
			return new VGIdentityDatabaseModule();
		}
		#endregion
	   
		#region Membership
		
		public override VGIdentitiesLoading GetIdentitiesByIdentityCore(IIdentity identity)
		{
			// Unlike IsSupportedIdentity, no authentication-mode check is made here, so any
			// VGIdentity is accepted.
			if (identity is VGIdentity)
			{
				VGIdentity vgidentity = (VGIdentity)identity;
				// The id comes from the same ConvertNameToId call that AuthenticateCore uses, and
				// the flag is false.
				return new VGIdentitiesLoading(new VGIdentityLoading(VGDatabaseHelper.ConvertNameToId(vgidentity.Name), vgidentity, false));
			}
			// Callers receive null for identities that are not VGIdentity.
			return null;
		}
		#endregion

		public override VGIIdentity IdentityConvertor(IIdentity identity)
		{
			// Every call throws NotSupportedException.
			throw new System.NotSupportedException();
		}

		protected override void LoadUserInformationCore(VGClaimSet userInfo)
		{
		}
		
		public bool IsSupportedUniqueEmail(VGIIdentityModuleUserIdentity user)
		{
			// Returns false for every user, whatever is passed in.
			return false;
		}

		#region VGIIdentityModuleUserIdInformation Members
		
		public bool UserIdIsReadOnly
		{
			get
			{
				return true;
			}
		}

		public int UsernameMaxLength
		{
			get
			{
				return 64;
			}
		}

		public bool UsernameIsReadOnly
		{
			get
			{
				return true;
			}
		}
		#endregion
	}
}
