/*
 * Documents a single group or role profile attribute. It first collects the attribute's common
 * fields as labelled text values in the inherited Property collection. It then adds the fields of
 * the type-specific definition that matches DataTypeEnum. Finally, AddProperties writes all
 * collected values into a subsection named after the attribute's property name. Progress is shown
 * on two bars: five steps on the primary bar and two on the secondary. GenerateDocumentation
 * passes its arguments straight to the base implementation.
 */
#region Imports Directives

using System;
using Talmerex.VisualGuard.Security.Tools.Documentation.iTextSharp;
using NodeSection = Talmerex.VisualGuard.Security.Tools.Documentation.iTextSharp.NodeSection;
using Talmerex.VisualGuard.Security.Documentation;
using Talmerex.VisualGuard.Security.Membership;
using Talmerex.VisualGuard.Security.CommonProfileAttribute;

#endregion Imports Directives

namespace Talmerex.VisualGuard.Security.Tools.Documentation
{
    /// <summary>
    /// Element in charge to process documentation of common profile attribute .
    /// </summary>
    internal class VGCommonProfileAttributeDocumentation : VGEntityBase
    {
        #region Constructeurs

        /// <summary>
        /// Initializes a new instance of the
        /// <see cref="VGCommonProfileAttributeDocumentation"/> class.
        /// </summary>
        /// <param name="settings">The settings.</param>
        internal VGCommonProfileAttributeDocumentation(
            VGDocumentationSettings settings)
            : base(settings)
        {
        }

        #endregion Constructeurs

        #region Methodes

        #region Methodes de surcharge

