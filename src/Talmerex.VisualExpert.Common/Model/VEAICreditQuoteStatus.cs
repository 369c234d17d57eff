/*
 * Lists three credit quote outcomes; SUCCESS is 0, the default.
 */
namespace Talmerex.VisualExpert.Common.Model
{
    public enum VEAICreditQuoteStatus
    {
        SUCCESS,
        ALREADY_EXISTS,
        FAIL
    }
}
