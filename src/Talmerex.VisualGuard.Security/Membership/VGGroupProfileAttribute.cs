/*
 * Wraps a group profile attribute record. The constructor passes it to the shared
 * profile-attribute base and then refreshes internal data, and two internal properties return the
 * base's Profile and BeforeUpdate values as the group-specific type, which VGGroup.SetValue uses
 * for its validation checks.
 */
using System;
using Talmerex.VisualGuard.Security.Group;
using Talmerex.VisualGuard.Security;

namespace Talmerex.VisualGuard.Security.Membership
{
    /// <summary>
    /// The VGGroupProfileAttribute class represent a VisualGuard group profile attribute information.
    /// </summary>
    [Serializable]
    public sealed class VGGroupProfileAttribute : VGCommonProfileAttribute, VGIDocumentationMembershipObject
    {
        internal VGGroupProfileAttributeInformation Profile
        {
            // This cast throws InvalidCastException if the base holds a different information
            // type.
            get { return (VGGroupProfileAttributeInformation)base.Profile; }
        }

        internal VGGroupProfileAttributeInformation BeforeUpdate
        {
            get { return (VGGroupProfileAttributeInformation)base.BeforeUpdate; }
        }

        internal VGGroupProfileAttribute(VGGroupProfileAttributeInformation profile)
            : base(profile)
        {
            RefeshInternalData(profile);
        }
    }
}
