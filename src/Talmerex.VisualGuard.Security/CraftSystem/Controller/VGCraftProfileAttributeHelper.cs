/*
 * Removes profile attributes together with what refers to them, and checks an attribute's settings
 * before it is stored. Delete first strips the attribute from every module's mapping list and from
 * the repository's mapping records, then deletes its profile values and finally the attribute
 * itself.
 */
using System;
using Talmerex.VisualGuard.Security.UserProfile;
using Talmerex.VisualGuard.Security.Role;
using Talmerex.VisualGuard.Security.Common;

namespace Talmerex.VisualGuard.Security.CraftSystem.Controller
{
    internal class VGCraftProfileAttributeHelper
    {
        private VGCraftController _controller;

        internal VGCraftProfileAttributeHelper(VGCraftController controller)
        {
            _controller = controller;
        }
        private VGCraftController Controller
        {
            get { return _controller; }
        }

        #region Methods
        /// <summary>
        /// References to the attribute are removed before the attribute itself, so no mapping or
        /// value is left pointing at a deleted attribute.
        /// </summary>
        internal void Delete(VGProfileAttributeInformation profileAttribute)
        {
            DeleteProfileMappedAttribute(profileAttribute.Id);
            Controller.Connection.DeleteProfileValue(profileAttribute);
            Controller.Connection.DeleteProfileAttribute(profileAttribute);
        }

        private void DeleteProfileMappedAttribute(Guid vgProfileAttributeId)
        {
            // All modules are read, and only those whose mapping list holds the attribute are
            // saved again; modules with a null list are skipped.
            VGCraftList<Module.VGModuleInformation> allModules = Controller.Connection.GetAllModules(0, int.MaxValue,false);
            foreach (Module.VGModuleInformation moduleInformation in allModules)
            {
                if (moduleInformation.ModuleMappedProfileAttributes != null)
                {
                    if (moduleInformation.ModuleMappedProfileAttributes.Exists(delegate(IdentityModule.Profile.VGModuleMappedProfileInformation x) { return x.VGProfileAttributeId == vgProfileAttributeId; }))
                    {
                        moduleInformation.ModuleMappedProfileAttributes.RemoveAll(delegate(IdentityModule.Profile.VGModuleMappedProfileInformation x) { return x.VGProfileAttributeId == vgProfileAttributeId; });
                        Controller.Connection.UpdateModule(moduleInformation, false);
                    }
                }
            }
            // Mapping records stored apart from the module lists are removed by attribute id as
            // well.
            Controller.Connection.DeleteProfileMappedAttributeByVGAttributeId(vgProfileAttributeId);
        }

        /// <summary>
        /// Check validation for Profile Attribute
        /// </summary>
        internal void CheckProfileAttributeValidation(VGProfileAttributeInformation profileAttribute)
        {
            // Checks run in order and the first failure throws: an expression on a data type that
            // does not support one, a default value that does not parse, a default value that
            // fails the expression, and a string attribute with MaxLength 0.
            if (!string.IsNullOrEmpty(profileAttribute.ValidationExpression) &&
                !VGProfileAttributeManager.IsValidationExpressionSupported(profileAttribute.DataType))
            {
                throw new InvalidOperationException(string.Format("Validation Expression is not supported for data type: {0}", profileAttribute.DataType.ToString()));
            }
            if (!string.IsNullOrEmpty(profileAttribute.DefaultValue))
            {
                if (!profileAttribute.ParseValue(profileAttribute.DefaultValue))
                {
                    throw new FormatException(string.Format("Data format of the property default value is not valid. Expected property data type is {0}", profileAttribute.DataType.ToString()));
                }
            }

            //Check ValidationExpression is valid for DefaultValue
            if (!string.IsNullOrEmpty(profileAttribute.ValidationExpression) && !string.IsNullOrEmpty(profileAttribute.DefaultValue))
            {
                try
                {
                    // Building the Regex makes a malformed pattern throw here; that exception and
                    // any from ValidateExpression become the same InvalidOperationException, whose
                    // message does not say which one failed.
                    var validationExpression = new System.Text.RegularExpressions.Regex(profileAttribute.ValidationExpression);
                    profileAttribute.ValidateExpression(profileAttribute.DefaultValue);
                }
                catch (Exception)
                {
                    throw new InvalidOperationException("Invalid Validation Expression for profile attribute.");
                }
            }

            //Check Max length is set for String
            if (profileAttribute.DataType == VGProfileDataType.String)
            {
                if (profileAttribute.MaxLength == 0)
                {
                    throw new VGInvalidOperationException(string.Format("The max length value for datatype {0} must be greater than zero.", profileAttribute.DataType));
                }
            }
        }
        #endregion

    }//ENDCLASS
}
