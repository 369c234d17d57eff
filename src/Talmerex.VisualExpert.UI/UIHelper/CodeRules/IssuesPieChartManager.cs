/*
 * Generates JavaScript for two pie charts of issue counts, one by type and one by severity. Each
 * method writes one dictionary of VECodeRuleDetails from the summary as comma-joined { field,
 * number } literals. It returns a script that defines shared settings and the data array, then
 * creates a dxPieChart with the two merged through $.extend. Slice labels are formatted by the
 * page's ConvertToThousandFormat, and tooltips show the argument text above the count. The two
 * methods differ in the source dictionary, the argument field name, the palette and the target
 * element.
 */
using Talmerex.VisualExpert.Engine.API;
using System.Text;

namespace Talmerex.VisualExpert.UI.UIHelper.CodeRules
{
    public class IssuesPieChartManager
    {
        /// <summary>
        /// Builds the issues-by-type pie into "#divIssueByType" from CodeRuleIssuesByType.
        /// </summary>
        public static string GenerateTypeChart(VECodeRulesSummary codeRulesSummary)
        {
            string typePieChartData = string.Empty;
            StringBuilder sbTypePieChartData = new StringBuilder(512);

            // Slice order follows the dictionary's enumeration order; an empty dictionary gives an
            // empty data array and no slices.
            foreach (Talmerex.VisualExpert.Engine.API.VECodeRuleDetails details in codeRulesSummary.CodeRuleIssuesByType.Values)
            {
                // A comma goes only between entries, so two entries give "{a},{b}" with no
                // trailing comma.
                if (sbTypePieChartData.Length > 0)
                {
                    sbTypePieChartData.Append(",");
                }

                sbTypePieChartData.Append("{ veRuleType:");
                sbTypePieChartData.Append("'");
                sbTypePieChartData.Append(details.ItemName);
                sbTypePieChartData.Append("'");
                sbTypePieChartData.Append(", number:");
                // InvariantCulture keeps the count a JavaScript number under any server culture.
                sbTypePieChartData.Append(details.ItemValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
                sbTypePieChartData.Append("}");
            }

            typePieChartData = sbTypePieChartData.ToString();

            // $.extend({}, ...) merges into a new empty object, so commonTypeSettings is left
            // unchanged when the data source is added. 'veRuleType' and 'number' must match the
            // keys written in the data literals above.
            return $@"
                var typePlalettes = ['#559F62', '#8EC197', '#BADABF', '#E0F0E3','#80BB8A'];

                var commonTypeSettings = {{
                palette: typePlalettes,
                resolveLabelOverlapping: 'shift',
                legend: {{
                            visible: false        
                }},
                tooltip: {{
                    enabled: true,
                    customizeTooltip: function (arg) {{
                        return {{
                            text: arg.argumentText + '<br/> <br/>' + arg.value
                        }};
                    }}
                }},
                series: [{{
                    argumentField: 'veRuleType',
                    valueField: 'number',
                    label: {{
                        visible: true,
                        connector: {{
                            visible: false
                        }},
                        format: 'fixedPoint',
                        font:
                        {{
                            size: 12,
                            weight: 'bold'
                        }},
                        position: 'columns',
                        textOverflow:'none',
                        customizeText: function (e) {{
                            return ConvertToThousandFormat(e.value);
                        }}
                    }}
                }}]
            }};

            var issueByTypeData = [{typePieChartData}];

            $(""#divIssueByType"")
                .dxPieChart($.extend({{}}, commonTypeSettings, {{
                    dataSource: {{
                        store: issueByTypeData
                    }}
                }}));

        ";
        }

        /// <summary>
        /// Builds the issues-by-severity pie into "#divIssueBySeverity" from
        /// CodeRuleIssuesBySeverity.
        /// </summary>
        public static string GenerateSeverityChart(VECodeRulesSummary codeRulesSummary)
        {
            string seriviePieChatData = string.Empty;
            StringBuilder sbSeriviePieChatData = new StringBuilder(512);

            // Enumeration order sets slice order; with no entries the script gets an empty array.
            foreach (Talmerex.VisualExpert.Engine.API.VECodeRuleDetails details in codeRulesSummary.CodeRuleIssuesBySeverity.Values)
            {
                if (sbSeriviePieChatData.Length > 0)
                {
                    sbSeriviePieChatData.Append(",");
                }

                // The key veRuleImpactLevel must match the argumentField in the returned script,
                // or the slices lose their names.
                sbSeriviePieChatData.Append("{ veRuleImpactLevel:");
                sbSeriviePieChatData.Append("'");
                sbSeriviePieChatData.Append(details.ItemName);
                sbSeriviePieChatData.Append("'");
                sbSeriviePieChatData.Append(", number:");
                sbSeriviePieChatData.Append(details.ItemValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
                sbSeriviePieChatData.Append("}");
            }

            seriviePieChatData = sbSeriviePieChatData.ToString();

            // The severity palette holds five colours; the shared settings are copied by $.extend
            // before the data source is attached.
            return $@"
                var severityPlalettes = ['#7B5685', '#7E7CAD', '#A13D73', '#EEACC5', '#B96F97'];

                var commonSeveritySettings = {{
                palette: severityPlalettes,
                resolveLabelOverlapping: 'shift',
                legend: {{
                    visible: false
                }},
                tooltip: {{
                    enabled: true,
                    customizeTooltip: function (arg) {{
                        return {{
                            text: arg.argumentText + '<br/> <br/>' + arg.value
                        }};
                    }}
                }},
                series: [{{
                    argumentField: 'veRuleImpactLevel',
                    valueField: 'number',
                    label: {{
                        visible: true,
                        connector: {{
                            visible: false
                        }},
                        format: 'fixedPoint',
                        font:
                        {{
                            size: 12,
                            weight: 'bold'
                        }},
                        position: 'columns',
                        textOverflow:'none',
                        customizeText: function (e) {{
                            return ConvertToThousandFormat(e.value);
                        }}
                    }}
                }}]
            }};

            var issueBySeverityData = [{seriviePieChatData}];

            $(""#divIssueBySeverity"").dxPieChart($.extend({{}}, commonSeveritySettings, {{
                dataSource: {{
                    store: issueBySeverityData
                }}
            }}));

            ";
        }
    }
}
