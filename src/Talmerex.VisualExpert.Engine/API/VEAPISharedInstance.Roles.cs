using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Engine.API
{
    public sealed partial class VEAPISharedInstance
    {
        /// <summary>
        /// Any role given on a shared item (view, discuss, edit, owner) lets the user open it.
        /// </summary>
        public static bool CanViewShared(VESharedRole currentUserSharedRole)
        {
            return HasAccess(
                currentUserSharedRole,
                VESharedRole.CanView,
                VESharedRole.CanDiscuss,
                VESharedRole.CanEdit,
                VESharedRole.Owner
            );
        }
    }
}
