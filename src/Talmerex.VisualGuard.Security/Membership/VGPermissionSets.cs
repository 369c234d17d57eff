using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Membership
{
	/// <summary>
	/// Permits to manage the permissions sets.
	/// </summary>
	public class VGPermissionSets
	{
		/// <summary>
		/// Create an instance for accessing permissions sets.
		/// </summary>
		/// <param name="runtime"></param>
		public static VGPermissionSetsInstance CreateInstance(VGSecurityRuntime runtime)
		{
			VGArgumentValidation.CheckForNullReference(runtime, "runtime");

			// No new object is created; the runtime's existing PermissionSets instance is
			// returned.
			return runtime.PermissionSets;
		}

		/// <summary>
		/// The private constructor prevents instances; the static members are the only entry
		/// points.
		/// </summary>
		private VGPermissionSets()
		{
		}

		static VGPermissionSets()
		{
		}

		#region Public Routines
		[Obsolete("Do not have a remplace method for this method")]
		public static VGPermissionSetCollection GetPermissionSetInRole(Guid roleID)
		{
            VGRole role = VGSecurityManager.Runtime.Roles.GetRole(roleID);
            // The lookup always goes through the global VGSecurityManager.Runtime, not a runtime
            // supplied by the caller.
            List<VGPermissionSet> lPermSets = VGSecurityManager.Runtime.PermissionSets.GetPermissionSetInRole(role).PermissionSets;

			// The result is built with the parameterless constructor, so its application id stays
			// Guid.Empty.
			VGPermissionSetCollection result = new VGPermissionSetCollection();
			result.PermissionSets.AddRange(lPermSets);
			return result;
		}

		[Obsolete("Do not have a remplace method for this method")]
		public static VGPermissionSetCollection GetPermissionSetInRole(Guid roleID, Guid applicationId)
		{
            VGRole role = VGSecurityManager.Runtime.Roles.GetRole(roleID, applicationId);

            List<VGPermissionSet> lPermSets = VGSecurityManager.Runtime.PermissionSets.GetPermissionSetInRole(role).PermissionSets;

			// This overload records the application id on the returned collection.
			VGPermissionSetCollection result = new VGPermissionSetCollection(applicationId);
			result.PermissionSets.AddRange(lPermSets);
			return result;
		}
		/// <summary>
		/// Grant a permissions sets to a role.
		/// </summary>
		/// <param name="roleID">Id of the role</param>
		/// <param name="permSetID">Id of the permission 'to grant</param>
        /// <exception cref="VGSecurityUnknownIdentityException"> Thrown if the <b>roleId</b> parameter does not correspond with a role.</exception>
		/// <exception cref="VGSecurityUnknownIdentityException"> Thrown if the <b>permSetID</b> parameter does not correspond with a permission .</exception>
		/// <exception cref="VGSecurityBundleException">A general wrapper for ensuring the VGSecurityRuntime controls all exceptions.</exception>
		internal static void GrantPermissionSetToRole(Guid roleID, Guid permSetID)
		{
			VGSecurityManager.Runtime.PermissionSets.GrantPermissionSetToRole(roleID, permSetID);
		}

		/// <summary>
		/// Grant a permissions sets to a role in the specified application.
		/// </summary>
		/// <param name="roleID">Id of the role</param>
		/// <param name="permSetID">Id of the permission 'to grant</param>
		/// <param name="applicationID">Id of the application</param>
        /// <exception cref="VGSecurityUnknownIdentityException"> Thrown if the <b>roleId</b> parameter does not correspond with a role.</exception>
        /// <exception cref="VGSecurityUnknownIdentityException"> Thrown if the <b>permSetID</b> parameter does not correspond with a permission .</exception>
		/// <exception cref="VGSecurityUnknownIdentityException"> Thrown if the <b>applicationId</b> parameter does not correspond with an application  .</exception>
		/// <exception cref="VGSecurityBundleException">A general wrapper for ensuring the VGSecurityRuntime controls all exceptions.</exception>
		internal void GrantPermissionSetToRole(Guid roleID, Guid permSetID, Guid applicationID)
		{
			VGSecurityManager.Runtime.PermissionSets.GrantPermissionSetToRole(roleID, permSetID, applicationID);

		}
		#endregion
	}
}
