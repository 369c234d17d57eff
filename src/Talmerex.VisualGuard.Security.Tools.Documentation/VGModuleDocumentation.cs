/*
 * Writes a module's section into the generated documentation. AddAttributes casts the entity to
 * VGModule and gets the module's node section. It can then list the module's Id, Name, Version and
 * Description, and add one subsection per user-profile attribute that the runtime's profile
 * defines for the module. The module settings captured at construction decide which of these parts
 * appear. Progress is reported on the primary bar per stage and on the secondary bar within a
 * stage. Any exception inside is traced and swallowed, so a failing module does not reach the
 * caller.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualGuard.Security.Common;
using Talmerex.VisualGuard.Security.Documentation;
using Talmerex.VisualGuard.Security.IdentityModule;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.Tools.Documentation.iTextSharp;

namespace Talmerex.VisualGuard.Security.Tools.Documentation
{
    internal sealed class VGModuleDocumentation : VGEntityBase
    {
        /// <summary>
        /// Captured once from settings.Modules; its ShowProperties and ShowProfileValues flags gate
        /// the two stages of AddAttributes.
        /// </summary>
        private VGModuleDocumentationSettings _moduleSettings;

        internal VGModuleDocumentation(VGDocumentationSettings settings)
            : base(settings)
        {
            _moduleSettings = settings.Modules;
        }

        /// <summary>
        /// Only forwards to the base class; the module-specific content lives in AddAttributes.
        /// </summary>
        public override void GenerateDocumentation<T>(T entity, NodeSection section, VGSecurityRuntime runtime)
        {
            base.GenerateDocumentation(entity, section, runtime);
        }

        protected override void AddAttributes<T>(T entity, NodeSection section, VGSecurityRuntime runtime)
        {
            // If the entity is not a VGModule the cast yields null, and the first dereference
            // below throws a NullReferenceException that the catch block traces.
            VGModule module = entity as VGModule;
            try
            {
                NodeSection moduleNodeSection = iTextSharpHelper.GetSection(section, module.Name, false);

                // Five primary steps are declared and SetIncrease runs four times along the way.
                // The final line then sets CurrentStep to TotalStep, so the bar ends full
                // whichever stages were enabled.
                ProgressReporter.Primary.TotalStep = 5;
                ProgressReporter.Primary.CurrentStep = 0;
                ProgressReporter.Primary.SetIncrease("Processing Module: " + module.Name);

                ProgressReporter.Primary.SetIncrease();
                if (_moduleSettings.ShowProperties)
                {
                    ProgressReporter.Secondary.TotalStep = 2;
                    ProgressReporter.Secondary.SetIncrease("Processing module's properties");

                    Property.Add("Id", module.Id.ToString());
                    Property.Add("Name", module.Name);
                    Property.Add("Version", module.Version.ToString());
                    // A null Description is stored as an empty string.
                    Property.Add("Description", string.IsNullOrEmpty(module.Description) ? string.Empty : module.Description);
                    AddProperties(moduleNodeSection);

                    ProgressReporter.Secondary.SetIncrease();
                    ProgressReporter.Secondary.CurrentStep = ProgressReporter.Secondary.TotalStep;
                }

                ProgressReporter.Primary.SetIncrease();
                if (_moduleSettings.ShowProfileValues)
                {
                    // The attribute count sets the secondary total: with 3 attributes TotalStep is
                    // 5, and an empty list runs no iterations and adds no subsection.
                    List<VGIdentityModuleProfileAttribute> moduleProfileAttributes = runtime.Profile.GetAllModuleProfileAttributes(module.Name);

                    ProgressReporter.Secondary.TotalStep = moduleProfileAttributes.Count + 2;
                    ProgressReporter.Secondary.SetIncrease("Processing module's properties");

                    List<VGKeyValue> additionalProperties = new List<VGKeyValue>();
                    foreach (VGIdentityModuleProfileAttribute attribute in moduleProfileAttributes)
                    {
                        ProgressReporter.Secondary.SetIncrease();

                        additionalProperties.Add(new VGKeyValue("Attribute Id", attribute.Id.ToString()));
                        additionalProperties.Add(new VGKeyValue("Property Name", attribute.PropertyName));
                        additionalProperties.Add(new VGKeyValue("Display Name", attribute.DisplayName));
                        additionalProperties.Add(new VGKeyValue("Data Type", attribute.DataType.ToString()));
                        additionalProperties.Add(new VGKeyValue("Attribute Type", attribute.AttributeType.ToString()));
                        additionalProperties.Add(new VGKeyValue("Attribute InformationType", attribute.AttributeInformationType.ToString()));
                        additionalProperties.Add(new VGKeyValue("Is ReadOnly", attribute.IsReadOnly.ToString()));
                        additionalProperties.Add(new VGKeyValue("Description", attribute.Description));

                        // Sorting happens per attribute on its eight rows, ordering them by label,
                        // e.g. "Attribute Id" before "Attribute InformationType" before "Attribute
                        // Type" before "Data Type".
                        additionalProperties.Sort(delegate(VGKeyValue key1, VGKeyValue key2)
                        {
                            return key1.Key.CompareTo(key2.Key);
                        });

                        iTextSharpHelper.AddSection(moduleNodeSection, additionalProperties, "Module's UserProfile Attribute - '" + attribute.DisplayName + "'", "Display Name", "Profile Value");
                        // Cleared so the next attribute's subsection starts from an empty list.
                        additionalProperties.Clear();
                    }

                    ProgressReporter.Secondary.CurrentStep = ProgressReporter.Secondary.TotalStep;
                }

                ProgressReporter.Primary.SetIncrease();
                ProgressReporter.Primary.CurrentStep = ProgressReporter.Primary.TotalStep;
            }
            catch (Exception ex)
            {
                VGTrace.TraceException(ex);
            }
        }
    }
}
