using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.WebConsole.Engine.Runtime
{
    /// <summary>
    /// Proxy class for accessing control RoleProfileAttribute instance data.
    /// </summary>
    public class VGRoleProfileAttributeInstance : VGIWebConsoleRuntime
    {
        /// <summary>
        /// Returns all searchable profile attributes for a role.
        /// </summary>
        /// <returns></returns>
        public List<VGRoleProfileAttribute> GetAllSearchableProfileAttributes()
        {
            // Filters the full list returned by GetAllProfileAttributes, so a searchable attribute
            // is always also in that list.
            return GetAllProfileAttributes().Where(x => x.AllowSearch).ToList();
        }

        /// <summary>
        /// Gets all Role Profile Attributes.
        /// </summary>
        /// <returns></returns>
        public List<VGRoleProfileAttribute> GetAllProfileAttributes()
        {
            // Requests from index 0 with int.MaxValue as the count, so every role profile
            // attribute comes back in one call rather than a page.
            return VGSecurityManager.Runtime.Roles.GetAllProfileAttributes(0, int.MaxValue);
        }

        /// <summary>
        /// Returns all visible profile attributes for a role.
        /// </summary>
        /// <returns></returns>
        public List<VGRoleProfileAttribute> GetAllVisibleProfileAttributes()
        {
            // No null or empty check is made here, unlike the user version, so the runtime must
            // return a list.
            var list = GetAllProfileAttributes();
            return list.Where(x => x.IsVisible).ToList();
        }

        /// <summary>
        /// Gets profile attribute by id.
        /// </summary>
        /// <param name="attributeId"></param>
        /// <returns></returns>
        public VGRoleProfileAttribute GetProfileAttributeById(Guid attributeId)
        {
            return VGSecurityManager.Runtime.Roles.GetProfileAttributeById(attributeId);
        }
    }
}
