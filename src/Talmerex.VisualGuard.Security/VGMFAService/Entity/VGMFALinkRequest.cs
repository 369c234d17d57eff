/*
 * A link-based MFA request that is read from JSON by an explicit cast and reports two template
 * tokens. Its options type has no members, so it serializes as an empty object.
 */
namespace Talmerex.VisualGuard.Security.VGMFAService.Entity
{
    public class VGMFALinkRequest : VGMFARequest
    {
        /// <summary>
        /// Specifies Link Options for the request. 
        /// </summary>
        public LinkOptions Options { get; set; }

        public static explicit operator VGMFALinkRequest(string request)
        {
            return Deserialize<VGMFALinkRequest>(request);
        }

        public override string[] GetTemplateKey()
        {
            return new string[2] { "{%VGMFALINK%}", "{%VGMFALINKHTML%}" };
        }
    }
    public class LinkOptions
    {

    }
}
