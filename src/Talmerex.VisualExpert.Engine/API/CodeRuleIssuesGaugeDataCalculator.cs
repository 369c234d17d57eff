/*
 * Produces gauge data for the issue count in two forms. Calculate puts the raw TotalIssues on a
 * fixed 0 to 100 scale with four bands 25 wide. CalculateOLD instead sizes four bands from the
 * line count and the shared per-10,000-line issue limits, interpolates the count onto four equal
 * ticks, and labels those ticks 0, 25, 50, 75 and 100. Both build the same comma-separated range
 * string and position-to-label map, and neither sets RangeValues or RangeDisplayValues, so those
 * stay null.
 */
using Talmerex.VisualExpert.Common.Model;
using System;
using System.Text;

namespace Talmerex.VisualExpert.Engine.API
{
    public class CodeRuleIssuesGaugeDataCalculator 
    {
        public static GaugeData CalculateOLD(VECodeRulesSummary summary)
        {
            GaugeData result = new GaugeData();

            // Project size
            int totalLines = summary.TotalLines;
            // An empty project counts as one 10,000-line unit, so the band tops scale from a
            // nonzero size.
            decimal projectSizeByTenThousand = Decimal.Divide(totalLines, 10000);
            if (projectSizeByTenThousand == 0)
                projectSizeByTenThousand = 1;

            // De vert à jaune
            decimal categoryAIssuesPerTenThousands = projectSizeByTenThousand * CodeRulesDataExtensions.CategoryAIssuesPerBaseLines;
            // De jaune à orange
            decimal categoryBIssuesPerTenThousands = projectSizeByTenThousand * CodeRulesDataExtensions.CategoryBIssuesPerBaseLines;
            // De orange à rouge
            decimal categoryCIssuesPerTenThousands = projectSizeByTenThousand * CodeRulesDataExtensions.CategoryCIssuesPerBaseLines;
            // Limite
            decimal categoryDIssuesPerTenThousands = projectSizeByTenThousand * CodeRulesDataExtensions.CategoryDIssuesPerBaseLines;

            // Nombre total issues / 4
            decimal tickInterval = Decimal.Divide(categoryDIssuesPerTenThousands, 4);
            result.TickInterval = tickInterval;
            bool overRange = false;
            if (summary.TotalIssues <= categoryAIssuesPerTenThousands)
            {
                // With the shared limits the first band's top is 0, so only zero issues land here;
                // the zero test keeps the division defined and places them at 0.
                result.Value = categoryAIssuesPerTenThousands == 0 ? 0 : tickInterval * summary.TotalIssues / categoryAIssuesPerTenThousands;
            }
            else if (summary.TotalIssues <= categoryBIssuesPerTenThousands)
            {
                decimal diff = summary.TotalIssues - categoryAIssuesPerTenThousands;
                result.Value = tickInterval + tickInterval * diff / (categoryBIssuesPerTenThousands - categoryAIssuesPerTenThousands);
            }
            else if (summary.TotalIssues <= categoryCIssuesPerTenThousands)
            {
                decimal diff = summary.TotalIssues - categoryBIssuesPerTenThousands;
                result.Value = tickInterval * 2 + tickInterval * diff / (categoryCIssuesPerTenThousands - categoryBIssuesPerTenThousands);
            }
            else if (summary.TotalIssues <= categoryDIssuesPerTenThousands)
            {
                // Example with 42,000 lines and 10 issues: diff is 10 - 8.4 = 1.6, and Value is
                // 12.6 + 4.2 * 1.6 / 8.4 = 13.4.
                decimal diff = summary.TotalIssues - categoryCIssuesPerTenThousands;
                result.Value = tickInterval * 3 + tickInterval * diff / (categoryDIssuesPerTenThousands - categoryCIssuesPerTenThousands);
            }
            else
            {
                overRange = true;

                // Too many issues pin the needle at the last band top, which equals four ticks.
                result.Value = categoryDIssuesPerTenThousands;
            }

            result.DisplayTooltipValue = summary.TotalIssues;

            result.StartValue = Decimal.Zero;
            result.EndValue = categoryDIssuesPerTenThousands;
            StringBuilder stringBuilder = new StringBuilder(512);
            StringBuilder gaugentStringBuilder = new StringBuilder(512);
            decimal EndMaxValue = overRange ? summary.TotalIssues : categoryDIssuesPerTenThousands;

            string[] rangeValueStrings = new string[] { result.StartValue.ToString(),
                tickInterval.NormalizeString(),
                 (tickInterval * 2).NormalizeString(),
                 (tickInterval * 3).NormalizeString(),
                 (tickInterval * 4).NormalizeString()  };

            // Labels are fixed percentages of the scale, not issue counts, so the tick at 4.2
            // reads 25.
            string[] rangeValueDisplayStrings = new string[] { "0", "25", "50", "75", "100" };

            var startValue = "0";
            rangeValueStrings[0] = startValue;
            for (int index = 1; index <= 4; index++)
            {
                if (stringBuilder.Length > 0)
                {
                    stringBuilder.Append(",");
                }
                var endValue = rangeValueStrings[index];
                stringBuilder.Append("{");
                stringBuilder.Append(string.Format("startValue: {0}, endValue: {1}", startValue, endValue));
                stringBuilder.Append("}");
                startValue = endValue;
            }
            result.Ranges = stringBuilder.ToString();

            gaugentStringBuilder.Append("{");
            for (var valueIndex = 0; valueIndex < rangeValueStrings.Length; valueIndex++)
            {
                if (gaugentStringBuilder.Length > 1)
                {
                    gaugentStringBuilder.Append(",");
                }
                gaugentStringBuilder.Append(string.Format("'{0}':'{1}'", rangeValueStrings[valueIndex], rangeValueDisplayStrings[valueIndex]));
            }
            gaugentStringBuilder.Append("}");
            result.GaugeDisplaylabelRanges = gaugentStringBuilder.ToString();

            return result;
        }

