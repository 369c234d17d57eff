/*
 * Pairs a license id with an API secret key, both kept as strings.
 */
namespace Talmerex.VisualExpert.AI.Common.Models
{
    public class VEAuthorizationTokens
    {
        public string AILicenseId { get; set; }

        public string SecretKeyApi { get; set; }
    }
}
