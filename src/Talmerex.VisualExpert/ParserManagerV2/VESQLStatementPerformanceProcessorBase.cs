/*
 * Static helpers shared by the performance processors. Checks on a parser location report which
 * kind of performance trace file it is, and only test whether the matching attribute holds a
 * non-empty value. Other helpers walk up the item tree to find the enclosing schema and cut an
 * item's upper-cased text out of file contents by index range. The last pair copies a Source's
 * timing figures onto SQL Server or PowerBuilder items as invariant-culture strings.
 */
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.ParserV2.Model;
using System;
using System.Globalization;

namespace Talmerex.VisualExpert.ParserManagerV2
{
    public abstract class VESQLStatementPerformanceProcessorBase
    {
        /// <summary>
        /// True when the location carries a non-empty database performance trace file attribute. A
        /// null or empty value means the location is ordinary source.
        /// </summary>
        internal static bool IsSQLPerformanceView(VESourceCodeParserLocation data)
        {
            string performanceView = data.GetValue<string>(VEAttributeType.Attribute_DatabasePerformanceTraceFile);
            return !string.IsNullOrEmpty(performanceView);
        }

        /// <summary>
        /// Same test as above, against the PL/SQL trace attribute.
        /// </summary>
        internal static bool IsPLSQLPerformanceFile(VESourceCodeParserLocation data)
        {
            string performanceView = data.GetValue<string>(VEAttributeType.Attribute_PLSQLDatabasePerformanceTraceFile);
            return !string.IsNullOrEmpty(performanceView);
        }

        /// <summary>
        /// Same test against the T-SQL trace attribute. A location may carry both this and the view
        /// attribute, and callers choose the order in which they test them.
        /// </summary>
        internal static bool IsTSQLPerformanceFile(VESourceCodeParserLocation data)
        {
            string performanceView = data.GetValue<string>(VEAttributeType.Attribute_TSQLDatabasePerformanceTraceFile);
            return !string.IsNullOrEmpty(performanceView);
        }

        internal static bool IsPBPerformanceFile(VESourceCodeParserLocation data)
        {
            // This reads the Separator attribute as a reader kind, not as separator text. Only the
            // PB performance kind counts as a PowerBuilder performance file.
            Common.PowerBuilder.PBTypeReader pbtr = data.GetValue<Common.PowerBuilder.PBTypeReader>(VEAttributeType.Separator);
            return (pbtr == Common.PowerBuilder.PBTypeReader.e_PbType_PBPERFORMANCE);
        }

        /// <summary>
        /// Walks Parent links upward, starting at the parent, and returns the name of the first
        /// TS_Schema ancestor. The item itself is not tested, and an empty string means no schema
        /// ancestor exists.
        /// </summary>
        internal static string GetSchema(VESqlServerItem item)
        {
            VESqlServerItem parent = item.Parent;
            while (parent != null)
            {
                if (parent.Type == VEItemType.TS_Schema)
                {
                    return parent.Name;
                }

                parent = parent.Parent;
            }

            return string.Empty;
        }

        /// <summary>
        /// Start and stop are both inclusive, so start 10 and stop 14 give length 5 and read
        /// indexes 10 to 14. An out-of-range span, or any exception such as null contents or a
        /// negative start, yields null rather than throwing.
        /// </summary>
        internal static string GetItemText(string contents, int start, int stop)
        {
            try
            {
                int length = stop - start + 1;
                if (start >= contents.Length || start + length > contents.Length)
                {
                    return null;
                }

                // Upper-cased so the text lines up with upper-cased performance statements before
                // normalising and hashing.
                return contents.Substring(start, length).ToUpper();

            }
            catch { }
            return null;
        }

        /// <summary>
        /// Writes the three figures as invariant-culture strings, so the decimal separator does not
        /// vary with the machine locale; existing values are replaced.
        /// </summary>
        internal static void SetPerformanceAttributes(VESqlServerItem item, Source source)
        {
            item.AddOrUpdateAttribute(VEAttributeType.SQL_Performance_View_AVG_ExecutionTime, source.AvgExecutionTime.ToString(CultureInfo.InvariantCulture));
            item.AddOrUpdateAttribute(VEAttributeType.SQL_Performance_View_Total_ExecutionTime, source.TotalExecutionTime.ToString(CultureInfo.InvariantCulture));
            item.AddOrUpdateAttribute(VEAttributeType.SQL_Performance_View_Total_Instance, source.TotalInstance.ToString(CultureInfo.InvariantCulture));
        }

        internal static void SetPerformanceAttributes(VEPowerBuilderItem item, Source source)
        {
            item.AddOrUpdateAttribute(VEAttributeType.SQL_Performance_View_AVG_ExecutionTime, source.AvgExecutionTime.ToString(CultureInfo.InvariantCulture));
            item.AddOrUpdateAttribute(VEAttributeType.SQL_Performance_View_Total_ExecutionTime, source.TotalExecutionTime.ToString(CultureInfo.InvariantCulture));
            item.AddOrUpdateAttribute(VEAttributeType.SQL_Performance_View_Total_Instance, source.TotalInstance.ToString(CultureInfo.InvariantCulture));
        }
    }
}
