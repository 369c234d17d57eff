/*
 * Exposes the content root and web root paths as read-only strings.
 */
namespace Talmerex.VisualGuard.WebConsole.Engine.Injector
{
    public interface VGIWebHostEnvironment
    {
        string ContentRootPath { get; }
        string WebRootPath { get; }

    }
}
