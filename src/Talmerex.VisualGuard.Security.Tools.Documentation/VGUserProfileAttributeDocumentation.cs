/*
 * Writes a user profile attribute's subsection: a table of its definition (type, data type, flags,
 * limits, validation) and then one small table for each identity module attribute it is mapped to.
 * Both parts appear only when the settings ask for properties. Identity modules are loaded on
 * first need, and each module's attribute list is cached by module name. These caches last for the
 * lifetime of the instance, so repeated attributes avoid extra runtime calls. A mapping whose
 * module or module attribute cannot be found is skipped.
 */
using Talmerex.MelviBex.Security.Membership;
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Tools.Documentation.iTextSharp;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.Module;
using Talmerex.VisualGuard.Security.Documentation;

namespace Talmerex.VisualGuard.Security.Tools.Documentation
{
    internal sealed class VGUserProfileAttributeDocumentation : VGEntityBase
    {
        #region Private Members

        /// <summary>
        /// Scratch list reused for each mapping's table and cleared after each one is written.
        /// </summary>
        private List<VGKeyValue> lstKeyValues = null;
        private VGUserProfileAttributeDocumentationSettings _userProfileAttributeSettings;

        /// <summary>
        /// Identity modules, reloaded whenever the list is empty, so an empty result is queried
        /// again on the next call.
        /// </summary>
        private List<VGModule> modules = new List<VGModule>();
        /// <summary>
        /// Per-module cache of module profile attributes, keyed by module name.
        /// </summary>
        private Dictionary<string, List<VGIdentityModuleProfileAttribute>> lstModuleProfileAttributes = new Dictionary<string, List<VGIdentityModuleProfileAttribute>>();
        #endregion

        internal VGUserProfileAttributeDocumentation(VGDocumentationSettings settings)
            : base(settings)
        {
            _userProfileAttributeSettings = settings.UserProfileAttributes;
        }

        /// <summary>
        /// Either writes a single "no mapping" heading or writes a heading followed by one
        /// three-row table per resolvable mapping.
        /// </summary>
        private void SetModuleMappedAttributes(NodeSection sec, Guid profileAttributeId, VGSecurityRuntime runtime)
        {
            lstKeyValues = new List<VGKeyValue>();
            List<VGModuleMappedProfile> lstModuleMappedProfiles = runtime.Profile.GetAllModuleProfileMappedAttributesByProfileAttributeID(profileAttributeId);
            if (modules.Count == 0)
            {
                modules = runtime.Modules.GetModulesByType(VGModuleType.Identity);
            }
            if (lstModuleMappedProfiles.Count == 0)
            {
                iTextSharpHelper.AddTitle3(sec, "No module profile attribute mapping for this VG User profile attribute", true);
                return;
            }
            iTextSharpHelper.AddTitle3(sec, "Mapped to Module Attributes", true);
            foreach (VGModuleMappedProfile attribute in lstModuleMappedProfiles)
            {
                VGModule module = modules.Find(x => x.Id == attribute.ModuleId);
                if (module == null)
                {
                    // A mapping to a module outside the transversal list is skipped, like
                    // other lookups here that fail quietly.
                    continue;
                }
                // The lookup goes through the name cache, so each module's attribute list is
                // fetched from the runtime only once.
                VGIdentityModuleProfileAttribute moduleProfile = GetModuleProfileAttributes(module.Name, runtime).Find(x => x.Id == attribute.ModuleProfileAttributeId);

                // A mapping whose module attribute id is missing from the module's list is
                // skipped.
                if (moduleProfile != null)
                {
                    lstKeyValues.Add(new VGKeyValue("Module Name", moduleProfile.ModuleName));
                    lstKeyValues.Add(new VGKeyValue("Module Attribute's Property Name", moduleProfile.PropertyName));
                    lstKeyValues.Add(new VGKeyValue("Module Attribute's Display Name", moduleProfile.DisplayName));
                    iTextSharpHelper.AddSection(sec, lstKeyValues, "DisplayName", "Description");
                    lstKeyValues.Clear();
                }
            }
        }

