/*
 * Holds the shared thresholds and helpers that turn a code-rules summary into grades, scores,
 * costs and display strings. Issue counts are judged per 10,000 lines: CalculateRating grades A to
 * E from that density, and the reliability, security and maintainability wrappers each feed it one
 * issue total, optionally returning a style name or brush for the grade. Other helpers test a rule
 * against a quality level, compute comment percentage and a 0 to 100 score, convert minutes to
 * 8-hour days, and shorten numbers with K or M. Many conversion helpers catch exceptions and
 * return 0 or "0".
 */
using System;
using System.Windows.Media;
using System.Globalization;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Tools;
using Talmerex.VisualExpert.Common.Tools;

namespace Talmerex.VisualExpert.Engine.API
{
    /// <summary>
    /// A set of extensions methods to calculate all Code Rules data.
    /// </summary>
    public static class CodeRulesDataExtensions
    {
        /// <summary>
        /// Inclusive upper bounds for the S and M results of CalculateProjectSize.
        /// </summary>
        public const int SmallProjectSize = 10000;
        public const int MediumProjectSize = 50000;
        /// <summary>
        /// Issues per 10,000 lines; the B, C and D values are the upper limits of those grades in
        /// CalculateRating and the band tops of the issue gauge.
        /// </summary>
        public const int CategoryAIssuesPerBaseLines = 00;
        public const int CategoryBIssuesPerBaseLines = 01;
        public const int CategoryCIssuesPerBaseLines = 02;
        public const int CategoryDIssuesPerBaseLines = 04;
        public const int CategoryEIssuesPerBaseLines = 06;
        public const int BaseLines = 10000;
        /// <summary>
        /// Decimal places kept by the rounding helpers, and the default for
        /// ConvertToMillionFormatWithCulture.
        /// </summary>
        public const int FractionalDigits = 1;
               
        /// <summary>
        /// Minutes in one man-day, that is 8 working hours of 60 minutes.
        /// </summary>
        public const int ManPerDaysMinutes = 480;
        public const int WorkingHours = 8;

        /// <summary>
        /// Issues per 10,000 lines at which CalculateFinalScore reaches 0.
        /// </summary>
        public const int BaseTotalScore100PercentCount = 120;
        
        /// <summary>
        /// Grades one issue total against the summary's line count.
        /// </summary>
        private static string CalculateStringFromIssues(VECodeRulesSummary codeRulesSummary, int issues)
        {
            return CalculateRating(codeRulesSummary.TotalLines, issues);
        }
        /// <summary>
        /// A quality level with Id 1 allows no issues; any other allows Level issues per 10,000
        /// lines, rounded down, so 42,000 lines at Level 2 gives floor(8.4) = 8. Any exception is
        /// logged and 0 is returned.
        /// </summary>
        public static int MaxAllowedIssues(int totalLines, VECodeReviewQualityLevel codeReviewQualityLevel)
        {
            var result = 0;
            try
            {
                if (codeReviewQualityLevel.Id != 1)
                {
                    result = (int)Math.Floor((double)totalLines * (double)codeReviewQualityLevel.Level / BaseLines);
                }
            }
            catch (System.Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }
            return result;
        }
        /// <summary>
        /// Id 1 passes only with zero active issues; other levels pass while issues per 10,000
        /// lines stay at or below Level. With 42,000 lines and Level 2, 8 issues give 1.90 and
        /// pass, 9 give 2.14 and fail. A logged exception yields false.
        /// </summary>
        public static bool IsRuleSucceed(int activeIssues, int totalLines, VECodeReviewQualityLevel codeReviewQualityLevel)
        {
            var result = false;
            try
            {
                if (codeReviewQualityLevel.Id == 1)
                {
                    result = (activeIssues == 0);
                }
                else
                {
                    double level = totalLines / Convert.ToDouble(BaseLines);
                    // Small projects keep a fractional level; only exactly zero lines is replaced,
                    // so an empty project is judged as if it had 10,000 lines.
                    if (level == 0)
                        level = 1;

                    double density = activeIssues / level;

                    result = density <= codeReviewQualityLevel.Level;
                }
            }
            catch (System.Exception ex)
            {
                VETraceHelper.WriteException(ex);
            }

            return result;
        }

        /// <summary>
        /// Only zero issues earn A; otherwise the density picks B up to 1, C up to 2, D up to 4 and
        /// E above. Example: 10 issues in 42,000 lines give 2.38, so D.
        /// </summary>
        public static string CalculateRating(int totalLines, int issues)
        {
            double level = totalLines / Convert.ToDouble(BaseLines);
            if (level == 0)
                level = 1;

            double IssuesPerBaseLines = issues / level;

            if (issues == 0)
            {
                return "A";
            }
            else if (IssuesPerBaseLines <= CategoryBIssuesPerBaseLines)
            {
                return "B";
            }
            else if (IssuesPerBaseLines <= CategoryCIssuesPerBaseLines)
            {
                return "C";
            }
            else if (IssuesPerBaseLines <= CategoryDIssuesPerBaseLines)
            {
                return "D";
            }
            else
            {
                return "E";
            }
        }

