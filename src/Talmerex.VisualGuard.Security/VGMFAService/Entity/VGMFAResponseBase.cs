/*
 * Root for MFA response entities; it only inherits the JSON helpers.
 */
namespace Talmerex.VisualGuard.Security.VGMFAService.Entity
{
    public class VGMFAResponseBase : VGMFACoreBase
    {

    }
}
