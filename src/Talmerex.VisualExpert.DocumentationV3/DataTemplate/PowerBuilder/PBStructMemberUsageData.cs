/*
 * Exposes the name and full name of one item that references a structure member, as a row listed
 * by PBStructureDetailData.MemberUsage.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.DocumentationV3.Controller;
using Talmerex.VisualExpert.Engine.API.Common;

namespace Talmerex.VisualExpert.DocumentationV3.DataTemplate.PowerBuilder
{
    public class PBStructMemberUsageData : VEDocDataTemplate
    {
        public static VEDataTemplateType GlobalId = VEDataTemplateType.PBStructMemberUsageData;
        public override VEDataTemplateType Id
        {
            get { return GlobalId; }
        }

        /// <summary>
        /// Unlike the other templates' Clone methods here, this one copies Context into the new
        /// instance.
        /// </summary>
        public override VEIDocDataTemplate Clone()
        {
            return new PBStructMemberUsageData() { Context = Context };
        }

        public string Name
        {
            get { return VEItem.Name; }
        }

        public string FullName
        {
            get { return VEItem.FullName; }
        }
    }
}
