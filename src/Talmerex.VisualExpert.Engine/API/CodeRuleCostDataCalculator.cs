/*
 * Converts a man-day cost into readings for a four-band gauge whose bands grow with project size.
 * Calculate sizes the bands from the line count and places the cost on a scale of four equal ticks
 * by interpolating inside the band that holds it. It then builds the range and label strings for
 * the gauge. The two public wrappers first turn a summary's remediation or technical-debt minutes
 * into man-days and pass them in. Tick positions are evenly spaced while their labels show the
 * uneven band tops, so the needle moves piecewise-linearly.
 */
using Talmerex.VisualExpert.Common.Model;
using System;
using System.Collections.Generic;
using System.Text;

namespace Talmerex.VisualExpert.Engine.API
{
    public class CodeRuleCostDataCalculator
    {
        /// <summary>
        /// Man-days allowed per 10,000 lines at the top of each band; with 42,000 lines the tops
        /// are 12.6, 21, 42 and 84.
        /// </summary>
        private const int CategoryACostPerBaseLines = 3;
        private const int CategoryBCostPerBaseLines = 5;
        private const int CategoryCCostPerBaseLines = 10;
        private const int CategoryDCostPerBaseLines = 20;

        public static GaugeData Calculate(VECodeRulesSummary summary, decimal manPerDays)
        {
            GaugeData result = new GaugeData();

            // Project size
            int totalLines = summary.TotalLines;
            decimal projectSizeByTenThousand = Decimal.Divide(totalLines, 10000);
            // An empty project counts as one 10,000-line unit, so no band top is zero and the
            // divisions below stay defined.
            if (projectSizeByTenThousand == 0)
                projectSizeByTenThousand = 1;

            // De vert à jaune
            decimal categoryACost = projectSizeByTenThousand * CategoryACostPerBaseLines;
            // De jaune à orange
            decimal categoryBCost = projectSizeByTenThousand * CategoryBCostPerBaseLines;
            // De orange à rouge
            decimal categoryCCost = projectSizeByTenThousand * CategoryCCostPerBaseLines;
            // Limite
            decimal categoryDCost = projectSizeByTenThousand * CategoryDCostPerBaseLines;

            // Nombre total issues / 4
            decimal tickInterval = Decimal.Divide(categoryDCost, 4);
            result.TickInterval = tickInterval;
            bool overRange = false;
            // Each branch starts from the tick of the band's lower end and adds the share of that
            // band already used, so band tops fall exactly on ticks 1 to 4.
            if (manPerDays <= categoryACost)
            {
                result.Value = tickInterval * manPerDays / categoryACost;
            }
            else if (manPerDays <= categoryBCost)
            {
                decimal diff = manPerDays - categoryACost;
                result.Value = tickInterval + tickInterval * diff / (categoryBCost - categoryACost);
            }
            else if (manPerDays <= categoryCCost)
            {
                // Example with 42,000 lines and 30 man-days: diff is 30 - 21 = 9, and Value is 42
                // + 21 * 9 / 21 = 51.
                decimal diff = manPerDays - categoryBCost;
                result.Value = tickInterval * 2 + tickInterval * diff / (categoryCCost - categoryBCost);
            }
            else if (manPerDays <= categoryDCost)
            {
                decimal diff = manPerDays - categoryCCost;
                result.Value = tickInterval * 3 + tickInterval * diff / (categoryDCost - categoryCCost);
            }
            else
            {
                // The needle stops at the gauge end, since categoryDCost equals four ticks.
                overRange = true;
                result.Value = categoryDCost;
            }

            result.DisplayTooltipValue = manPerDays;


            result.StartValue = Decimal.Zero;
            result.EndValue = categoryDCost;
            StringBuilder stringBuilder = new StringBuilder(512);
            StringBuilder gaugentStringBuilder = new StringBuilder(512);
            decimal EndMaxValue = overRange ? manPerDays : categoryDCost;

            // Positions use invariant culture with trailing zeros removed, because they go into
            // comma-separated strings; with 42,000 lines they are 0, 21, 42, 63 and 84.
            string[] rangeValueStrings = new string[] { result.StartValue.ToString(),
                tickInterval.NormalizeString(),
                 (tickInterval * 2).NormalizeString(),
                 (tickInterval * 3).NormalizeString(),
                 (tickInterval * 4).NormalizeString()  };

            // Labels show the band tops rounded to whole days, or the actual cost at the end when
            // over range; with 42,000 lines they read 0, 13, 21, 42 and 84.
            string[] rangeValueDisplayStrings = new string[] { Math.Round(result.StartValue, 0).ToString(),
                Math.Round(categoryACost,0).ConvertToThousandFormatWithCulture(),
                Math.Round(categoryBCost, 0).ConvertToThousandFormatWithCulture(),
                Math.Round(categoryCCost, 0).ConvertToThousandFormatWithCulture(),
                Math.Round(EndMaxValue, 0).ConvertToThousandFormatWithCulture() };

            var startValue = "0";
            rangeValueStrings[0] = startValue;
            result.RangeValues = new List<string>();
            result.RangeValues.Add("0");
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
                result.RangeValues.Add(endValue);
                startValue = endValue;
            }
            result.Ranges = stringBuilder.ToString();

            result.RangeDisplayValues = new List<string>();
            gaugentStringBuilder.Append("{");
            // Length above 1 skips the comma before the first pair, because the opening brace is
            // already in the builder.
            for (var valueIndex = 0; valueIndex < rangeValueStrings.Length; valueIndex++)
            {
                if (gaugentStringBuilder.Length > 1)
                {
                    gaugentStringBuilder.Append(",");
                }
                gaugentStringBuilder.Append(string.Format("'{0}':'{1}'", rangeValueStrings[valueIndex], rangeValueDisplayStrings[valueIndex]));
                result.RangeDisplayValues.Add(rangeValueDisplayStrings[valueIndex]);
            }
            gaugentStringBuilder.Append("}");
            result.GaugeDisplaylabelRanges = gaugentStringBuilder.ToString();

            return result;
        }

        /// <summary>
        /// Minutes become man-days at 480 per day, rounded to one decimal, before the gauge is
        /// sized.
        /// </summary>
        public static GaugeData CalculateRemediationCost(VECodeRulesSummary summary)
        {
            return Calculate(summary, CodeRulesDataExtensions.CalculateManPerDayCost(summary.TotalRemediationCostMinutes));
        }

        public static GaugeData CalculateTechDebtCost(VECodeRulesSummary summary)
        {
            return Calculate(summary, CodeRulesDataExtensions.CalculateManPerDayCost(summary.TotalTechDebtMinutes));
        }
    }
}
