using System;
using System.Security.Principal;
using Talmerex.VisualGuard.Security.Database;
using Talmerex.VisualGuard.Security.Common;



namespace Talmerex.VisualGuard.Security.IdentityModule
{
	/// <summary>
	/// Identity module tool.
	/// </summary>
	public class VGIdentityModuleTool
	{
		/// <summary>
		/// Gets the custom identity user identifier from an VGSecurity user identifer (like "CustomModule|testuser" ) into "testuser"
		/// </summary>
		/// <returns>
		/// The custom identity user identifier from V gsecurity user identifier.
		/// </returns>
		/// <param name='moduleName'>
		/// Module name.
		/// </param>
		/// <param name='vgUserId'>
		/// Vg user identifier.
		/// </param>
		public static string GetCustomIdentityUserIdFromVGUserId(string moduleName, string vgUserId)
		{
			// The prefix must be the module name followed by "|". For example, with "CustomModule"
			// and "CustomModule|testuser", the result is "testuser". Ids without that prefix are
			// returned as they are.
			string retVal = vgUserId;
			if(retVal.StartsWith(moduleName + "|"))
				retVal = retVal.Substring(moduleName.Length).TrimStart(new char[]{'|'});
			return retVal;
		}
	}
}
