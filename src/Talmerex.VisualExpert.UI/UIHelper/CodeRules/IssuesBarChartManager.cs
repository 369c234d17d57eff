/*
 * Produces JavaScript for two horizontal bar charts of cost per analysis, one for technical debt
 * and one for remediation cost. Each public method walks one dictionary of VECodeRuleDetails from
 * the summary and writes each entry as a { veRuleCost, minutes } literal. The list is then
 * embedded in an interpolated script. That script appends one converted text line per entry to a
 * summary element, in the original order, and gives a reversed copy of the same array to a
 * dxChart. The two methods differ in the source dictionary, the variable names, the element ids,
 * and one axis setting. The page must already define convertToDays and convertToDaysWithDecimal.
 */
using Talmerex.VisualExpert.Engine.API;
using System.Text;


namespace Talmerex.VisualExpert.UI.UIHelper.CodeRules
{
    public class IssuesBarChartManager
    {
        /// <summary>
        /// Builds the technical debt script from CodeRuleIssuesByAnalysisTechDebt; the summary list
        /// goes into "#technicalCostSummary" and the chart into "#barTechnicalDebt".
        /// </summary>
        public static string GenerateTechnicalDebtBarChart(VECodeRulesSummary codeRulesSummary)
        {
            string technicalDebtData = string.Empty;

            // 512 is only the starting capacity; the builder grows as needed for any number of
            // entries.
            StringBuilder sbTechnicalDebtData = new StringBuilder(512);

            // The dictionary's enumeration order fixes the order of both the summary lines and the
            // bars. An empty dictionary yields an empty array, so the script adds no summary lines
            // and draws no bars.
            foreach (VECodeRuleDetails details in codeRulesSummary.CodeRuleIssuesByAnalysisTechDebt.Values)
            {
                // A comma goes before every entry except the first, so there is no trailing comma;
                // three entries give "{a},{b},{c}".
                if (sbTechnicalDebtData.Length > 0)
                {
                    sbTechnicalDebtData.Append(",");
                }

                sbTechnicalDebtData.Append("{ veRuleCost:");
                sbTechnicalDebtData.Append("'");
                // ItemName becomes the bar's argument label and is written between single quotes.
                sbTechnicalDebtData.Append(details.ItemName);
                sbTechnicalDebtData.Append("'");
                sbTechnicalDebtData.Append(", minutes:");
                // InvariantCulture keeps minutes as a JavaScript number with a '.' separator
                // whatever the server culture is.
                sbTechnicalDebtData.Append(details.ItemValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
                sbTechnicalDebtData.Append("}");
            }

            technicalDebtData = sbTechnicalDebtData.ToString();

            // slice() copies the array before reverse(), because reverse() works in place; without
            // the copy, the $.each loop would list the summary lines in reversed order. The
            // summary shows convertToDays(minutes) for each entry, and the tooltip shows
            // convertToDaysWithDecimal of the hovered bar's minutes. The 'minutes' and
            // 'veRuleCost' field names in the data literals must match valueField and
            // argumentField here.
            return $@"
            var technicalDebtData = [
                {technicalDebtData}
            ];

            var technicalDebtDataReverse = technicalDebtData.slice().reverse();

            $.each(technicalDebtData, function (key, value) {{
                $(""#technicalCostSummary"").append(""<div class='marginTopBottom10'>"" + convertToDays(value.minutes) + ""</div>"");
            }});


            $(""#barTechnicalDebt"").dxChart({{
                dataSource: technicalDebtDataReverse,
                palette: ['#B96F97', '#EEACC5', '#A13D73', '#7E7CAD', '#7B5685'],
                'export': {{
                    enabled: false
                }},
                rotated: true,
                tooltip: {{
                    enabled: true,
                    customizeTooltip: function (arg) {{
                        return {{
                            text: convertToDaysWithDecimal(arg.value)
                        }};
                    }}
                }},
                commonSeriesSettings: {{
                    type: 'bar',
                    valueField: 'minutes',
                    argumentField: 'veRuleCost',
                    ignoreEmptyPoints: true,
                    barWidth: 20,
                    barPadding: 0,
                    label: {{
                        visible: false
                    }}
                }},
                commonAxisSettings: {{
                    grid: {{
                        visible: false
                    }}
                }},
                valueAxis: {{
                    tick: {{ visible: false }},
                    label: {{
                        visible: false
                    }},
                    visible: false
                }},
                argumentAxis: {{
                    tick: {{ visible: false }},
                    label: {{
                        visible: true,
                        alignment: 'left',
                    }},
                    visible: true
                }},
                legend: {{
                    visible: false
                }},
                seriesTemplate: {{
                    nameField: 'veRuleCost'
                }}
            }});
            ";
        }

