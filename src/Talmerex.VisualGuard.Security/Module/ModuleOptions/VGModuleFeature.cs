/*
 * An attribute placed on interfaces that describes a module feature by name, interface name,
 * description and group. IsSupported starts false and is set by the feature manager.
 */
using System;

namespace Talmerex.VisualGuard.Security.Module.ModuleOptions
{
    [AttributeUsage(AttributeTargets.Interface)]
    public class VGModuleFeature : Attribute
    {
        public VGModuleFeature(string featureName, string interfaceName, string description, string groupname)
        {
            this.FeatureName = featureName;
            this.Description = description;
            this.GroupName = groupname;
            this.IsSupported = false;
            this.InterfaceName = interfaceName;
        }

        public VGModuleFeature Clone()
        {
            // Makes a shallow copy. Every property is a string or a bool, so changing the copy's
            // IsSupported leaves the original untouched.
            return (VGModuleFeature)MemberwiseClone();
        }

        public string FeatureName { get; internal set; }

        public string InterfaceName { get; internal set; }

        public bool IsSupported { get; internal set; }

        public string Description { get; internal set; }

        public string GroupName { get; internal set; }


    }
}
