/*
 * Names the two HTTP request methods, GET and POST.
 */
namespace Talmerex.VisualGuard.Tools.VGServer.Public
{
    public enum DataType
    {
        GET,
        POST,
    }
}
