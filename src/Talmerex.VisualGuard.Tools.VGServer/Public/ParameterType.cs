/*
 * Lists four parameter kinds: String, Guid, Number and Bool.
 */
namespace Talmerex.VisualGuard.Tools.VGServer.Public
{
    public enum ParameterType
    {
        String,
        Guid,
        Number,
        Bool
    }
}
