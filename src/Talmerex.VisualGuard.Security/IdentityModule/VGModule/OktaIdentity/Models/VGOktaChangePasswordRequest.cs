/*
 * Change-password body holding the old and new passwords. ToString goes through the explicit cast,
 * which always passes VGOktaChangePasswordRequest as the type argument to Serialize, even for a
 * subclass instance.
 */
namespace Talmerex.VisualGuard.Security.IdentityModule.VGModule.OktaIdentity.Models
{
    public class VGOktaChangePasswordRequest : VGOktaModelBase
    {
        public string NewPassword { get; set; }

        public string OldPassword { get; set; }

        public override string ToString()
        {
            return (string)this;
        }

        public static explicit operator string(VGOktaChangePasswordRequest request)
        {
            return VGOktaModelBase.Serialize<VGOktaChangePasswordRequest>(request);
        }
    }
}
