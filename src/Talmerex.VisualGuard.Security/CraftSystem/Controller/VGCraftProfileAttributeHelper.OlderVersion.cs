/*
 * Supports profile attribute maintenance. Delete first removes the attribute from every module's
 * mapping list and from the stored mapping records, then deletes its stored values, then the
 * attribute itself. CheckProfileAttributeValidation throws when a validation expression is set for
 * a data type that does not support one, when the default value does not parse as the data type,
 * or when the expression fails to build as a regex or to validate the default.
 */
using Talmerex.VisualGuard.Security.UserProfile;
using System;
using Talmerex.VisualGuard.Security.Module;
using System.Text.RegularExpressions;

namespace Talmerex.VisualGuard.Security.CraftSystem.controller
{
    /// <summary>
    /// Holds only the controller; every operation goes through Controller.Connection.
    /// </summary>
    internal class VGCraftProfileAttributeHelper
    {
        private VGCraftController _controller;

        internal VGCraftProfileAttributeHelper(VGCraftController controller)
        {
            _controller = controller;
        }

        private VGCraftController Controller
        {
            get
            {
                return _controller;
            }
        }

        /// <summary>
        /// Each step is its own connection call with nothing undone here, so an exception partway
        /// leaves the earlier deletions in place.
        /// </summary>
        internal void Delete(VGProfileAttributeInformation profileAttribute)
        {
            DeleteProfileMappedAttribute(profileAttribute.Id);
            Controller.Connection.DeleteProfileValue(profileAttribute);
            Controller.Connection.DeleteProfileAttribute(profileAttribute);
        }

        private void DeleteProfileMappedAttribute(Guid vgProfileAttributeId)
        {
            //DeleteProfileAttributeFromModule 
            VGModuleInformation[] modules = Controller.Connection.GetAllModules(0, int.MaxValue, false);
            // Every module is loaded (from 0 up to int.MaxValue) and only those whose mapping list
            // names the attribute are rewritten; modules with a null list are skipped.
            foreach (VGModuleInformation module in modules)
            {
                if (module.ModuleMappedProfileAttributes != null)
                {
                    if (module.ModuleMappedProfileAttributes.Exists(delegate (IdentityModule.Profile.VGModuleMappedProfileInformation x) { return x.VGProfileAttributeId == vgProfileAttributeId; }))
                    {
                        // Exists is checked first so that UpdateModule runs only for modules that
                        // actually change.
                        module.ModuleMappedProfileAttributes.RemoveAll(delegate (IdentityModule.Profile.VGModuleMappedProfileInformation x) { return x.VGProfileAttributeId == vgProfileAttributeId; });
                        Controller.Connection.UpdateModule(module, false);
                    }
                }
            }
            //DeleteProviderMordeProfileAttributeMapping
            Controller.Connection.DeleteProfileMappedAttributeByVGAttributeId(vgProfileAttributeId);
        }
        /// <summary>
        /// Checks run in order, and the regex check runs only when both the expression and the
        /// default value are set. Building the Regex throws on an invalid pattern, and any
        /// exception from it or from ValidateExpression is replaced by one
        /// InvalidOperationException.
        /// </summary>
        internal void CheckProfileAttributeValidation(VGProfileAttributeInformation profileAttribute)
        {
            if (!String.IsNullOrEmpty(profileAttribute.ValidationExpression))
            {
                if (!VGProfileAttributeManager.IsValidationExpressionSupported(profileAttribute.DataType))
                {
                    throw new InvalidOperationException(String.Format("Validation Expression is not supported for data type: {0}", profileAttribute.DataType.ToString()));
                }
            }
            if (!String.IsNullOrEmpty(profileAttribute.DefaultValue))
            {
                // ParseValue returning false for the default value turns into a FormatException
                // naming the expected data type.
                if (!profileAttribute.ParseValue(profileAttribute.DefaultValue))
                {
                    throw new FormatException(String.Format("Data format of the property default value is not valid. Expected property data type is {0}", profileAttribute.DataType.ToString()));
                }
            }
            if (!String.IsNullOrEmpty(profileAttribute.ValidationExpression) && !String.IsNullOrEmpty(profileAttribute.DefaultValue))
            {
                try
                {
                    new Regex(profileAttribute.ValidationExpression);
                    profileAttribute.ValidateExpression(profileAttribute.DefaultValue);
                }
                catch (Exception)
                {
                    throw new InvalidOperationException("Invalid Validation Expression for profile attribute.");
                }
            }
        }
    }
}
