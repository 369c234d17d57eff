/*
 * Documents one PowerBuilder structure. FillData adds a hidden report node and runs two macros on
 * the item: one for its location containers and one for its members, with the member results tied
 * to the PBStructureDetailData template id. ItemLocationContainers and Members read those results
 * lazily by the same macro names and cache them.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.DocumentationV3.Macro.PowerBuilder;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder
{
    public class PBStructureData : VEDocDataTemplate, VEIDocGetData
    {
        public static VEDataTemplateType GlobalId = VEDataTemplateType.PBStructureData;

        public override VEDataTemplateType Id
        {
            get { return GlobalId; }
        }

        public void FillData(VEDocContext cxt, VEItemUI item, VEDocNode parentNode)
        {
            VEDocNode node = parentNode.CreateNode(item, VEReportType.PBStructureReport, false);
            node.DisplayInTreeview = false;
            // These macro names must match the strings that the properties below pass to GetData.
            cxt.ExecuteMacro(item, "PB_GetContainersForItemLocation");
            // The third argument is the template id of PBStructureDetailData, the type that
            // Members later reads back. That class has its own FillData, which runs the
            // member-usage macro.
            cxt.ExecuteMacro(item, "PB_GetMembers", PBStructureDetailData.GlobalId);
        }

        public override VEIDocDataTemplate Clone()
        {
            return new PBStructureData();
        }

        public string Name
        {
            get { return VEItem.Name; }
        }

        List<VEItemLocationContainer> _itemContainers = null;
        public List<VEItemLocationContainer> ItemLocationContainers
        {
            get
            {
                // The list stays null until first read, and a null from GetData leads to a fresh
                // fetch on the next read.
                if (_itemContainers == null)
                {
                    _itemContainers = GetData<VEItemLocationContainer>("PB_GetContainersForItemLocation");
                }
                return _itemContainers;
            }
        }

        List<PBStructureDetailData> _structureDetails;
        public List<PBStructureDetailData> Members
        {
            get
            {
                if (_structureDetails == null)
                {
                    _structureDetails = GetData<PBStructureDetailData>("PB_GetMembers");
                }
                return _structureDetails;
            }
        }
    }
}
