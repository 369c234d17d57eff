/*
 * Wraps a single membership creation status, which is set once through the constructor and can be
 * read but not written from outside.
 */
using Talmerex.VisualGuard.Security.Membership;

namespace Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions
{
    public class VGIdentityModuleCreateUserStatus
    {
        public VGMembershipCreateStatus Status
        {
            get;
            private set;

        }

        public VGIdentityModuleCreateUserStatus( VGMembershipCreateStatus status)
        {
            this.Status = status;
        }
    }
}
