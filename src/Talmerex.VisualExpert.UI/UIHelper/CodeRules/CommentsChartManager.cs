/*
 * Builds a JavaScript snippet that draws a two-slice doughnut chart of comment coverage.
 * GenerateCommentsChart gets the comment percentage from the summary once. GetCommentsData turns
 * that percentage into two object literals, and both the literals and the raw percentage are
 * spliced into a script that creates a dxPieChart on the "#commentsChart" element. The returned
 * text has to run on a page where jQuery, the chart widget and that element exist.
 */
using Talmerex.VisualExpert.Engine.API;
using System.Text;


namespace Talmerex.VisualExpert.UI.UIHelper.CodeRules
{
    public class CommentsChartManager
    {

        /// <summary>
        /// Returns two comma-joined literals, the remainder first and the percentage second; for 30
        /// it yields "{ comments:'comments', total:70},{ comments:'comments', total:30}". Both
        /// slices carry the same argument text, so they differ only by position in the array.
        /// </summary>
        private static string GetCommentsData(decimal commentsPercentage)
        {
            StringBuilder sbCommentsData = new StringBuilder(512);

            sbCommentsData.Append("{ comments:");
            sbCommentsData.Append("'");
            sbCommentsData.Append("comments");
            sbCommentsData.Append("'");
            sbCommentsData.Append(", total:");
            // InvariantCulture keeps a '.' decimal separator, so a value such as 12.5 stays a
            // valid JavaScript number under a culture that writes commas.
            sbCommentsData.Append((100 - commentsPercentage).ToString(System.Globalization.CultureInfo.InvariantCulture));
            sbCommentsData.Append("}");

            if (sbCommentsData.Length > 0)
            {
                // The comma separates the two literals inside the JavaScript array that wraps
                // them.
                sbCommentsData.Append(",");
            }

            sbCommentsData.Append("{ comments:");
            sbCommentsData.Append("'");
            sbCommentsData.Append("comments");
            sbCommentsData.Append("'");
            sbCommentsData.Append(", total:");
            sbCommentsData.Append(commentsPercentage.ToString(System.Globalization.CultureInfo.InvariantCulture));
            sbCommentsData.Append("}");

            return sbCommentsData.ToString();
        }

        public static string GenerateCommentsChart(VECodeRulesSummary codeRulesSummary)
        {
            string commentsData = string.Empty;

            // The percentage is computed once and reused for both the slices and the centre label,
            // so the two always agree.
            decimal commentsPercentage = codeRulesSummary.CalculateCommentPercentage();
            commentsData = GetCommentsData(commentsPercentage);

            // In this interpolated verbatim string, doubled braces become literal braces and
            // doubled quotes become quotes; only {commentsData} and {commentsPercentage} are
            // substituted. The centre template draws a white circle 6 units smaller than the inner
            // radius and writes the percentage on it.
            return $@"

                    var commentsData = [
                        {commentsData}
                    ];

                var commentsSettings = {{
                type: ""doughnut"",
                innerRadius: 1,
                legend: {{
                    visible: false
                }},
                series: [{{
                    argumentField: ""comments"",
                    valueField: ""total"",
                    label: {{
                        visible: false,
                        connector: {{
                            visible: false
                        }},

                    }}
                }}],
                centerTemplate: function (pieChart, container) {{
                    content = $('<svg><circle cx=""30"" cy=""30"" fill=""#fff"" r=""' + (pieChart.getInnerRadius() - 6) + '""></circle>' +
                        '<text text-anchor=""middle"" class=""circleText"" x=""30"" y=""35"" fill=""#333"">' +
                        '<tspan class=""piecharCenterText"">{commentsPercentage}%</tspan>' +
                        '</text></svg>');
                    container.appendChild(content.get(0));
                }}
            }};

            $(""#commentsChart"")
                .dxPieChart($.extend({{}}, commentsSettings, {{
                    palette: ['#CBD2ED', '#69AD75'],
                    dataSource: {{
                        store: commentsData,
                    }}
                }}));

            ";
        }
    }
}
