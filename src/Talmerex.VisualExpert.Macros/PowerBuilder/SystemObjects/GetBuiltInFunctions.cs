/*
 * Lists the built-in functions and events that the analysis records under the PowerBuilder system
 * type matching the selected window, user object, DataWindow, menu or application. The selected
 * item's type picks a parser id, and that id and the analysis id are formatted into one query over
 * the analysis's own item table. Each row becomes a VEItemUI through Transform, with progress
 * counted and cancellation checked as rows are read. Reference counts are filled only after the
 * reader is disposed, so the same connection is free to run further commands.
 */
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.PowerBuilder;
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Macros.Images;
using System.Linq;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.SystemObjects
{
    /// <summary>
    /// Defines a PowerBuilder macro used to have all the built-in functions and events for super used objects.
    /// <para>See <see cref="CommonMacroBase" />.</para>
    /// </summary>
    public class GetBuiltInFunctions : CommonMacroBase
    {
        /// <summary>
        /// Registers the macro id as a system macro and limits it to the five item types that the
        /// switch in GetResultCore maps to a parser id.
        /// </summary>
        public GetBuiltInFunctions()
            : base("PB_GetBuiltInFunctions", VEMacroType.System, new VEItemType[] { VEItemType.PBWindow, VEItemType.PBUserObject, VEItemType.PBDataWindow, VEItemType.PBMenu, VEItemType.Application }, null)
        {
        }

        /// <inheritdoc />
        protected override System.Drawing.Bitmap InitImg()
        {
            return Talmerex.VisualExpert.Macros.Images.Img.ve_method;
        }

        /// <inheritdoc />
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (SqlConnection conn = GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(Progress);
                List<VEItemUI> vEItems = new List<VEItemUI>();
                // Self-joins the item table: ve1 is the system type whose ParserId passes the
                // patindex test, and ve2 is each of its function and event descendants with
                // ApplicationId 0. hierarchyid IsDescendantOf counts a node as its own descendant,
                // which is why ve2.Id <> ve1.Id is needed to keep the system type itself out. Rows
                // are grouped by type id, highest first, then sorted by name.
                string selectQuery = @"SELECT distinct(ve2.Id), ve2.Name, ve2.Description, ve2.SourceCodeExtracted_Id, 
                                    ve2.LineNumber, ve2.StartIndex, ve2.EndIndex, 
                                    ve2.CharPositionInLine, ve2.VeItemType_Id, ve2.DatabaseId, ve2.ParserId,
                                    ve2.Fullname, ve2.SourceCodeId, ve2.ApplicationId, ve2.DisplayIcon, ve2.Level 
                                FROM [dbo].[VeItem_{0}] ve1 WITH (NOLOCK) 
	                                INNER JOIN [dbo].[VeItem_{0}] as ve2 WITH (NOLOCK) 
                                            ON ve2.Id.IsDescendantOf(ve1.Id) = 1 
                                        AND ve2.Id <> ve1.Id 
                                        AND (ve2.VeItemType_Id = #VEItemType.PBFunction OR ve2.VeItemType_Id = #VEItemType.PBEvent)
                                        AND ve2.ApplicationId = 0
                                WHERE ve1.VeItemType_Id = #VEItemType.PBSystemType AND patindex('{1}', ve1.ParserId) > 0  
                                ORDER BY ve2.VeItemType_Id desc, ve2.Name";
                string parserId = string.Empty;
                switch (veitem.Type)
                {
                    case VEItemType.PBWindow:
                        parserId = "PBBuiltInType!window";
                        break;
                    case VEItemType.PBUserObject:
                        parserId = "PBBuiltInType!userobject";
                        break;
                    case VEItemType.PBDataWindow:
                        parserId = "PBBuiltInType!datawindow";
                        break;
                    case VEItemType.PBMenu:
                        parserId = "PBBuiltInType!menu";
                        break;
                    case VEItemType.Application:
                        parserId = "PBBuiltInType!application";
                        break;
                }

                // {0} selects the analysis's own tables, for example VeItem_12 for analysis 12,
                // and {1} becomes the parser id pattern chosen above.
                selectQuery = string.Format(selectQuery, AnalyseId, parserId);
                selectQuery = VEMacroBase.PrepareSQLQuery(selectQuery);

                using (SqlCommand sqlCommand = new SqlCommand(selectQuery, conn))
                {
                    // Cancellation is checked before the reader opens, right after it opens and on
                    // every row, so a cancelled run stops between steps.
                    CancelToken.ThrowIfCancellationRequested();
                    using (MacroCancel.New(CancelToken, sqlCommand))
                    {
                        using (SqlDataReader reader = sqlCommand.ExecuteReader())
                        {
                            CancelToken.ThrowIfCancellationRequested();
                            if (reader.HasRows)
                            {
                                // Lower-cased column names go into the context so that Transform
                                // knows which columns this query returned.
                                string[] resultColumns = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetName(i).ToLower()).ToArray();

                                // Create context
                                VEMacroContext context = new VEMacroContext { ResultColumns = resultColumns };

                                while (reader.Read())
                                {
                                    CancelToken.ThrowIfCancellationRequested();
                                    // Each row adds one step to the total before reporting, so the
                                    // progress total grows with the result instead of being known
                                    // in advance.
                                    Progress.TotalStep++;
                                    IVEProgressReporterHelper.SetIncrease(Progress);
                                    vEItems.Add(((IVEMacroBase)this).Transform(reader, context, false));
                                }
                            }
                        }
                    }
                }

                // perform set references action
                vEItems.ForEach(X => ((IVEMacroBase)this).SetReferenceCount(conn, X));
                vEItems.ForEach(X => X.TemplateOption &= VEItemTemplateOptions.None);

                IVEProgressReporterHelper.SetIncrease(Progress);
                return vEItems;
            }
        }
    }
}
