/*
 * An OTP response that adds a hash string to the base response fields. It converts to and from
 * JSON through explicit casts that call the base Serialize and Deserialize helpers.
 */
namespace Talmerex.VisualGuard.Security.VGMFAService.Entity
{
    public sealed class VGMFAOTPResponse : VGMFAResponse
    {
        //Strictly VGMFASignIn / MFA VGLinkToContinue/VGSendOTP
        public string VGMFAOTPHash { get; set; }


        //Strictly MFA VGLinkToContinue/VGSendOTP
        public static explicit operator string(VGMFAOTPResponse request)
        {
            return Serialize(request);
        }

        //Strictly VGMFASignIn / MFA VGLinkToContinue/VGSendOTP
        public static explicit operator VGMFAOTPResponse(string request)
        {
            return Deserialize<VGMFAOTPResponse>(request);
        }

    }
}
