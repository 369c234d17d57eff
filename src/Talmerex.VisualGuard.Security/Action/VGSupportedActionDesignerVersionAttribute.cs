using System;

namespace Talmerex.VisualGuard.Security.Action
{
    /// <summary>
    /// Lowest version of the action designer that can edit the action class it marks.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = false, Inherited = true)]
    public sealed class VGSupportedActionDesignerVersionAttribute : Attribute
    {
        public VGSupportedActionDesignerVersionAttribute(string version)
        {
            Version = new Version(version);
        }

        public Version Version { get; private set; }
    }
}
