using System;
using System.Security.Permissions;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.IdentityModule
{
	/// <summary>
	/// Exception concerning an identity module.
	/// </summary>
	[Serializable()]
	public sealed class VGModuleIdentityException : VGException
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="Talmerex.VisualGuard.Security.IdentityModule.VGModuleIdentityException"/> class.
		/// </summary>
		/// <param name='moduleName'>moduleName.</param>
		/// <param name="innerException">Internal exception.</param>
		public VGModuleIdentityException(string moduleName, Exception innerException) : base(string.Format("Problem of moduleIdentity: {0}", moduleName), innerException)
		{
		}
	}	
}
