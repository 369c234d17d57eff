/*
 * A link response that converts to and from JSON only through its explicit string casts, both
 * delegating to the base Serialize and Deserialize.
 */
namespace Talmerex.VisualGuard.Security.VGMFAService.Entity
{
    public sealed class VGMFALinkResponse : VGMFAResponse
    {
        //Strictly MFA VGLinkToContinue        
        public static explicit operator string(VGMFALinkResponse request)
        {
            return Serialize(request);
        }

        //Strictly MFA VGLinkToContinue
        public static explicit operator VGMFALinkResponse(string request)
        {
            return Deserialize<VGMFALinkResponse>(request);
        }
    }
}