        /// <summary>
        /// Builds the same kind of script from CodeRuleIssuesByAnalysisRemediationCost, targeting
        /// "#remediationCostSummary" and "#barRemediationCost"; unlike the technical debt chart,
        /// commonAxisSettings here also sets visible to false.
        /// </summary>
        public static string GenerateRemediationCostBarChart(VECodeRulesSummary codeRulesSummary)
        {
            string remediationCostData = string.Empty;

            StringBuilder sbRemediationCostData = new StringBuilder(512);

            // Enumeration order sets both the summary order and the bar order; an empty dictionary
            // yields an empty data array.
            foreach (VECodeRuleDetails details in codeRulesSummary.CodeRuleIssuesByAnalysisRemediationCost.Values)
            {
                // The leading comma is skipped for the first entry, which keeps the array literal
                // free of a trailing comma.
                if (sbRemediationCostData.Length > 0)
                {
                    sbRemediationCostData.Append(",");
                }

                sbRemediationCostData.Append("{ veRuleCost:");
                sbRemediationCostData.Append("'");
                sbRemediationCostData.Append(details.ItemName);
                sbRemediationCostData.Append("'");
                sbRemediationCostData.Append(", minutes:");
                // Invariant formatting keeps the value a valid JavaScript number.
                sbRemediationCostData.Append(details.ItemValue.ToString(System.Globalization.CultureInfo.InvariantCulture));
                sbRemediationCostData.Append("}");
            }

            remediationCostData = sbRemediationCostData.ToString();

            // The chart receives the reversed copy while the $.each loop keeps the original order,
            // the same as in the technical debt script.
            return $@"
                                var remediationCostData = [
                                    {remediationCostData}
                                ];

                                var remediationCostDataReverse = remediationCostData.slice().reverse();

                                $.each(remediationCostData, function (key, value) {{
                                    $(""#remediationCostSummary"").append(""<div class='marginTopBottom10'>"" + convertToDays(value.minutes) + ""</div>"");
                                }});

                                $(""#barRemediationCost"").dxChart({{
                                    dataSource: remediationCostDataReverse,
                                    palette: ['#B96F97', '#EEACC5', '#A13D73', '#7E7CAD', '#7B5685'],
                                    'export': {{
                                        enabled: false
                                    }},
                                    rotated: true,
                                    tooltip: {{
                                        enabled: true,
                                        customizeTooltip: function (arg) {{
                                            return {{
                                                text: convertToDaysWithDecimal(arg.value)
                                            }};
                                        }}
                                    }},
                                    commonSeriesSettings: {{
                                        type: 'bar',
                                        valueField: 'minutes',
                                        argumentField: 'veRuleCost',
                                        ignoreEmptyPoints: true,
                                        barWidth: 20,
                                        barPadding: 0,
                                        label: {{
                                            visible: false
                                        }}
                                    }},
                                    commonAxisSettings: {{
                                        grid: {{
                                            visible: false
                                        }},
                                        visible: false
                                    }},
                                    valueAxis: {{
                                        tick: {{ visible: false }},
                                        label: {{
                                            visible: false
                                        }},
                                        visible: false
                                    }},
                                    argumentAxis: {{
                                        tick: {{ visible: false }},
                                        label: {{
                                            visible: true,
                                            alignment: 'left',
                                        }},
                                        visible: true
                                    }},
                                    legend: {{
                                        visible: false
                                    }},
                                    seriesTemplate: {{
                                        nameField: 'veRuleCost'
                                    }}
                                }});
                    ";
        }
    }
}
