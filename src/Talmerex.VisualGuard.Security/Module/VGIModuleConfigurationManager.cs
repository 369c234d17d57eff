/*
 * Pairs getting and setting of a module configuration object; the validating variant adds
 * ValidateConfiguration, which returns a bool.
 */
namespace Talmerex.VisualGuard.Security.Module
{
    public interface VGIModuleConfigurationManager
    {
        VGIModuleConfigurationObject GetModuleConfigurationObject();
        void SetModuleConfigurationObject(VGIModuleConfigurationObject config);
    }

    public interface VGIModuleConfigurationValidation : VGIModuleConfigurationManager
    {
        bool ValidateConfiguration(VGIModuleConfigurationObject config);
    }
}
