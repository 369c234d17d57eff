/*
 * Computes PowerBuilder lines-of-code metrics (total, instruction and commented lines) for a
 * selected item. It also supplies a type converter that shows enum values by their Description
 * attribute. The public GetResultCore first counts analysis items carrying a PB_TotalLines
 * attribute. When some exist it sums the stored attributes for the item; when none exist or the
 * summed total is zero it falls back to CalculateLinesOfCodeFaster. The internal GetResultCore
 * instead dispatches on item type, gathers related items and adds up their recursive results, and
 * both methods report through the macro's shared Progress.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.ComponentModel;
using System.Drawing;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeMetrics
{
    /// <summary>
    /// Enum type converter from Enum to Description
    /// </summary>
    class EnumTypeConverter : EnumConverter
    {
        /// <summary>
        /// Enum's type
        /// </summary>
        private Type _enumType;

        /// <summary>
        /// Constructor of the converter from enum 
        /// </summary>
        /// <param name="type">The enum type</param>
        public EnumTypeConverter(Type type)
            : base(type)
        {
            // Kept so both conversions can reflect over the enum's fields for
            // DescriptionAttribute.
            this._enumType = type;
        }

        public override bool CanConvertTo(ITypeDescriptorContext context, Type destType)
        {
            // Only string is a supported destination, matching ConvertTo, which always yields a
            // string.
            return destType == typeof(string);
        }

        public override object ConvertTo(ITypeDescriptorContext context, System.Globalization.CultureInfo culture,
            object value, Type destType)
        {
            // value must be a defined member of the enum: Enum.GetName returns null otherwise, and
            // GetField(null) throws ArgumentNullException. A field marked [Description("Total
            // lines")] converts to "Total lines"; a field without the attribute converts to its
            // name.
            FieldInfo fieldInfo = _enumType.GetField(Enum.GetName(_enumType, value));
            DescriptionAttribute d = (DescriptionAttribute)Attribute.GetCustomAttribute(fieldInfo, typeof(DescriptionAttribute));
            if (d != null)
            {
                return d.Description;
            };
           return value.ToString();
        }

        public override bool CanConvertFrom(ITypeDescriptorContext context, Type srcType)
        {
            // Accepts only strings, because ConvertFrom casts value to string.
            return srcType == typeof(string);
        }

        public override object ConvertFrom(ITypeDescriptorContext context,
            System.Globalization.CultureInfo culture, object value)
        {

            // Looks for a field whose Description equals the text exactly (case-sensitive) and
            // parses the first match by its field name, so "Total lines" maps back to the member
            // that carries it.
            foreach (FieldInfo fi in _enumType.GetFields())
            {
                DescriptionAttribute d = (DescriptionAttribute)Attribute.GetCustomAttribute(fi, typeof(DescriptionAttribute));
                if ((d != null) && ((string)value == d.Description))
                {
                    return Enum.Parse(_enumType, fi.Name);
                };
               
            }
            // No description matched, so the text is parsed as a member name; Enum.Parse throws
            // ArgumentException for text that is neither a description nor a name.
            return Enum.Parse(_enumType, (string)value);
        }
    }

    /// <summary>
    /// Calculation Lines of code at root items
    /// </summary>
    public class GetLinesOfCodeAtRootItems : GetLinesOfCode, VEILineOfCodeExecution
    {
        /// <summary>
        /// Registers the macro as a CodeMetrics macro for seven PowerBuilder item types.
        /// </summary>
        public GetLinesOfCodeAtRootItems()
            : base("PB_GetLinesOfCodeAtRootItems", VEMacroType.CodeMetrics, new VEItemType[] { VEItemType.PbWorkspace, VEItemType.PBDataWindow, VEItemType.PBApplicationObject, VEItemType.PBMenu, VEItemType.PBStructure, VEItemType.PBWindow, VEItemType.PBUserObject }, null)
        {
        }

        /// <summary>
        /// Applicative Method to decide if the macro is applicable on this VeItem
        /// </summary>
        /// <param name="veItem">The VeItem on which we want to apply the macro</param>
        /// <returns>True if the macro is applicable on this VeItem else False</returns>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            bool b = base.CanSupportedVeItem(veItem);
            // Application files reached as NumberRefVEItemType items are rejected even when the
            // base check accepts them.
            if (veItem is NumberRefVEItemType && veItem.Type == VEItemType.PB_ApplicationFile)
            {
                return false;
            }

            return b;
        }

        /// <summary>
        /// Initialize the icon for PB_GetLinesOfCodeAtRootItems
        /// </summary>
        /// <returns> Image icon</returns>
        protected override Bitmap InitImg()
        {
            return Img.ve_info;
        }

        /// <summary>
        /// Method called to obtain the results for VE Macro Calculation Result (PB_GetLinesOfCodeAtRootItems)
        /// </summary>
        /// <param name="veitem">The VeItem on which the macro is runned</param>
        /// <returns>The list of result's VeItem</returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            // TotalStep is overwritten, not added to, so any earlier total is discarded for this
            // run.
            this.Progress.TotalStep = 5;

            int totalLinesSum;
            int instructionLinesSum;
            int commentedLinesSum;

            string query = string.Empty;
            PBLinesOfCodeInfo loc = new PBLinesOfCodeInfo();

            using (SqlConnection conn = GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(this.Progress);

                // Counts items in this analysis's VeItem/VeAttribute tables that carry a
                // PB_TotalLines attribute; {0} becomes AnalyseId, and the text with its
                // #VEAttributeType token then goes through PrepareSQLQuery. NOLOCK lets the read
                // see uncommitted rows.
                query = @"SELECT Count(VeItemScripts.Id)
                        FROM [dbo].[VeItem_{0}] VeItemScripts WITH (NOLOCK)
                                INNER JOIN [dbo].[VeAttribute_{0}] as VA WITH (NOLOCK) ON VeItemScripts.Id = VA.VeItem_Id
                        WHERE VA.VeAttributType = #VEAttributeType.PB_TotalLines";
                query = string.Format(query, this.AnalyseId);
                query = VEMacroBase.PrepareSQLQuery(query);

                // A count of zero means no stored line attributes exist in the analysis, so the
                // else branch computes the figures with CalculateLinesOfCodeFaster.
                int count = Convert.ToInt32(VEMacroHelper.ExecuteScalar(conn, query, CancelToken, false));

                if (0 < count)
                {
                    string displayIconType = string.Empty;

                    // Application and workspace files sum attributes over the item itself; every
                    // other type first resolves its display icon type and sums with the ForRoot
                    // helper keyed by that icon type.
                    if (veitem.Type == VEItemType.PB_ApplicationFile || veitem.Type == VEItemType.PB_WorkspaceFile)
                    {
                        totalLinesSum = this.GetSumOfAttributeValuesForVeItem(conn, veitem,
                            VEAttributeType.PB_TotalLines);
                        IVEProgressReporterHelper.SetIncrease(this.Progress);
                        instructionLinesSum = this.GetSumOfAttributeValuesForVeItem(conn, veitem,
                            VEAttributeType.PB_InstructionsLines);
                        IVEProgressReporterHelper.SetIncrease(this.Progress);
                        commentedLinesSum = this.GetSumOfAttributeValuesForVeItem(conn, veitem,
                            VEAttributeType.PB_TotalCommentedLines);
                        IVEProgressReporterHelper.SetIncrease(this.Progress);
                    }
                    else
                    {
                        displayIconType = this.GetDisplayIconTypeId(conn, veitem);
                        totalLinesSum = this.GetSumOfAttributeValuesForRoot(conn, veitem,
                            displayIconType, VEAttributeType.PB_TotalLines);
                        IVEProgressReporterHelper.SetIncrease(this.Progress);
                        instructionLinesSum = this.GetSumOfAttributeValuesForRoot(conn, veitem,
                            displayIconType, VEAttributeType.PB_InstructionsLines);
                        IVEProgressReporterHelper.SetIncrease(this.Progress);
                        commentedLinesSum = this.GetSumOfAttributeValuesForRoot(conn, veitem,
                            displayIconType, VEAttributeType.PB_TotalCommentedLines);
                        IVEProgressReporterHelper.SetIncrease(this.Progress);
                    }

                    // Stored sums are used only when the total is positive; a zero total (for
                    // example, attributes present but all 0) falls back to
                    // CalculateLinesOfCodeFaster and discards the instruction and comment sums.
                    if (0 < totalLinesSum)
                    {
                        PBLinesOfCode plocs = new CodeMetrics.PBLinesOfCode();
                        plocs.TotalLines = Convert.ToInt32(totalLinesSum);
                        // Instruction lines are the PB_InstructionsLines sum, e.g. 500
                        // total and 120 stored gives 120.
                        plocs.InstructionLines = Convert.ToInt32(instructionLinesSum);
                        plocs.CommentedLines = Convert.ToInt32(commentedLinesSum);
                        loc.LinesOfCode = plocs;
                    }
                    else
                    {
                        loc.LinesOfCode = this.CalculateLinesOfCodeFaster(conn, veitem);
                    }

                    IVEProgressReporterHelper.SetIncrease(this.Progress);
                }
                else
                {
                    IVEProgressReporterHelper.SetIncrease(this.Progress);
                    loc.LinesOfCode = this.CalculateLinesOfCodeFaster(conn, veitem);
                }

                // The result always holds exactly three items, in the order total, instruction,
                // commented.
                loc.Format();

                result.Add(loc.TotalLinesItem);
                result.Add(loc.InstructionLinesItem);
                result.Add(loc.CommentedLinesItem);
                
                IVEProgressReporterHelper.SetIncrease(this.Progress);
            } 
            return result;
        }

        /// <summary>
        /// Method called to obtain the results for VE Macro Calculation Result (PB_GetLinesOfCodeAtRootItems)
        /// </summary>
        /// <param name="conn">Connection</param>
        /// <param name="veitem">The VeItem on which the macro is runned</param>
        /// <returns>The list of result's VeItem</returns>
        internal PBLinesOfCode GetResultCore(SqlConnection conn, VEItemUI veitem)
        {
            PBLinesOfCode loc = new PBLinesOfCode();
            List<VEItemUI> veitems = new List<VEItemUI>();

            // Each listed container type maps to a list of related items whose results are summed
            // below; any other type is measured directly by CalculateLinesOfCodeAccurate, and
            // veitems stays empty.
            switch (veitem.Type)
            {
                case VEItemType.PbWorkspace:
                    // GetAllVEItemListByType takes no veitem, so the list is not restricted to
                    // items under veitem.
                    veitems = this.GetAllVEItemListByType(conn, VEItemType.PB_ApplicationFile);
                    break;
                case VEItemType.PB_ApplicationFile:
                    veitems = this.GetChildren(conn, veitem);
                    break;
                case VEItemType.PBDataWindow:
                    veitems = this.GetAllVEItemListByType(conn, VEItemType.VE_DeclInterVariable);
                    break;
                case VEItemType.PBApplicationObject:
                    veitems = this.GetAllVEItemListByType(conn, VEItemType.PBApplicationObject);
                    break;
                case VEItemType.PBMenu:
                    veitems = this.GetAllVEItemListByType(conn, VEItemType.PB_MenuScript);
                    break;
                case VEItemType.PBStructure:
                    veitems = this.GetAllVEItemListByType(conn, VEItemType.PB_EnumerationItem);
                    break;
                case VEItemType.PBWindow:
                    // Unlike the GetAllVEItemListByType cases, this lookup takes veitem together
                    // with an item type and a display icon type.
                    veitems = this.GetVEItemListByTypeDisplayIcon(conn, veitem, VEItemType.PBEvent,
                        VEDisplayIconType.PBEvent);
                    break;
                case VEItemType.PBUserObject:
                    veitems = this.GetVEItemListByTypeDisplayIcon(conn, veitem, VEItemType.PBConstructor,
                        VEDisplayIconType.PB_UserObjectConstructor);
                    break;
                default:
                    loc = CalculateLinesOfCodeAccurate(conn, veitem);
                    break;
            }

            if (0 < veitems.Count)
            {
                // Progress grows by one step per gathered item and CurrentStep advances once per
                // item; for example, 3 application files add 3 steps.
                this.Progress.TotalStep += veitems.Count;

                foreach (VEItemUI item in veitems)
                {
                    // Recursive call: each gathered item is dispatched again by its own type, and
                    // its result is added into loc with the PBLinesOfCode + operator, starting
                    // from the empty loc created above.
                    PBLinesOfCode tempLoc = GetResultCore(conn, item);
                    loc += tempLoc;

                    this.Progress.CurrentStep++;
                }
            }

            return loc;
        }

        /// <summary>
        /// Old query
        /// </summary>
        private void OldQuery()
        {
        }
    }
}
