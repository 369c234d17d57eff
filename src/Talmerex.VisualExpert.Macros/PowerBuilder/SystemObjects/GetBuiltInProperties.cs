/*
 * Lists the built-in properties of a PowerBuilder system type chosen by the kind of structure
 * item. It finds PBSystemType items whose ParserId matches a pattern built from that kind, then
 * returns their PBAttribute descendants with ApplicationId 0, sorted by name. Each row is turned
 * into a VEItemUI by Transform, then given a reference count on the same connection, and finally
 * shown with the PBBuiltInType icon. Progress is advanced once at the start, once per row and once
 * at the end.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.SystemObjects
{
    public class GetBuiltInProperties : CommonMacroBase
    {
        public GetBuiltInProperties()
            : base("PB_GetBuiltInProperties", VEMacroType.System, new VEItemType[] { }, null)
        {
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.ve_property;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (SqlConnection conn = GetNewConnection())
            {
                IVEProgressReporterHelper.SetIncrease(Progress);
                List<VEItemUI> items = new List<VEItemUI>();
                // DISTINCT removes repeats that arise when more than one matching system type
                // contains the same attribute. The ve2.Id <> ve1.Id condition is needed because
                // hierarchyid IsDescendantOf is true for a node compared with itself.
                string query = @"SELECT distinct(ve2.Id), ve2.Name, ve2.Description, ve2.SourceCodeExtracted_Id, 
                                    ve2.LineNumber, ve2.StartIndex, ve2.EndIndex, 
                                    ve2.CharPositionInLine, ve2.VeItemType_Id, ve2.DatabaseId, ve2.ParserId,
                                    ve2.Fullname, ve2.SourceCodeId, ve2.ApplicationId, ve2.DisplayIcon, ve2.Level  
                                FROM [dbo].[VeItem_{0}] ve1 WITH (NOLOCK) 
	                                INNER JOIN [dbo].[VeItem_{0}] as ve2 WITH (NOLOCK) ON 
                                            ve2.Id.IsDescendantOf(ve1.Id) = 1 
                                        AND ve2.Id <> ve1.Id 
                                        AND ve2.VeItemType_Id = #VEItemType.PBAttribute
                                        AND ve2.ApplicationId = 0
                                WHERE ve1.VeItemType_Id = #VEItemType.PBSystemType AND patindex('{1}', ve1.ParserId) > 0  
                                ORDER BY ve2.Name";

                string type = string.Empty;
                // Only these five structure types set a pattern. Any other type leaves type empty.
                switch (veitem.Type)
                {
                    case VEItemType.PB_Struct_Window:
                        // This string is used as the PATINDEX pattern against ve1.ParserId.
                        type = "PBBuiltInType!window";
                        break;
                    case VEItemType.PB_Struct_Userobject:
                        type = "PBBuiltInType!userobject";
                        break;
                    case VEItemType.PB_Struct_Datawindow:
                        type = "PBBuiltInType!datawindow";
                        break;
                    case VEItemType.PB_Struct_Menu:
                        type = "PBBuiltInType!menu";
                        break;
                    case VEItemType.PB_Struct_Application:
                        type = "PBBuiltInType!application";
                        break;
                }

                // {0} is the analysis table suffix and {1} the ParserId pattern. They are filled
                // in before PrepareSQLQuery handles the #VEItemType tokens.
                query = string.Format(query, this.AnalyseId, type);

                query = VEMacroBase.PrepareSQLQuery(query);

                // FindProperties
                using (SqlCommand myCommand = new SqlCommand(query, conn))
                {
                    CancelToken.ThrowIfCancellationRequested();
                    using (MacroCancel.New(CancelToken, myCommand))
                    {
                        using (SqlDataReader reader = myCommand.ExecuteReader())
                        {
                            CancelToken.ThrowIfCancellationRequested();
                            if (reader.HasRows)
                            {
                                // Column names are lower-cased into the context, so Transform
                                // receives them in lower case.
                                string[] resColumns = Enumerable.Range(0, reader.FieldCount).Select(i => reader.GetName(i).ToLower()).ToArray();

                                VEMacroContext context = new VEMacroContext() { ResultColumns = resColumns };

                                while (reader.Read())
                                {
                                    CancelToken.ThrowIfCancellationRequested();
                                    // The total grows with each row read, so the progress bar's
                                    // end point moves as results arrive.
                                    Progress.TotalStep++;
                                    IVEProgressReporterHelper.SetIncrease(Progress);

                                    items.Add(this.Transform(reader, context, false));
                                }
                            }
                        }
                    }
                }

                // This runs after the reader has been disposed, so SetReferenceCount can issue its
                // own commands on this connection.
                items.ForEach(X => this.SetReferenceCount(conn, X));
                // The icon is overwritten after Transform, so every result shows as a built-in
                // type whatever DisplayIcon the row carried.
                items.ForEach(X => X.DisplayIcon = VEDisplayIconType.PBBuiltInType);

                IVEProgressReporterHelper.SetIncrease(Progress);

                return items;
            }
        }
    }
}
