/*
 * Provides a principal permission and its declarative attribute, where a denied check is reported
 * as an HTTP 401 web fault rather than through the base class's denial. CreatePermission chooses
 * what to build in order: unrestricted first, then a non-null Name, otherwise a repository Guid
 * parsed from RepositoryId.
 */
using System;
using System.Net;
using System.Security;
using System.Security.Permissions;

using Talmerex.VisualGuard.Security;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Tools.VGServer.Common;

namespace Talmerex.VisualGuard.Tools.VGServer.Public
{
	public class VGServerPrincipalPermission : VGPrincipalPermission
	{
		public VGServerPrincipalPermission(PermissionState state)
			: base(state)
		{ }

		public VGServerPrincipalPermission(string name, VGPermissionType type, bool isAuthenticated)
			: base(name, type, isAuthenticated)
		{ }

		public VGServerPrincipalPermission(Guid name, VGPermissionType type, bool isAuthenticated)
			: base(name, type, isAuthenticated)
		{ }

		/// <summary>
		/// Replaces the base denial so web callers receive a VGWebFaultException with status
		/// Unauthorized.
		/// </summary>
		internal override void ThrowSecurityException()
		{
			throw new VGWebFaultException(HttpStatusCode.Unauthorized, "You don't have...");
		}
	}

	public class VGServerPrincipalPermissionAttribute : VGPrincipalPermissionAttribute
	{
		public VGServerPrincipalPermissionAttribute(SecurityAction action) : base(action)
		{ }

		public override System.Security.IPermission CreatePermission()
		{
			if (this.Unrestricted)
			{
				return new VGServerPrincipalPermission(PermissionState.Unrestricted);
			}

			if (this.Name != null)
			{
				return new VGServerPrincipalPermission(this.Name, this.Type, this.Authenticated);
			}

			// When neither Name nor RepositoryId is set, the permission is built with Guid.Empty.
			Guid repositoryId = Guid.Empty;

			if (this.RepositoryId != null)
			{
				try
				{
					repositoryId = new Guid(this.RepositoryId);
				}
				catch (FormatException ex)
				{
					// A RepositoryId that is not a valid Guid string, such as "abc", is passed to
					// VGTrace.TraceException and the returned exception is thrown.
					throw VGTrace.TraceException(ex);
				}
			}

			return new VGServerPrincipalPermission(repositoryId, this.Type, this.Authenticated);
		}
	}
}
