/*
 * Adds a settable LastName over the read-only contract, with a reported maximum length and
 * required flag.
 */
namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    public interface VGIIdentityLastNameInformation : VGIIdentityLastNameInformationRead
    {
        string LastName { get; set; }
        int LastNameMaxlength { get; }
        bool LastNameIsRequired { get; }
    }
}
