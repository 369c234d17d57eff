using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.CodeRules
{
    public abstract partial class VECodeRulesBase
    {
        /// <summary>
        /// The code rules of the macro's language as the analysis records them (CodeRule items with
        /// the language icon the analysis gives them: PBCodeRule, PL_CodeRule, TS_CodeRule), with
        /// their HTML description, severity and category, ordered by name. The language is the
        /// one the macro's Id names (CR_GetAllPBCodeRules, CR_GetAllPLCodeRules, CR_GetAllTSCodeRules).
        /// </summary>
        protected List<VEItemUI> GetCodeRulesForDocumentation(VEItemUI veitem)
        {
            VEDisplayIconType languageIcon = VEDisplayIconType.CodeRule;
            if (Id.Contains("PB"))
                languageIcon = VEDisplayIconType.PBCodeRule;
            else if (Id.Contains("PL"))
                languageIcon = VEDisplayIconType.PL_CodeRule;
            else if (Id.Contains("TS"))
                languageIcon = VEDisplayIconType.TS_CodeRule;

            using (SqlConnection conn = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                var rules = this.GetAllVEItemListByType(conn, VEItemType.CodeRule, new[] { VEAttributeType.HtmlDescription, VEAttributeType.CodeRuleSeverity, VEAttributeType.CodeRuleCategory });
                return rules.Where(x => x.DisplayIcon == languageIcon).OrderBy(x => x.Name).ToList();
            }
        }
    }
}

namespace Talmerex.VisualExpert.Macros.CodeRules.Description
{
    public partial class GetCodeRulesAtRoot
    {
        /// <summary>
        /// Root kinds whose issues are listed: the item's own kind when it is one of them,
        /// otherwise all of them (PB applications, database server roots, code-rule results).
        /// </summary>
        private VEItemType[] GetVEItemTypes(VEItemUI veitem)
        {
            VEItemType[] rootTypes = { VEItemType.PBProject, VEItemType.RootServers, VEItemType.Server, VEItemType.CodeRuleResult };
            return rootTypes.Contains(veitem.Type) ? new[] { veitem.Type } : rootTypes;
        }
    }
}
