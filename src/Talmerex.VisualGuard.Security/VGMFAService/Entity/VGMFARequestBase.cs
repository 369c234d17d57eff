/*
 * Abstract root for MFA request entities, adding nothing to the JSON helpers.
 */
namespace Talmerex.VisualGuard.Security.VGMFAService.Entity
{
    public abstract class VGMFARequestBase : VGMFACoreBase
    {
    }
}