        /// <summary>
        /// Processes common profile attribute's informations
        /// in the documentation.
        /// </summary>
        /// <typeparam name="T">A type which extends type
        /// <see cref="VGCommonProfileAttribute" /></typeparam>
        /// <param name="entity">Entity to document.</param>
        /// <param name="section">The section/chapter
        /// where to add entity's properties</param>
        /// <param name="runtime">A context or the AppliID is a container.</param>
        protected override void AddAttributes<T>(T entity, NodeSection section, VGSecurityRuntime runtime)
        {
            // Only group and role profile attributes are recognised; for any other entity type
            // this stays null, and the DisplayName read for the progress message throws
            // NullReferenceException.
            VGCommonProfileAttribute commonProfileAttribute = null;

            // Each type test is followed by an as-cast to the same type, so the assignment never
            // yields null once the test has passed.
            if (entity is VGGroupProfileAttribute)
            {
                commonProfileAttribute = entity as VGGroupProfileAttribute;
            }

            if (entity is VGRoleProfileAttribute)
            {
                commonProfileAttribute = entity as VGRoleProfileAttribute;
            }

            // The primary bar restarts at 0 of 5 for each attribute. There are exactly five
            // SetIncrease calls on it in this method: two here, one after the common fields, one
            // between the Double and Integer blocks, and one at the end.
            ProgressReporter.Primary.TotalStep = 5;
            ProgressReporter.Primary.CurrentStep = 0;
            ProgressReporter.Primary.SetIncrease("Processing profile attribute: " + commonProfileAttribute.DisplayName);
            ProgressReporter.Primary.SetIncrease();

            // The secondary bar starts at step 1 of 2. The single SetIncrease after AddProperties
            // brings it to its last step.
            ProgressReporter.Secondary.TotalStep = 2;
            ProgressReporter.Secondary.SetProgress(1, "Processing profile attribute's properties");

            // Everything collected below is written into this subsection, whose heading is the
            // attribute's property name, not its display name.
            iTextSharp.NodeSection validationRule = iTextSharpHelper.GetSection(section, commonProfileAttribute.PropertyName, false);

            // The common entries are added first and in this order, ahead of any type-specific
            // entries. Id, data type and the four flags are turned into text with ToString.
            this.Property.Add("Id", commonProfileAttribute.Id.ToString());
            this.Property.Add("Property Name", commonProfileAttribute.PropertyName);
            // Turns a null display name into an empty string before it is added to the property
            // list.
            this.Property.Add("Display Name", string.IsNullOrEmpty(commonProfileAttribute.DisplayName) ? string.Empty : commonProfileAttribute.DisplayName);
            this.Property.Add("Data Type", commonProfileAttribute.DataTypeEnum.ToString());
            this.Property.Add("Is Visible", commonProfileAttribute.IsVisible.ToString());
            this.Property.Add("Is ReadOnly", commonProfileAttribute.IsReadOnly.ToString());
            this.Property.Add("Is Search Allowed", commonProfileAttribute.AllowSearch.ToString());
            this.Property.Add("Is Required", commonProfileAttribute.IsRequired.ToString());

            // A null description is written as an empty string, just as the display name is.
            this.Property.Add("Description", string.IsNullOrEmpty(commonProfileAttribute.Description) ? string.Empty : commonProfileAttribute.Description);
            // This step is counted after the common entries, whatever the data type turns out to
            // be.
            ProgressReporter.Primary.SetIncrease();

            #region Boolean

            // DataTypeEnum holds one value, so at most one of the six type blocks runs. If its
            // value is none of the six checked, only the common entries are documented. Each block
            // casts ProfileAttributeDefinition to the class for its type, so a definition of
            // another class throws InvalidCastException.
            if (commonProfileAttribute.DataTypeEnum == VGCommonProfileDataType.Boolean)
            {
                VGProfileAttributeDefinitionBoolean boolean = (VGProfileAttributeDefinitionBoolean)commonProfileAttribute.ProfileAttributeDefinition;
                this.Property.Add("Is DefaultValue Supported", boolean.IsDefaultValueSupported.ToString());
                this.Property.Add("Default Value", boolean.GetDefaultValue().ToString());
                this.Property.Add("Attribute Definition Description", boolean.AttributeDefinitionDescription.ToString());
            }

            #endregion Boolean

            #region DateTime

            if (commonProfileAttribute.DataTypeEnum == VGCommonProfileDataType.DateTime)
            {
                VGProfileAttributeDefinitionDateTime dateTime = (VGProfileAttributeDefinitionDateTime)commonProfileAttribute.ProfileAttributeDefinition;
                this.Property.Add("Is DefaultValue Supported", dateTime.IsDefaultValueSupported.ToString());
                this.Property.Add("Default Value", dateTime.GetDefaultValue().ToString());
                this.Property.Add("Attribute Definition Description", dateTime.AttributeDefinitionDescription.ToString());
            }

            #endregion DateTime

            #region Double

            if (commonProfileAttribute.DataTypeEnum == VGCommonProfileDataType.Double)
            {
                VGProfileAttributeDefinitionDouble definitionDouble = (VGProfileAttributeDefinitionDouble)commonProfileAttribute.ProfileAttributeDefinition;
                this.Property.Add("Is DefaultValue Supported", definitionDouble.IsDefaultValueSupported.ToString());
                this.Property.Add("Default Value", definitionDouble.GetDefaultValue().ToString());
                this.Property.Add("Attribute Definition Description", definitionDouble.AttributeDefinitionDescription.ToString());
            }

            #endregion Double

            // This advance sits between the Double and Integer blocks and runs whatever the data
            // type. It is a fixed step count, not a sign that one particular branch ran.
            ProgressReporter.Primary.SetIncrease();

            #region TypeNumber

            if (commonProfileAttribute.DataTypeEnum == VGCommonProfileDataType.Integer)
            {
                VGProfileAttributeDefinitionInteger definitionInteger = (VGProfileAttributeDefinitionInteger)commonProfileAttribute.ProfileAttributeDefinition;
                this.Property.Add("Is DefaultValue Supported", definitionInteger.IsDefaultValueSupported.ToString());
                this.Property.Add("Default Value", definitionInteger.GetDefaultValue().ToString());
                this.Property.Add("Attribute Definition Description", definitionInteger.AttributeDefinitionDescription.ToString());
            }

            #endregion TypeNumber

            #region Text

            // This block writes the same three entries as the other types, plus a Regular
            // Expression entry. It is the only type that documents one.
            if (commonProfileAttribute.DataTypeEnum == VGCommonProfileDataType.String)
            {
                VGProfileAttributeDefinitionString definitionString = (VGProfileAttributeDefinitionString)commonProfileAttribute.ProfileAttributeDefinition;
                this.Property.Add("Is DefaultValue Supported", definitionString.IsDefaultValueSupported.ToString());
                this.Property.Add("Default Value", definitionString.GetDefaultValue().ToString());
                this.Property.Add("Attribute Definition Description", definitionString.AttributeDefinitionDescription.ToString());
                this.Property.Add("Regular Expression", definitionString.RegularExpression.ToString());
            }

            #endregion Text

            #region DropDownList

            // For a drop-down list only the default value and description are documented; the
            // list's items are not written here.
            if (commonProfileAttribute.DataTypeEnum == VGCommonProfileDataType.DropDownList)
            {
                VGProfileAttributeDefinitionDropDownList dropDownList = (VGProfileAttributeDefinitionDropDownList)commonProfileAttribute.ProfileAttributeDefinition;
                this.Property.Add("Is DefaultValue Supported", dropDownList.IsDefaultValueSupported.ToString());
                this.Property.Add("Default Value", dropDownList.GetDefaultValue().ToString());
                this.Property.Add("Attribute Definition Description", dropDownList.AttributeDefinitionDescription.ToString());
            }

            #endregion DropDownList

            // This has to come after every Add call, or the type-specific entries would be left
            // out of the subsection.
            AddProperties(validationRule);

            // With this step the secondary bar reaches 2 of 2.
            ProgressReporter.Secondary.SetIncrease();
            // Setting CurrentStep to TotalStep makes each bar read complete, even if the
            // increments did not add up to the total.
            ProgressReporter.Secondary.CurrentStep = ProgressReporter.Secondary.TotalStep;
            ProgressReporter.Primary.SetIncrease();
            ProgressReporter.Primary.CurrentStep = ProgressReporter.Primary.TotalStep;
        }

        /// <summary>
        /// Processes common profile attribute's informations
        /// in the documentation.
        /// </summary>
        /// <typeparam name="T">A type which extends type
        /// <see cref="VGCommonProfileAttribute" /></typeparam>
        /// <param name="entity">Entity to document.</param>
        /// <param name="section">The section/chapter
        /// where to add entity's properties</param>
        /// <param name="runtime">A context or the AppliID is a container.</param>
        public override void GenerateDocumentation<T>(T entity, NodeSection section, VGSecurityRuntime runtime)
        {
            // No extra work is done here; the override keeps the base behaviour, with the same
            // entity, section and runtime.
            base.GenerateDocumentation<T>(entity, section, runtime);
        }

        #endregion Methodes de surcharge

        #endregion Methodes
    }
}
