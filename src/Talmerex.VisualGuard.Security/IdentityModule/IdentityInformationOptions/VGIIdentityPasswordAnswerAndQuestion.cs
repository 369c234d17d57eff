/*
 * Pairs a settable password question and answer, each reporting its own maximum length for
 * editors.
 */
namespace Talmerex.VisualGuard.Security.IdentityModule.IdentityInformationOptions
{
    public interface VGIIdentityPasswordAnswerAndQuestion
    {
        string PasswordAnswer { get; set; }
        int PasswordAnswerMaxLength { get; }

        string PasswordQuestion { get; set; }
        int PasswordQuestionMaxLength { get; }
    }
}
