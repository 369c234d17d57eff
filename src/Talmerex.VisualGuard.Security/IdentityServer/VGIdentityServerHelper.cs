/*
 * Maps one scope name to the claim names it grants, using a static switch. Most scopes map to a
 * single claim of the same name, while "vgProfile" and "vgActivityDate" expand to several claims.
 * Unknown scopes, including null, throw instead of returning an empty list.
 */
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.IdentityServer
{
    class VGIdentityServerHelper
    {
        #region Static methods
        /// <summary>
        /// This method translates the VG scope into list of VG claims.
        /// </summary>
        ///<param name="scope"></param>
        ///<returns>ICollection<string></returns>
        internal static ICollection<string> GetMappedClaimsForVGScope(string scope)
        {
            // A new list is built on each call, so a caller may change the result without
            // affecting other calls.
            List<string> claims = new List<string>();

            switch(scope)
            {
                case "vgToken" :
                    claims.Add("vgToken");
                    break;
                case "vgPermissions":
                    claims.Add("vgPermissions");
                    break;
                case "vgRoles":
                    claims.Add("vgRoles");
                    break;
                case "vgApplications":
                    claims.Add("vgApplications");
                    break;
                // "vgProfile" expands to three claims: first name, last name and email.
                case "vgProfile":
                    claims.Add("vgFirstname");
                    claims.Add("vgLastname");
                    claims.Add("vgEmail");
                    break;
                // The activity date is split into a start claim and an end claim.
                case "vgActivityDate":
                    claims.Add("vgStartDate");
                    claims.Add("vgEndDate");
                    break;
                case "vgIsApproved":
                    claims.Add("vgIsApproved");
                    break;
                case "vgIsLocked":
                    claims.Add("vgIsLocked");
                    break;
                default:
                    // Matching is exact and case-sensitive, so null or "VGProfile" land here; the
                    // returned list is therefore never empty.
                    throw new VGInvalidOperationException("Invalid VGScope : '" + scope +
                        "', Please contact VisualGuard Administrator.");
            }

            return claims;
        }
        #endregion Static methods
    }
}
