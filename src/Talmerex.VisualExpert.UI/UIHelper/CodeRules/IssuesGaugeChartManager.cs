/*
 * Builds JavaScript for three circular gauges: an issues score gauge, a technical debt gauge and a
 * remediation cost gauge. Each method asks the summary for a GaugeData and inserts its numbers,
 * formatted with InvariantCulture, into a dxCircularGauge call. It also inserts the preformatted
 * Ranges and GaugeDisplaylabelRanges text as array contents. Tick labels are rewritten on the page
 * by setGaugeIssueRanges from that label array, so that function must exist where the script runs.
 * The issues gauge takes its needle value and tooltip from CalculateFinalScore, while the two cost
 * gauges take both from GaugeData.
 */
using Talmerex.VisualExpert.Engine.API;


namespace Talmerex.VisualExpert.UI.UIHelper.CodeRules
{
    public class IssuesGaugeChartManager
    {
        /// <summary>
        /// Produces exactly the same script as GenerateGaugeIssueChart, from the same two summary
        /// calls.
        /// </summary>
        public static string GenerateGaugeIssueChartOLD(VECodeRulesSummary codeRulesSummary)
        {
            // Ranges and GaugeDisplaylabelRanges are placed as raw text inside [ ], so they must
            // already be comma-separated JavaScript literals.
            GaugeData gaugeData = codeRulesSummary.CalculateIssuesGaugeData();
            // One final score feeds both the needle position and the tooltip text.
            decimal finalScore = codeRulesSummary.CalculateFinalScore();

            // The tooltip puts finalScore inside quotes with default formatting, which only
            // affects the displayed text. The value field must use InvariantCulture to stay a
            // JavaScript number. The four-colour palette is the reverse of the order used by the
            // two cost gauges.
            return $@"

            var issueByTypeGaugeRanges = [{gaugeData.GaugeDisplaylabelRanges}];

            $(""#gaugeIssue"").dxCircularGauge({{
                scale: {{
                    startValue: {gaugeData.StartValue.ToString(System.Globalization.CultureInfo.InvariantCulture)},
                    endValue: {gaugeData.EndValue.ToString(System.Globalization.CultureInfo.InvariantCulture)},
                    tickInterval: {gaugeData.TickInterval.ToString(System.Globalization.CultureInfo.InvariantCulture)},
                    label: {{
                        useRangeColors: false,
                        customizeText: function (e) {{
                            return setGaugeIssueRanges(issueByTypeGaugeRanges, e.value);
                        }},
                        font:
                        {{
                            color: ""#757575""
                        }}
                    }}
                }},
                rangeContainer: {{
                    palette: ['#C64F6C', '#F5BB5A', '#B6D6BB', '#69AD75'],
                    ranges: [{gaugeData.Ranges}]
                }},
                valueIndicator: {{
                    type: 'twoColorNeedle',
                    color: 'none',
                    secondFraction: 0.16,
                    secondColor: '#335899'
                }},
                'export': {{
                    enabled: false
                }},
                tooltip: {{
                    enabled: true,
                    zIndex: 1,
                    customizeTooltip: function (arg) {{
                        return {{
                            text: '{finalScore}'
                        }};
                    }}
                }},
                value: {finalScore.ToString(System.Globalization.CultureInfo.InvariantCulture)}
            }});

