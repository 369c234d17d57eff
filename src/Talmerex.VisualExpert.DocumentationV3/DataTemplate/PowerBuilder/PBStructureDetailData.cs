/*
 * Describes one member of a PowerBuilder structure: its name, its data type attribute and the
 * items that reference it. FillData runs the referencing macro with PBStructMemberUsageData as the
 * result template, and MemberUsage reads those results lazily by the same macro name and caches
 * them.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.DocumentationV3.Macro.PowerBuilder;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder
{
    public class PBStructureDetailData : VEDocDataTemplate, VEIDocGetData
    {
        public static VEDataTemplateType GlobalId = VEDataTemplateType.PBStructureDetailData;

        public override VEDataTemplateType Id
        {
            get { return GlobalId; }
        }

        /// <summary>
        /// Runs against the item passed in and does not use parentNode, so no report node is added
        /// for a member.
        /// </summary>
        public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {
            cxt.ExecuteMacro(item, "PB_GetFunctionsEventsReferencing", PBStructMemberUsageData.GlobalId);
        }

        public string Name
        {
            get { return VEItem.Name; }
        }

        public string DataType
        {
            get { return VEItem.GetAttribute(VEAttributeType.PB_DataType); }
        }

        /// <summary>
        /// Stays null until MemberUsage is first read, and a null result from GetData is fetched
        /// again on the next read.
        /// </summary>
        List<PBStructMemberUsageData> _memberUsage;
        public List<PBStructMemberUsageData> MemberUsage
        {
            get
            {
                if (_memberUsage == null)
                {
                    _memberUsage = GetData<PBStructMemberUsageData>("PB_GetFunctionsEventsReferencing");
                }
                return _memberUsage;
            }
        }
    }
}
