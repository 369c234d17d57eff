/*
 * Turns a PowerBuilder instance attribute into display text and lists the functions and events
 * that reference it. Init copies the name, data type and initial value from the underlying item,
 * substituting placeholder text for missing values. FillData runs one macro.
 * FunctionsEventsReferencing reads that macro's results by the same name and caches the first
 * non-null list.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.DocumentationV3.Macro.Generic;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Documentation.Reports;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder
{
    public class PBVariableConstantData : VEDocDataTemplate, VEIDocGetData
    {
        public static VEDataTemplateType GlobalId = VEDataTemplateType.PBInstanceAttributeData;
        /// <summary>
        /// Each value gets its own fallback. Name falls back only on null, so an empty name stays
        /// empty. Data type shows "Not Supported" when null or empty. Initial value becomes "" when
        /// null or empty.
        /// </summary>
        protected override void Init()
        {
            this.Name = this.VEItem.Name != null ? this.VEItem.Name : "Not Supported";

            // An attribute with no PB_DataType, such as one returning "", is shown as "Not
            // Supported".
            string dataType = this.VEItem.GetAttribute(VEAttributeType.PB_DataType);
            this.DataType = string.IsNullOrEmpty(dataType) ? "Not Supported" : dataType;

            string attributeValue = this.VEItem.GetAttribute(VEAttributeType.PB_InitialValue);
            // An attribute without an initial value is shown blank rather than with placeholder
            // text.
            this.Value = string.IsNullOrEmpty(attributeValue) ? "" : attributeValue;
        }

        /// <summary>
        /// Adds no report node of its own; it only runs the macro that FunctionsEventsReferencing
        /// reads.
        /// </summary>
        public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {
            cxt.ExecuteMacro(item, "PB_GetFunctionsEventsReferencing");
        }

        public override VEDataTemplateType Id
        {
            get { return PBVariableConstantData.GlobalId; }
        }

        private string _name;

        public string Name
        {
            get { return _name; }
            set { _name = value; }
        }

        private string _dataType;

        public string DataType
        {
            get { return _dataType; }
            set { _dataType = value; }
        }
        private string _value;

        public string Value
        {
            get { return _value; }
            set { _value = value; }
        }
        private List<PBMethodsReferencing> _functionAndEventsReferencing;

        /// <summary>
        /// Reads "PB_GetFunctionsEventsReferencing", so FillData must have run first; a null result
        /// is not cached and is queried again on the next read.
        /// </summary>
        public List<PBMethodsReferencing> FunctionsEventsReferencing
        {
            get
            {
                if (_functionAndEventsReferencing == null)
                {
                    _functionAndEventsReferencing = this.GetData<PBMethodsReferencing>("PB_GetFunctionsEventsReferencing");
                }
                return _functionAndEventsReferencing;
            }
        }
    }
}
