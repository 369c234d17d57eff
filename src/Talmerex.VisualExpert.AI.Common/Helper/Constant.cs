/*
 * Holds shared constants; REQUESTID_HEADER_NAME names the HTTP header that carries a request id.
 */
namespace Talmerex.VisualExpert.AI.Common.Helper
{
    public class Constant
    {
        public const string REQUESTID_HEADER_NAME = "X-Request-Id";
    }
}
