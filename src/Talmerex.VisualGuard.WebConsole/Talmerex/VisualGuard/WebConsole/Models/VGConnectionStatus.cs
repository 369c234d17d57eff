/*
 * Four independent settable flags about a repository connection; IsSuccess and IsFailed are
 * separate fields, not derived.
 */
namespace Talmerex.VisualGuard.WebConsole.Models
{
    public class VGConnectionStatus
    {
        public bool IsSuccess { get; set; }

        public bool IsFailed { get; set; }

        public bool IsRepositoryExists { get; set; }

        public bool NeedSchema { get; set; }
    }
}
