using Talmerex.MelviBex.Security.Membership;
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.WebConsole.Engine.Runtime
{
    /// <summary>
    /// Proxy class for accessing control UserProfileAttribute instance data.
    /// </summary>
    public class VGUserProfileAttributeInstance : VGIWebConsoleRuntime
    {
        /// <summary>
        /// Get all searchable user profile attributes.
        /// </summary>
        /// <returns></returns>
        public List<VGProfileAttribute> GetAllSearchableProfileAttributes()
        {
            return VGSecurityManager.Runtime.Profile.GetAllSearchableProfileAttributes();
        }

        /// <summary>
        /// Returns all visible profile attributes for a user.
        /// </summary>
        /// <returns></returns>
        public List<VGProfileAttribute> GetAllVisibleProfileAttributes(string userId)
        {
            // The user is not null-checked; an unknown id fails inside
            // GetAllProfileAttributes(user) when reading IdentityInformation.
            VGMembershipUser user = VGSecurityManager.Runtime.Membership.GetUserById(userId);
            var list = GetAllProfileAttributes(user);

            // A null or empty list is returned as is.
            if (list != null && 0 < list.Count)
            {
                list = list.Where(x => x.IsVisible).ToList();
            }

            return list;
        }

        /// <summary>
        /// Gets profile attribute by id.
        /// </summary>
        /// <param name="attributeId"></param>
        /// <returns></returns>
        public VGProfileAttribute GetProfileAttributeById(Guid attributeId)
        {
            return VGSecurityManager.Runtime.Profile.GetProfileAttributeById(attributeId);
        }

        /// <summary>
        /// Returns all profile attributes for a user.
        /// Supported value profile plugIn are set in plugIn value type.
        /// </summary>
        /// <returns></returns>
        public List<VGProfileAttribute> GetAllProfileAttributes(VGMembershipUser user)
        {
            var list = GetAllProfileAttributes();
            // The identity module of the user fills in attribute values on the shared list, in
            // place, after ordering by ViewOrder.
            VGSecurityManager.Runtime.Membership.MemberShipUserSupported.SupportedSetProfileAttributeValue(user.IdentityInformation.ModuleName, list);
            return list;
        }

        /// <summary>
        /// Gets all user profile attributes ordered by index
        /// </summary>
        /// <returns></returns>
        public List<VGProfileAttribute> GetAllProfileAttributes()
        {
            var list = VGSecurityManager.Runtime.Profile.GetAllProfileAttributes();
            // Null is passed through unchanged; otherwise attributes are sorted ascending by
            // ViewOrder.
            if (list != null && 0 < list.Count)
            {
                list = list.OrderBy(x => x.ViewOrder).ToList();
            }
            return list;
        }

    }
}
