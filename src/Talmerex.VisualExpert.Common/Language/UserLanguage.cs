/*
 * Lists four language codes, EN through JA, with implicit values 0 to 3.
 */
namespace Talmerex.VisualExpert.Common.Language
{
    public enum UserLanguage
    {
        EN, FR, ES, JA
    }
}
