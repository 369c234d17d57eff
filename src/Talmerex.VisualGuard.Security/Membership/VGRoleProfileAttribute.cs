/*
 * Wraps role profile-attribute information in the common profile-attribute base and re-exposes its
 * Profile and BeforeUpdate as the role-specific type. VGRole's SetValue overloads look up one of
 * these objects and pass its Profile on to validation and storage.
 */
using System;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;
using Talmerex.VisualGuard.Security.Role;

namespace Talmerex.VisualGuard.Security.Membership
{
    [Serializable]
    public sealed class VGRoleProfileAttribute : VGCommonProfileAttribute, VGIDocumentationMembershipObject
    {
        internal VGRoleProfileAttributeInformation Profile
        {
            get
            {
                // The cast is direct, so it throws InvalidCastException if the base holds another
                // information type.
                return (VGRoleProfileAttributeInformation)base.Profile;
            }
        }

        internal VGRoleProfileAttributeInformation BeforeUpdate
        {
            get
            {
                return (VGRoleProfileAttributeInformation)base.BeforeUpdate;
            }
        }

        internal VGRoleProfileAttribute(VGRoleProfileAttributeInformation profile)
            : base(profile)
        {
        }
    }
}