            ";
        }

        /// <summary>
        /// Draws the issues gauge into "#gaugeIssue". The scale bounds and tick step come from
        /// CalculateIssuesGaugeData, and the needle comes from CalculateFinalScore.
        /// </summary>
        public static string GenerateGaugeIssueChart(VECodeRulesSummary codeRulesSummary)
        {
            // The label ranges string becomes issueByTypeGaugeRanges, which customizeText passes
            // to setGaugeIssueRanges with each tick value.
            GaugeData gaugeData = codeRulesSummary.CalculateIssuesGaugeData();
            // The score is used twice in the script, quoted as tooltip text and unquoted as the
            // gauge value.
            decimal finalScore = codeRulesSummary.CalculateFinalScore();

            // The twoColorNeedle with color 'none' draws only the second, coloured part of the
            // needle; secondFraction 0.16 sets that part's share of the needle length.
            return $@"

            var issueByTypeGaugeRanges = [{gaugeData.GaugeDisplaylabelRanges}];

            $(""#gaugeIssue"").dxCircularGauge({{
                scale: {{
                    startValue: {gaugeData.StartValue.ToString(System.Globalization.CultureInfo.InvariantCulture)},
                    endValue: {gaugeData.EndValue.ToString(System.Globalization.CultureInfo.InvariantCulture)},
                    tickInterval: {gaugeData.TickInterval.ToString(System.Globalization.CultureInfo.InvariantCulture)},
                    label: {{
                        useRangeColors: false,
                        customizeText: function (e) {{
                            return setGaugeIssueRanges(issueByTypeGaugeRanges, e.value);
                        }},
                        font:
                        {{
                            color: ""#757575""
                        }}
                    }}
                }},
                rangeContainer: {{
                    palette: ['#C64F6C', '#F5BB5A', '#B6D6BB', '#69AD75'],
                    ranges: [{gaugeData.Ranges}]
                }},
                valueIndicator: {{
                    type: 'twoColorNeedle',
                    color: 'none',
                    secondFraction: 0.16,
                    secondColor: '#335899'
                }},
                'export': {{
                    enabled: false
                }},
                tooltip: {{
                    enabled: true,
                    zIndex: 1,
                    customizeTooltip: function (arg) {{
                        return {{
                            text: '{finalScore}'
                        }};
                    }}
                }},
                value: {finalScore.ToString(System.Globalization.CultureInfo.InvariantCulture)}
            }});

            ";
        }

        /// <summary>
        /// Draws the technical debt gauge into "#gaugeTechnicalDebt" from
        /// CalculateTechnicalDebtGaugeData. Here the needle value and tooltip both come from
        /// GaugeData instead of a separate score call.
        /// </summary>
        public static string GenerateGaugeTechnicalDebt(VECodeRulesSummary codeRulesSummary)
        {
            // GaugeData.Value sets the needle position, and DisplayTooltipValue is inserted as
            // quoted tooltip text.
            GaugeData gaugeData = codeRulesSummary.CalculateTechnicalDebtGaugeData();

            // The page variable is named techDeptGaugeRanges, and customizeText must reference
            // that exact name. The palette runs in the opposite order to the issues gauge.
            return $@"

            var techDeptGaugeRanges = [{gaugeData.GaugeDisplaylabelRanges}];

            $(""#gaugeTechnicalDebt"").dxCircularGauge({{
                            scale: {{
                                startValue: {gaugeData.StartValue.ToString(System.Globalization.CultureInfo.InvariantCulture)},
                                endValue: {gaugeData.EndValue.ToString(System.Globalization.CultureInfo.InvariantCulture)},
                                tickInterval: {gaugeData.TickInterval.ToString(System.Globalization.CultureInfo.InvariantCulture)},
                                label: {{
                                    useRangeColors: false,
                                    customizeText: function (e) {{
                                       return setGaugeIssueRanges(techDeptGaugeRanges, e.value);
                                    }},
                                    font:
                                    {{
                                        color: ""#757575""
                                    }}
                                }}
                            }},
                            rangeContainer: {{
                               palette: ['#69AD75', '#B6D6BB', '#F5BB5A', '#C64F6C'],
                                ranges: [{gaugeData.Ranges}]
                            }},
                            valueIndicator: {{
                                type: ""rectangleNeedle"",
                                color: ""#626669"",
                                offset: 3
                            }},
                            ""export"": {{
                                enabled: false
                            }},
                            tooltip: {{
                                enabled: true,
                            customizeTooltip: function (arg) {{
						        return {{
						        text: '{gaugeData.DisplayTooltipValue}'
						        }};
					}}
                            }},
                            value: {gaugeData.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}
                        }});
            ";
        }

        /// <summary>
        /// Draws the remediation cost gauge into "#gaugeRemediationCost" from
        /// CalculateRemediationGaugeData, with the same layout as the technical debt gauge.
        /// </summary>
        public static string GenerateGaugeRemediationCost(VECodeRulesSummary codeRulesSummary)
        {
            // All gauge inputs here, including the needle value and tooltip, come from this one
            // GaugeData.
            GaugeData gaugeData = codeRulesSummary.CalculateRemediationGaugeData();

            // remediationCostGaugeRanges feeds setGaugeIssueRanges for tick labels. Value uses
            // InvariantCulture so the gauge receives a numeric literal.
            return $@"

            var remediationCostGaugeRanges = [{gaugeData.GaugeDisplaylabelRanges}];

            $(""#gaugeRemediationCost"").dxCircularGauge({{
                scale: {{
                    startValue: {gaugeData.StartValue.ToString(System.Globalization.CultureInfo.InvariantCulture)},
                    endValue: {gaugeData.EndValue.ToString(System.Globalization.CultureInfo.InvariantCulture)},
                    tickInterval: {gaugeData.TickInterval.ToString(System.Globalization.CultureInfo.InvariantCulture)},
                    label: {{
                        useRangeColors: false,
                        customizeText: function (e) {{
                            return setGaugeIssueRanges(remediationCostGaugeRanges, e.value);
                        }},
                        font:
                        {{
                            color: ""#757575""
                        }}
                    }}
                }},
                rangeContainer: {{
                    palette: ['#69AD75', '#B6D6BB', '#F5BB5A', '#C64F6C'],
                    ranges: [{gaugeData.Ranges}]
                }},
                valueIndicator: {{
                    type: ""rectangleNeedle"",
                    color: ""#626669"",
                    offset: 3
                }},
                ""export"": {{
                    enabled: false
                }},
                tooltip: {{
                    enabled: true,
                    customizeTooltip: function (arg) {{
						return {{
						text: '{gaugeData.DisplayTooltipValue}'
						}};
					}}
                }},
                value: {gaugeData.Value.ToString(System.Globalization.CultureInfo.InvariantCulture)}
            }});
        ";
        }
    }
}
