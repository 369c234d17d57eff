using System;

namespace Talmerex.VisualGuard.Security.Module
{
    /// <summary>
    /// Description of a module class read from its assembly: the class to create and what the
    /// module says about itself. Crosses application domains, so it is serializable.
    /// </summary>
    [Serializable]
    public class VGModuleInfo
    {
        /// <summary>Full name of the module class.</summary>
        public string ObjectTarget { get; set; }
        public string Name { get; set; }
        public Guid Id { get; set; }
        public Version Version { get; set; }
        public string Description { get; set; }
        public VGModuleType ModuleType { get; set; }
        /// <summary>True for the modules delivered with the security core.</summary>
        public bool IsInternalModule { get; set; }
        /// <summary>Configuration of the module, when it has one.</summary>
        public VGIModuleConfigurationObject VGModuleConfigurationObject { get; set; }
    }
}
