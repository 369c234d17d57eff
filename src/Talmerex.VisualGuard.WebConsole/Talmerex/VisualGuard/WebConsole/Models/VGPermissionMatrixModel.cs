using System;

namespace Talmerex.VisualGuard.WebConsole.Models
{
    /// <summary>The application whose permission matrix _VGPermissionMatrixApplicationGridView shows.</summary>
    public class VGPermissionMatrixModel
    {
        public Guid ApplicationId { get; set; }
    }
}
