/*
 * Adds a settable FirstName over the read-only contract, with a reported maximum length and
 * required flag.
 */
namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    public interface VGIIdentityFirstNameInformation : VGIIdentityFirstNameInformationRead
    {
        string FirstName { get; set; }
        int FirstNameMaxlength { get; }
        bool FirstNameIsRequired { get; }
    }
}
