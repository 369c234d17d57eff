/*
 * Sort keys for identity app client lists. Name is the only one.
 */
namespace Talmerex.VisualGuard.WebConsole.Models.IdentityClient
{
    public enum IdentityAppClientSortOrder
    {
        Name
    }
}
