using System;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.Engine.API
{
    public sealed partial class VEAPIMacroInstance
    {
        /// <summary>
        /// The tooltip of an element, read from the current analysis: synonyms list the objects they point to, code rules
        /// their rule, category and severity, other items their type, name and attributes; a link names its destination and link type.
        /// In debug mode the debugging text is given instead.
        /// </summary>
        private VEElementInformation GetInformationCore(IVEUIElement element)
        {
            using (SqlConnection connection = new SqlConnection(Engine.ProjectDatabaseCS))
            {
                connection.Open();

                if (VEDebugConfig.IsDebugMode)
                {
                    return GetInformationInDebugging(connection, element);
                }

                VEElementInformation information = new VEElementInformation();

                if (element is VEItemUI item)
                {
                    using (SqlCommand cmd = connection.CreateCommand())
                    {
                        VEToolTipInformation tooltipInfo = new VEToolTipInformation();

                        if (item.Type == VEItemType.PL_Synonym || item.Type == VEItemType.TS_Synonym || item.Type == VEItemType.DB_Synonym)
                        {
                            information.ToolTip = GenerateSynonymsTooltipInfo(cmd, item, tooltipInfo);
                        }
                        else if (item.Type == VEItemType.CodeRule || item.Type == VEItemType.Passed_CodeRule || item.Type == VEItemType.Failed_CodeRule)
                        {
                            information.ToolTip = GenerateCodeRuleTooltipInfo(cmd, item, tooltipInfo);
                        }
                        else
                        {
                            information.ToolTip = GeneratePLSQLTooltipInfo(cmd, item, tooltipInfo);
                        }
                    }
                }
                else if (element is VELinkUI link)
                {
                    information.ToolTip = VEUserFriendlynessHelper.GetUserFriendlyTypeName(link.DestinationType) + " " + link.Name + Environment.NewLine + "Link: " + link.TypeOfLink;
                }

                return information;
            }
        }
    }
}
