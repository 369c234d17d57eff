/*
 * Reports which module features a given module implements. The first request scans this assembly
 * for interfaces in the module-options namespace that carry a VGModuleFeature attribute, and
 * caches them by feature name for later calls. For a module, the feature names on its own
 * attributed interfaces are gathered. The whole cached list is then returned as copies, each
 * marked supported only when its name was found.
 */
using System.Collections.Generic;
using System.Reflection;
using Talmerex.VisualGuard.Security.Module.ModuleOptions;
using Talmerex.VisualGuard.Security.Module;

namespace Talmerex.VisualGuard.Security.Module.ModuleFeaturesInformation
{
    public class VGModuleFeatureManager
    {
        static Dictionary<string, VGModuleFeature> _lstAllModulesFeatureInformation;

        internal static Dictionary<string, VGModuleFeature> lstAllModulesFeatureInformation
        {
            get
            {
                // Built on first access and then kept in the static field, so the reflection scan
                // runs only while the field is still null.
                if(_lstAllModulesFeatureInformation == null)
                {
                    _lstAllModulesFeatureInformation = GetAllAvailableModulesFeatureInformation();
                }
                return _lstAllModulesFeatureInformation;
            }
        }

        public static List<VGModuleFeature> GetModuleFeaturesInformation(VGModuleBase module)
        {
            var lstInformation = new List<VGModuleFeature>();
            var allModulesFeaturesInformation = lstAllModulesFeatureInformation;

            var lstInterfaceName = new List<string>();
            var interfaceTypes = module.GetType().GetInterfaces();
                
            foreach(var type in interfaceTypes)
            { 
                // Only interfaces whose name begins with VGII are considered, and only the first
                // VGModuleFeature attribute on each one counts.
                if (!type.Name.StartsWith("VGII"))
                {
                    continue;
                }

                var attriDescriptionInformation = type.GetCustomAttributes(typeof(VGModuleFeature), false);
                if (attriDescriptionInformation.Length == 0)
                {
                    continue;
                }

                if (!(attriDescriptionInformation[0] is VGModuleFeature))
                {
                    continue;
                }

                var VGinfo = (VGModuleFeature)attriDescriptionInformation[0];
                lstInterfaceName.Add(VGinfo.FeatureName);
            }

            VGModuleFeature descriptionInformation = null;
            foreach (var info in allModulesFeaturesInformation.Values)
            {
                descriptionInformation = null;
                // Each entry is cloned so that setting IsSupported changes only the returned copy,
                // never the cached attribute. Example: the cache holds A, B and C, and the module
                // implements the interface tagged B; the result is A false, B true, C false. A
                // feature the module implements that is absent from the cache is not returned.
                descriptionInformation = info.Clone();
                if (lstInterfaceName.Contains(info.FeatureName))
                {
                    descriptionInformation.IsSupported = true;
                }
                lstInformation.Add(descriptionInformation);
            }
            return lstInformation;
        }


        static Dictionary<string, VGModuleFeature> GetAllAvailableModulesFeatureInformation()
        {
            var types = Assembly.GetExecutingAssembly().GetTypes();
            var lstInformation = new Dictionary<string, VGModuleFeature>();
            foreach (var type in types)
            {
                if (!type.IsInterface)
                {
                    continue;
                }

                // Interfaces outside this namespace prefix are ignored, even when they carry the
                // attribute.
                if (!type.Namespace.StartsWith("Talmerex.VisualGuard.Security.IdentityModule.ModuleOptions"))
                {
                    continue;
                }

                var attriDescriptionInformation = type.GetCustomAttributes(typeof(VGModuleFeature), false);
                if (attriDescriptionInformation.Length == 0)
                {
                    continue;
                }

                if (!(attriDescriptionInformation[0] is VGModuleFeature))
                {
                    continue;
                }

                var VGinfo = (VGModuleFeature)attriDescriptionInformation[0];
                VGinfo.IsSupported = false;
                var InterfaceName = VGinfo.Description;
                VGinfo.Description = InterfaceName;
                // When two interfaces share a feature name, the first one met in GetTypes order is
                // kept and later ones are dropped.
                if (!lstInformation.ContainsKey(VGinfo.FeatureName))
                {
                    lstInformation.Add(VGinfo.FeatureName, VGinfo);
                }
            }
            return lstInformation;
        }

    }
}