        /// <summary>
        /// Value is the issue count as is, neither scaled nor capped, so a count above 100 lies
        /// beyond EndValue.
        /// </summary>
        public static GaugeData Calculate(VECodeRulesSummary summary)
        {
            GaugeData result = new GaugeData();

            result.TickInterval = 25;
            result.Value = summary.TotalIssues;

            result.DisplayTooltipValue = summary.TotalIssues;

            result.StartValue = Decimal.Zero;
            result.EndValue = 100;
            StringBuilder stringBuilder = new StringBuilder(512);
            StringBuilder gaugentStringBuilder = new StringBuilder(512);

            // Positions and labels are the same fixed strings, giving Ranges of {startValue: 0,
            // endValue: 25},{startValue: 25, endValue: 50} and so on up to 100.
            string[] rangeValueStrings = new string[] { "0", "25", "50", "75", "100" };

            string[] rangeValueDisplayStrings = new string[] { "0", "25", "50", "75", "100" };

            var startValue = "0";
            rangeValueStrings[0] = startValue;
            for (int index = 1; index <= 4; index++)
            {
                if (stringBuilder.Length > 0)
                {
                    stringBuilder.Append(",");
                }
                var endValue = rangeValueStrings[index];
                stringBuilder.Append("{");
                stringBuilder.Append(string.Format("startValue: {0}, endValue: {1}", startValue, endValue));
                stringBuilder.Append("}");
                startValue = endValue;
            }
            result.Ranges = stringBuilder.ToString();

            gaugentStringBuilder.Append("{");
            // The map reads {'0':'0','25':'25','50':'50','75':'75','100':'100'}; the length test
            // above 1 skips the comma before the first pair, since the opening brace is already in
            // the builder.
            for (var valueIndex = 0; valueIndex < rangeValueStrings.Length; valueIndex++)
            {
                if (gaugentStringBuilder.Length > 1)
                {
                    gaugentStringBuilder.Append(",");
                }
                gaugentStringBuilder.Append(string.Format("'{0}':'{1}'", rangeValueStrings[valueIndex], rangeValueDisplayStrings[valueIndex]));
            }
            gaugentStringBuilder.Append("}");
            result.GaugeDisplaylabelRanges = gaugentStringBuilder.ToString();

            return result;
        }
    }
}