        /// <summary>
        /// The first call for a name queries the runtime and stores the result; later calls return
        /// that same list instance.
        /// </summary>
        private List<VGIdentityModuleProfileAttribute> GetModuleProfileAttributes(string moduleName, VGSecurityRuntime runtime)
        {
            if (!lstModuleProfileAttributes.ContainsKey(moduleName))
            {
                List<VGIdentityModuleProfileAttribute> moduleProfileAttributes = runtime.Profile.GetAllModuleProfileAttributes(moduleName);
                lstModuleProfileAttributes.Add(moduleName, moduleProfileAttributes);
            }
            return lstModuleProfileAttributes[moduleName];
        }

        public override void GenerateDocumentation<T>(T entity, NodeSection section, VGSecurityRuntime runtime)
        {
            base.GenerateDocumentation<T>(entity, section, runtime);
        }

        protected override void AddAttributes<T>(T entity, NodeSection section, VGSecurityRuntime runtime)
        {
            VGProfileAttribute entityAttribute = entity as VGProfileAttribute;
            // Three primary steps; the subsection is titled by PropertyName while the progress
            // text uses DisplayName.
            ProgressReporter.Primary.TotalStep = 3;
            ProgressReporter.Primary.CurrentStep = 0;
            ProgressReporter.Primary.SetIncrease("Processing user profile attribute: " + entityAttribute.DisplayName);
            NodeSection profileAttribute = iTextSharpHelper.GetSection(section, entityAttribute.PropertyName,false);
            ProgressReporter.Primary.SetIncrease();
            if (_userProfileAttributeSettings.ShowProperties)
            {
                // Three secondary steps: SetProgress(1), one after the property table, one after
                // the mappings, then a final set to the total.
                ProgressReporter.Secondary.TotalStep = 3;
                ProgressReporter.Secondary.SetProgress(1, "Processing user profile attribute's properties");

                Property.Add("Id", entityAttribute.Id.ToString());
                Property.Add("Property Name", entityAttribute.PropertyName);
                // Null or empty text properties are written as empty strings.
                Property.Add("Display Name", string.IsNullOrEmpty(entityAttribute.DisplayName) ? string.Empty : entityAttribute.DisplayName);
                Property.Add("Attribute Type", entityAttribute.AttributeType.ToString());
                Property.Add("VGAttribute Information Type", entityAttribute.VGAttributeInformationType.ToString());
                Property.Add("Data Type", entityAttribute.DataType.ToString());
                Property.Add("Default Value", string.IsNullOrEmpty(entityAttribute.DefaultValue) ? string.Empty : entityAttribute.DefaultValue);
                Property.Add("Is Visible", entityAttribute.IsVisible.ToString());
                Property.Add("Is ReadOnly", entityAttribute.IsReadOnly.ToString());
                Property.Add("Is Search Allowed", entityAttribute.AllowSearch.ToString());
                Property.Add("Is Required", entityAttribute.IsRequired.ToString());
                // A MaxLength of 0 shows as a blank cell instead of "0".
                Property.Add("Max Length", entityAttribute.MaxLength == 0 ? string.Empty : entityAttribute.MaxLength.ToString());
                Property.Add("Validation Expression", string.IsNullOrEmpty(entityAttribute.ValidationExpression) ? string.Empty : entityAttribute.ValidationExpression);
                Property.Add("Description", string.IsNullOrEmpty(entityAttribute.Description) ? string.Empty : entityAttribute.Description);
                AddProperties(profileAttribute);
                ProgressReporter.Secondary.SetIncrease();
                // Module mappings are documented only inside the ShowProperties branch, so turning
                // properties off hides them too.
                SetModuleMappedAttributes(profileAttribute, entityAttribute.Id, runtime);
                ProgressReporter.Secondary.SetIncrease();
                ProgressReporter.Secondary.CurrentStep = ProgressReporter.Secondary.TotalStep;
            }
            ProgressReporter.Primary.SetIncrease();
            ProgressReporter.Primary.CurrentStep = ProgressReporter.Primary.TotalStep;
        }
    }
}
