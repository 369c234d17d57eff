namespace Talmerex.VisualGuard.Security
{
    /// <summary>
    /// Marks a type whose instances VisualGuard secures (forms, pages, controls).
    /// </summary>
    public interface VGISecurable
    {
    }
}