        /// <summary>
        /// Maps a grade to a style name; E and any other value get an empty string.
        /// </summary>
        private static string SetCircleBackgroundColor(string type)
        {
            switch (type)
            {
                case "A":
                    return "circleGreen";
                case "B":
                    return "circleLightGreen";
                case "C":
                    return "circleYellow";
                case "D":
                    return "circleRed";
                default:
                    return string.Empty;
            }
        }

        /// <summary>
        /// Builds a new brush on each call from a fixed hex colour per grade; an unrecognised grade
        /// gets the same colour as A.
        /// </summary>
        private static SolidColorBrush SetCircleBackgroundColorEx(string type)
        {
            switch (type)
            {
                case "A":
                    return new SolidColorBrush((Color)ColorConverter.ConvertFromString("#69AD75"));
                case "B":
                    return new SolidColorBrush((Color)ColorConverter.ConvertFromString("#B6D6BB"));
                case "C":
                    return new SolidColorBrush((Color)ColorConverter.ConvertFromString("#F5BB5A"));
                case "D":
                    return new SolidColorBrush((Color)ColorConverter.ConvertFromString("#C64F6C"));
                case "E":
                    return new SolidColorBrush((Color)ColorConverter.ConvertFromString("#FC3207"));
                default:
                    return new SolidColorBrush((Color)ColorConverter.ConvertFromString("#69AD75"));
            }
        }

        public static string CalculateReliability(VECodeRulesSummary codeRulesSummary)
        {
            string result = CalculateStringFromIssues(codeRulesSummary, codeRulesSummary.TotalReliabilityIssues);

            return result;
        }

        /// <summary>
        /// The overloads differ only by the out type: a string out gives a style name, a brush out
        /// (also usable as an extension) gives a brush; security and maintainability follow the
        /// same pattern.
        /// </summary>
        public static string CalculateReliability(VECodeRulesSummary codeRulesSummary, out string backgroundColor)
        {
            string result = CalculateReliability(codeRulesSummary);
            backgroundColor = SetCircleBackgroundColor(result);
            return result;
        }

        public static string CalculateReliability(this VECodeRulesSummary codeRulesSummary, out SolidColorBrush backgroundColor)
        {
            string result = CalculateReliability(codeRulesSummary);
            backgroundColor = SetCircleBackgroundColorEx(result);
            return result;
        }

        public static string CalculateSecurity(VECodeRulesSummary codeRulesSummary)
        {
            string result = CalculateStringFromIssues(codeRulesSummary, codeRulesSummary.TotalSecurityIssues);

            return result;
        }

        public static string CalculateSecurity(VECodeRulesSummary codeRulesSummary, out string backgroundColor)
        {
            string result = CalculateSecurity(codeRulesSummary);
            backgroundColor = SetCircleBackgroundColor(result);
            return result;
        }

        public static string CalculateSecurity(this VECodeRulesSummary codeRulesSummary, out SolidColorBrush backgroundColor)
        {
            string result = CalculateSecurity(codeRulesSummary);
            backgroundColor = SetCircleBackgroundColorEx(result);
            return result;
        }


        public static string CalculateMaintainablity(VECodeRulesSummary codeRulesSummary)
        {
            string result = CalculateStringFromIssues(codeRulesSummary, codeRulesSummary.TotalMaintainabilityIssues);

            return result;
        }

        public static string CalculateMaintainablity(VECodeRulesSummary codeRulesSummary, out string backgroundColor)
        {
            string result = CalculateMaintainablity(codeRulesSummary);
            backgroundColor = SetCircleBackgroundColor(result);
            return result;
        }

        public static string CalculateMaintainablity(this VECodeRulesSummary codeRulesSummary, out SolidColorBrush backgroundColor)
        {
            string result = CalculateMaintainablity(codeRulesSummary);
            backgroundColor = SetCircleBackgroundColorEx(result);
            return result;
        }

