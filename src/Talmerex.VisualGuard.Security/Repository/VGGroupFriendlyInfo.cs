using System;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.Repository
{
    /// <summary>
    /// How groups are shown to users: by name, by parent group or by the value of a group
    /// profile attribute.
    /// </summary>
    [Serializable]
    public sealed class VGGroupFriendlyInfo
    {
        /// <summary>Groups shown by their name.</summary>
        public VGGroupFriendlyInfo()
            : this(VGGroupFriendlyType.Default, Guid.Empty)
        {
        }

        public VGGroupFriendlyInfo(VGGroupFriendlyType groupFriendlyType, Guid groupAttributeId)
        {
            GroupFriendlyType = groupFriendlyType;
            GroupAttributeId = groupAttributeId;
        }

        public VGGroupFriendlyType GroupFriendlyType { get; private set; }

        /// <summary>Profile attribute shown, when GroupFriendlyType is GroupAttribute.</summary>
        public Guid GroupAttributeId { get; private set; }
    }
}
