/*
 * Provides the federated (ADFS) identity module. It accepts only ADFS identities and maps each one
 * to a single loading entry keyed by its UserId. It also supplies the fixed display name, icons,
 * version, shortcut keys and field limits that the user-management side reads. It never checks
 * credentials itself, because AuthenticateCore always throws. CreateUser depends on the craft
 * controller set through SetVGCraftController, so that call has to come first, and Clone yields a
 * fresh instance that carries the given runtime but no controller.
 */
using System;
using System.Security.Principal;
using System.Runtime.InteropServices;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Authentication;
using Talmerex.VisualGuard.Security.AuthenticationModule;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Module.ModuleOptions;
using Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions;

using Talmerex.VisualGuard.Security.CraftSystem;
using Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions;

using IdentityInformationType = Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions.VGIdentityModuleInformationType;
using AdfsUserInformation = Talmerex.VisualGuard.Security.IdentityModule.VGModule.AdfsIdentity.VGAdfsUserInformation;
using AdfsIdentity = Talmerex.VisualGuard.Security.IdentityModule.VGModule.AdfsIdentity.VGAdfsIdentity;
using Talmerex.VisualGuard.Security.IdentityModule.VGModule;
using System.Drawing;
using Talmerex.VisualGuard.Security;


namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule
{
	/// <summary>
	/// Builds on the VGIdentityModule base, whose constructor receives the fixed id, the name, a
	/// true flag and Federation mode.
	/// </summary>
	internal class VGIdentityAdfsModule : VGIdentityModule, 
		VGIModuleCraftController, VGIModuleRuntime, 
		VGIIdentityModuleCreateUser, VGIIdentityModuleUserIdInformation, VGIIdentityModuleUserNameInformation, VGIIdentityModuleDeleteUser
	{
		// ATTRIBUTES ==========================================================

		public static readonly Guid VGAdfsModuleId = new Guid("00000000-9DC8-44BC-BC1A-2C2C914A3C00");

		public const string VGAdfsModuleName = "VGAdfs";

		/// <summary>
		/// Starts null and is replaced only through SetVGCraftController; CreateUser dereferences
		/// it.
		/// </summary>
		private VGCraftController _controller = null;
		
		// PROPERTIES ==========================================================

		// CONSTRUCTORS ========================================================

		public VGIdentityAdfsModule() : base(VGAdfsModuleId, VGAdfsModuleName, true, VGAuthenticationMode.Federation)
		{
		}

		// METHODS =============================================================
		public override VGAuthentificationModuleResponse AuthenticateCore(VGICredential credential, VGAuthenticationContext context)
		{
			// Every call throws NotSupportedException, so this module never validates credentials.
			throw new System.NotSupportedException();
		}

		public override bool IsSupportedIdentity(IIdentity identity)
		{
			// A null identity gives false, since the is-test fails on null.
			return identity is AdfsIdentity.VGAdfsIdentity;
		}

		public override string DisplayName
		{
			get
			{
				return "Add Federated User";
			}
		}

		public override Icon GetImage(bool isAdministrator)
		{
			// Picks the admin variant of the federated-user icon when isAdministrator is true.
			if (isAdministrator)
				return UserImg.FederatedUserAdmin;
			return UserImg.FederatedUser;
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
				return "Manage ADFS users";
			}
		}

		#region VGIIdentityModuleDeleteUser Members

		public void DeleteUser(VGIIdentityModuleUserIdentity user)
		{
			
		}

		#endregion
		#region Membership
		
		public override VGIdentitiesLoading GetIdentitiesByIdentityCore(IIdentity identity)
		{
			// The cast has no type check, so it throws InvalidCastException for any identity that
			// IsSupportedIdentity would reject.
			AdfsIdentity.VGAdfsIdentity adfsIdentity = (AdfsIdentity.VGAdfsIdentity)identity;
			
			// Wraps the ADFS UserId and the original identity in one loading entry, with the flag
			// set to false.
			VGIdentityLoading rolesLoading = new VGIdentityLoading(adfsIdentity.UserId, identity, false);
			
			return new VGIdentitiesLoading(rolesLoading);
		}

		#endregion Membership
		
		#region VGIModuleCraftController implementation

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
			// The clone is a new instance with only Runtime copied in; its _controller stays null
			// until SetVGCraftController is called on it.
			VGIdentityAdfsModule adfsModule = new VGIdentityAdfsModule();
			adfsModule.Runtime = runtime;
			return adfsModule;
		}

		public VGSecurityRuntime Runtime
		{
			get;
			set;
		}
		#endregion

		public override VGIIdentity IdentityConvertor(IIdentity identity)
		{
			// Direct cast, so an identity that does not implement VGIIdentity throws
			// InvalidCastException.
			return (VGIIdentity) identity;
		}
		protected override void LoadUserInformationCore(VGClaimSet userInfo)
		{
		}
		
		#region VGIIdentityModuleCreateUser
		
		public Keys GetCreateUserShortcutKeys()
		{
			// Ctrl+F, built as a bitwise combination of the key flag and the modifier flag.
			return Keys.F | Keys.Control;
		}

		public string GetCreateUserStatusBarMessage()
		{
			return "Create Federated Account";
		}

		public VGIdentityModuleCreateUserStatus CreateUser(string userId, VGClaimSet userInfo)
		{
			VGIdentityModuleCreateUserStatus retVal;
			try
			{
				// Probes for an existing principal with this id; the returned value is discarded,
				// and only whether the call returns normally matters.
				_controller.Connection.GetPrincipal(userId);
				// Reached only when the lookup returned normally, which is read as the name
				// already being taken.
				retVal = new VGIdentityModuleCreateUserStatus(VGMembershipCreateStatus.DuplicateUserName);
			}
			catch
			{
				// The catch takes every exception type, so any failure of the lookup is reported
				// as Success.
				retVal = new VGIdentityModuleCreateUserStatus(VGMembershipCreateStatus.Success);
			}
			return retVal;
		}

		#endregion

		#region VGIIdentityModuleUserNameInformation

		/// <summary>
		/// Fixed limit of 64 characters for user names; names also stay read-only below.
		/// </summary>
		public int UsernameMaxLength { get { return 64; } }
		
		public bool UsernameIsReadOnly { get { return true; } }

		#endregion
		#region VGIIdentityModuleUserIdInformation Members

		/// <summary>
		/// UserId field is uneditable
		/// <see cref="VGIIdentityModuleUserIdInformation.UserIdIsReadOnly" />
		/// </summary>
		public bool UserIdIsReadOnly
		{
			get
			{
				return true;
			}
		}

		#endregion
	}
}
