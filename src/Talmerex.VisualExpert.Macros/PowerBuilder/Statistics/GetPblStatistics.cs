/*
 * Builds a statistics list of the PowerBuilder libraries (PBLs) in the current analysis, offered
 * from the context menu. For the root item only, one SQL query returns each PBL with its full-path
 * and size attributes and a count of its direct children. Each row becomes a VEItemUI, the two
 * attributes are copied onto it, and the count is held in DescriptionDisplay. A parallel pass then
 * rewrites DescriptionDisplay into a readable summary built from those three values. Any other
 * selected item yields an empty list.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Statistics
{
    /// <summary>
    /// Class to get PBL Statistics.
    /// </summary>
    public class GetPblStatistics : CommonMacroBase
    {
        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="GetPblStatistics"/> class.
        /// </summary>
        public GetPblStatistics()
            : base("PB_GetPblStatistics", VEMacroType.Statistics, new VEItemType[0], null)
        {
            this.IsContextMenu = true;
            Priority = 610;
        }

        #endregion Constructor

        #region Init Img
        protected override Bitmap InitImg()
        {
            return Img.ve_definition;
        }

        #endregion

        #region public methods        

        public override System.Collections.Generic.List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            using (var conn = GetNewConnection())
            {
                var lpblDetail = new List<VEItemUI>();
                // Only a root selection is handled; for any other type the list stays empty and is
                // returned as it is.
                if (veitem.Type == VEItemType.Root)
                {
                    // LEFT joins keep PBLs that have no children or lack a full path or size:
                    // COUNT(IC.Id) then gives 0 and the attribute columns come back as NULL.
                    // IC.Id.GetAncestor(1) = I.Id matches direct children only. Every
                    // non-aggregated column must appear in GROUP BY for COUNT to work.
                    var query = @"SELECT I.Id, I.Name,I.Description, I.SourceCodeExtracted_Id, I.LineNumber, 
                                        I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId,
                                        I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level, 
                                        FullPath.Value as FullPath_value, Size.Value as Size_value, COUNT(IC.Id) as componentsCount
                                    FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK)   
                                        LEFT OUTER JOIN [dbo].[VeItem_{0}] as IC WITH (NOLOCK)
		                                    ON IC.Id.GetAncestor(1) = I.Id	
	                                    LEFT OUTER JOIN VeAttribute_{0} as FullPath WITH (NOLOCK) 
		                                    on I.Id = FullPath.VeItem_Id and FullPath.VeAttributType = @fullpath 
	                                    LEFT OUTER JOIN VeAttribute_{0} as Size WITH (NOLOCK) 
		                                    on I.Id = Size.VeItem_Id and Size.VeAttributType = @size	                                    		
                                    WHERE I.VeItemType_Id = @VeItemType
                                    GROUP BY I.Id, I.Name,I.Description, I.SourceCodeExtracted_Id, I.LineNumber, 
                                        I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId,
                                        I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level, 
                                        FullPath.Value, Size.Value
                                    ORDER BY I.Name";

                    // {0} picks the per-analysis tables through AnalyseId; the type and attribute
                    // values go in as SQL parameters instead.
                    query = string.Format(query, AnalyseId);

                    using (var cmd = new SqlCommand(query, conn))
                    {
                        cmd.SetCommandTimeout(conn, 500);
                        cmd.Parameters.Add(new SqlParameter("VeItemType", VEItemType.PBPbl));
                        cmd.Parameters.Add(new SqlParameter("fullpath", VEAttributeType.AttributeFullPath));
                        cmd.Parameters.Add(new SqlParameter("size", VEAttributeType.Size));

                        CancelToken.ThrowIfCancellationRequested();
                        // Ties the cancel token to the command in a scope that is disposed
                        // together with the reader.
                        using (MacroCancel.New(CancelToken, cmd))
                        using (var reader = cmd.ExecuteReader())
                        {
                            CancelToken.ThrowIfCancellationRequested();
                            if (reader.HasRows)
                            {
                                // Column names are lower-cased into the context, so Transform
                                // receives the list of returned columns in that form.
                                var tblFields = Enumerable.Range(0, reader.FieldCount)
                                                            .Select(i => reader.GetName(i).ToLower())
                                                            .ToArray();
                                var context = new VEMacroContext() { ResultColumns = tblFields };

                                while (reader.Read())
                                {
                                    CancelToken.ThrowIfCancellationRequested();
                                    VEItemUI item = this.Transform(reader, context, false);
                                    // Convert.ToString turns a DBNull from an unmatched LEFT join
                                    // into an empty string, so a missing attribute is stored as
                                    // empty text.
                                    item.SetAttribute(VEAttributeType.AttributeFullPath, Convert.ToString(reader["FullPath_value"]));
                                    item.SetAttribute(VEAttributeType.Size, Convert.ToString(reader["Size_value"]));
                                    // The child count is parked in DescriptionDisplay and read
                                    // back in the parallel pass below.
                                    item.DescriptionDisplay = Convert.ToString(reader["componentsCount"]);
                                    lpblDetail.Add(item);
                                }
                            }
                        }

                    }
                    // Each iteration touches only its own item, and the list order from ORDER BY
                    // I.Name is not changed.
                    Parallel.ForEach(lpblDetail, pbl =>
                    {
                        var fullPath = pbl.GetAttribute(VEAttributeType.AttributeFullPath);
                        var size = pbl.GetAttribute(VEAttributeType.Size);
                        var count = pbl.DescriptionDisplay;

                        // Example: size 2048, count 12 and path app.pbl give "Size: 2048 Bytes,
                        // #Components: 12, Fullpath:app.pbl, ".
                        pbl.DescriptionDisplay = String.Format("Size: {0} Bytes, #Components: {1}, Fullpath:{2}, ",
                                                                size,
                                                                count,
                                                                fullPath);

                    });
                }

                return lpblDetail;
            }
        }

        /// <summary>
        /// A selection of several items is not handled by this macro.
        /// </summary>
        public override System.Collections.Generic.List<VEItemUI> GetResultCore(System.Collections.Generic.List<VEItemUI> veitems)
        {
            throw new NotSupportedException();
        }
        #endregion
    }
}