        /// <summary>
        /// Comments as a percent of lines with one decimal, so 9,786 comments in 42,000 lines give
        /// 23.3. With zero lines it returns 100 if there are any comments, else 0; an exception
        /// returns 0.
        /// </summary>
        public static decimal CalculateCommentPercentage(this VECodeRulesSummary codeRulesSummary)
        {
            try
            {
                if (codeRulesSummary.TotalLines == 0) return codeRulesSummary.TotalComments > 0 ? 100 : 0;
                if (codeRulesSummary.TotalComments == 0) return 0;
                return Math.Round(Decimal.Divide(100 * codeRulesSummary.TotalComments, codeRulesSummary.TotalLines), FractionalDigits);
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Starts at 100 and falls as weighted issues approach 120. Example: 30 issues in 20,000
        /// lines gives 30/2 = 15, which is 12.5 percent, so the score is 87.5.
        /// </summary>
        public static decimal CalculateFinalScore(this VECodeRulesSummary codeRulesSummary)
        {
            // An empty project scores 0, not 100.
            if(codeRulesSummary.TotalLines == 0)
            {
                return 0;
            }
            // The issue count is divided by project size here, giving issues per 10,000 lines.
            decimal proportionIssue = Decimal.Divide(BaseLines, codeRulesSummary.TotalLines);
            decimal totalScore = codeRulesSummary.TotalIssues * proportionIssue;
            decimal scoreResult;
            // Example: 92 issues in 42,000 lines give 21.90 per 10,000, then 21.90 * 100 / 120 =
            // 18.3 after rounding, so the score is 81.7; 120 or more per 10,000 lines scores 0.
            if ( totalScore >= BaseTotalScore100PercentCount)
            {
                scoreResult = 100;
            }
            else
            {
                scoreResult = Math.Round(Decimal.Divide(totalScore * 100 , BaseTotalScore100PercentCount), FractionalDigits);
            }

            var finalScore = 100 - scoreResult;
            if(finalScore < 0) finalScore = 0;
            return finalScore;

        }

        /// <summary>
        /// Values from -999 to 999 print as is, values above 1,000,000 in millions with M, the rest
        /// in thousands with K, one decimal, invariant culture. Rounding is to even, so 1,250 gives
        /// 1.2K; 1,000,000 itself gives 1000K, and large negatives always use K. The optional sign
        /// puts + before zero and positives only.
        /// </summary>
        public static string ConvertToThousandFormat(this int totalLines, bool needToSetSign = false)
        {
            try
            {
                string sign = string.Empty;
                if (needToSetSign) sign = totalLines >= 0 ? "+" : "";

                if (totalLines < 1000 && totalLines > -1000)
                {
                    return sign + totalLines.ToString("0.#", CultureInfo.InvariantCulture);
                }

                if (totalLines > 1000000)
                {
                    return sign + Math.Round(Decimal.Divide(totalLines, 1000000), FractionalDigits).ToString("0.#", CultureInfo.InvariantCulture) + "M";
                }

                return sign + Math.Round(Decimal.Divide(totalLines, 1000), FractionalDigits).ToString("0.#", CultureInfo.InvariantCulture) + "K";
            }
            catch
            {
                return "0";
            }
        }
        
        /// <summary>
        /// Same steps as ConvertToThousandFormat but with the current culture's decimal separator,
        /// so 1,500 may read 1,5K.
        /// </summary>
        public static string ConvertToThousandFormatWithCulture(this int totalLines, bool needToSetSign = false)
        {
            try
            {
                string sign = string.Empty;
                if (needToSetSign) sign = totalLines >= 0 ? "+" : "";
                
                if (totalLines < 1000 && totalLines > -1000)
                {
                    return sign + totalLines.ToString("0.#");
                }

                if (totalLines > 1000000)
                {
                    return sign + Math.Round(Decimal.Divide(totalLines, 1000000), FractionalDigits).ToString("0.#") + "M";
                }

                return sign + Math.Round(Decimal.Divide(totalLines, 1000), FractionalDigits).ToString("0.#") + "K";
            }
            catch
            {
                return "0";
            }
        }
        /// <summary>
        /// Dividing by one written with 28 decimal places returns the same value at the smallest
        /// scale, dropping trailing zeros, so 4.20 becomes 4.2.
        /// </summary>
        public static decimal Normalize(this decimal value)
        {
            return value / 1.0000000000000000000000000000m;
        }
        /// <summary>
        /// Invariant culture keeps a dot as separator, which matters because these strings sit
        /// inside comma-separated gauge ranges.
        /// </summary>
        public static string NormalizeString(this decimal value)
        {
            return value.Normalize().ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Rounds to at most one decimal and drops a trailing zero: 2.46 gives 2.5 and 3.0 gives 3.
        /// </summary>
        public static string DisplayOneDecimalPoint(this decimal value)
        {
            try
            {
                return value.ToString("0.#", CultureInfo.InvariantCulture);
            }
            catch
            {
                return "0";
            }
        }
        
        /// <summary>
        /// This decimal form has no M step, so 2,500,000 gives 2500K.
        /// </summary>
        public static string ConvertToThousandFormat(this decimal value)
        {
            try
            {
                if (value < 1000 && value > -1000) return value.ToString("0.#", CultureInfo.InvariantCulture);

                return (Math.Round(Decimal.Divide(value, 1000), FractionalDigits).ToString("0.#", CultureInfo.InvariantCulture)) + "K";
            }
            catch
            {
                return "0";
            }
        }
        
        /// <summary>
        /// Allows up to two decimals below 1,000, but thousands are rounded to one decimal first;
        /// uses the current culture.
        /// </summary>
        public static string ConvertToThousandFormatWithCulture(this decimal value)
        {
            try
            {
                if (value < 1000 && value > -1000) return value.ToString("0.##");

                return (Math.Round(Decimal.Divide(value, 1000), FractionalDigits).ToString("0.##")) + "K";
            }
            catch
            {
                return "0";
            }
        }
        
        public static string ConvertToDynamicFormatWithCulture<T>(T input, byte fractionalDigits = 1, bool needToSetSign = false, IFormatProvider culture = null) where T : struct, IConvertible
        {
            return VECommonHelper.ConvertToDynamicFormatWithCulture(input, fractionalDigits, needToSetSign, culture);
        }
        
        /// <summary>
        /// Always in millions: 2,345,678 with 2 digits gives 2.35M, and with 0 digits the format is
        /// "0", giving 2M.
        /// </summary>
        public static string ConvertToMillionFormatWithCulture(this long value, byte fractionalDigits = FractionalDigits)
        {
            try
            {
                string format = fractionalDigits > 0 ? "0." + new String('#', fractionalDigits) : "0";
                decimal roundValue = Math.Round(Decimal.Divide(value, 1000000), fractionalDigits);
                return roundValue.ToString(format) + "M";
            }
            catch
            {
                return "0";
            }
        }

        /// <summary>
        /// Example: 24,960 minutes give 52 man-days; 600 minutes give 1.25, rounded to even as 1.2.
        /// </summary>
        public static decimal CalculateManPerDayCost(this int totalMinutes)
        {
            try
            {
                return Math.Round(Decimal.Divide(totalMinutes, ManPerDaysMinutes), FractionalDigits);
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Bounds are inclusive: 10,000 lines is S, 50,000 is M and 50,001 is L.
        /// </summary>
        public static string CalculateProjectSize(this int totalLines)
        {
            if(totalLines <= SmallProjectSize)
            {
                return "S";
            }

            if(totalLines <= MediumProjectSize)
            {
                return "M";
            }
            
            return "L";
        }

        /// <summary>
        /// Minutes are cut to whole hours and hours to 8-hour days, dropping the rest: 600 minutes
        /// give 10 hours, shown as 1d 2h, and 59 minutes give 0d 0h. With the sign on, zero and
        /// positives get +.
        /// </summary>
        public static string ConvertToDays(this int totalMinutes, bool needSignBefore = true)
        {
            try
            {
                string sign = string.Empty;
                if (needSignBefore) sign = totalMinutes < 0 ? "-" : "+";
                decimal absTotalMinute = Convert.ToDecimal(Math.Abs(totalMinutes));

                decimal hours = Math.Floor(absTotalMinute / 60);

                decimal days = Math.Floor(hours / 8);
                hours = Math.Abs(hours % 8);
                
                return sign + days + "d " + hours + "h";
            }
            catch
            {
                return "0";
            }
        }

        /// <summary>
        /// Keeps partial hours, rounded to two decimals: 630 minutes give 10.5 hours, shown as 1d
        /// 2.5h. Only negatives get a sign.
        /// </summary>
        public static string ConvertToDaysRoundWithDecimal(this int totalMinutes)
        {
            try
            {
                string sign = totalMinutes < 0 ? "-" : "";
                decimal absTotalMinute = Convert.ToDecimal(Math.Abs(totalMinutes));

                decimal hours = absTotalMinute / 60;

                decimal days = Math.Floor(hours / 8);
                hours = Math.Abs(hours % 8);

                return sign + days + "d " + Math.Round(hours, 2) + "h";
            }
            catch
            {
                return "0";
            }
        }

        /// <summary>
        /// One suffix per last digit, indexed 0 to 9.
        /// </summary>
        private static string[] _numSuffixes =
   new string[] { "th", "st", "nd", "rd", "th", "th", "th", "th", "th", "th" };
        /// <summary>
        /// Returns only the suffix, not the number: 1 gives st and 22 gives nd, while 11 to 19 and
        /// 111 to 113 give th because last two digits from 11 to 19 force index 0.
        /// </summary>
        public static string NumberToOrdinal(this int n)
        {
            int m = n % 100;
            int offset = (m > 10 && m < 20) ? 0 : n % 10;
            return string.Format("{0}", _numSuffixes[offset]);
        }
    }
}
