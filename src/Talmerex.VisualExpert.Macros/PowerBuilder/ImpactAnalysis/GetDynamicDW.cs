/*
 * Builds a list of the DataWindows reached through dynamic references in the current analysis,
 * followed by each dynamically assigned dataobject paired with the item it comes from. A first
 * query returns the DataWindows that are destinations of PBDWDynamicReference links; these are
 * converted to the hierarchy and sorted. A second query returns the items at either end of
 * PB_Dynamic_DataObject links, with the link's source id placed in the Fullname column. Each item
 * named dataobject is matched through that id to another returned item, which becomes its child,
 * and the pair is appended. The veitem argument is not read.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.ImpactAnalysis
{
    /// <summary>
    /// Macro which get the DataWindows used by Dynamic SetTrans.
    /// </summary>
    public class GetDynamicDW : CommonMacroBase
    {
        /// <summary>
        /// Constructor of GetDynamicDW
        /// </summary>
        public GetDynamicDW()
            : base("PB_GetDynamicDW", VEMacroType.ImpactAnalysis, [VEItemType.PBDataWindow], null)
        {
            this.Priority = 160;
            this.IsLimitedMacro = true;
        }

        /// <summary>
        /// Method that initializes the macro icon.
        /// </summary>
        /// <returns>Bitmap</returns>
        protected override Bitmap InitImg()
        {
            return Img.PBDataWindow;
        }

        /// <summary>
        /// Get impacts of an VEItemUI
        /// </summary>
        /// <param name="veitem">The VEItemUI that possesses impacts</param>
        /// <returns>List of VEItemUI with impacts</returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> listdw = [];
            List<VEItemUI> listobj = [];
            
            using SqlConnection connection = GetNewConnection();
            this.Progress.SetIncrease();


            String sQuery = @"SELECT distinct(ve1.Id), ve1.Name, ve1.Description, ve1.SourceCodeExtracted_Id, 
                                    ve1.LineNumber, ve1.StartIndex, ve1.EndIndex, 
                                    ve1.CharPositionInLine, ve1.VeItemType_Id, ve1.DatabaseId, ve1.ParserId,
                                    ve1.Fullname, ve1.SourceCodeId, ve1.ApplicationId, ve1.DisplayIcon, ve1.Level
                                FROM [dbo].[VeItem_{0}] ve1  WITH (NOLOCK)
                                    INNER JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on ve1.Id = VELinks.Destination_Id                                    
                                WHERE VELinks.VeLinkType_Id = #VELinkType.PBDWDynamicReference 
                                    AND ve1.VeItemType_Id = #VEItemType.PBDataWindow -- Filter by datawindws";

            sQuery = string.Format(sQuery, AnalyseId);
            sQuery = VEMacroBase.PrepareSQLQuery(sQuery);
            // DISTINCT removes repeated rows for a DataWindow that is the destination of several
            // dynamic links.
            listdw = this.ExecuteQuery(connection, sQuery, false, Array.Empty<SqlParameter>());
            this.Progress.SetIncrease();
            CancelToken.ThrowIfCancellationRequested();
            listdw = this.TransformListToHierarchy(connection, listdw);
            // Sorting happens here, so the dataobject entries appended below come after the sorted
            // DataWindows, in query order.
            listdw.SortByTypeAndName();


            // FullName is filled from the link's Source_Id, so the loop below reads it as an id
            // and not as a name. An item on several such links can come back once per link.
            sQuery = @"SELECT distinct(ve1.Id), ve1.Name, ve1.Description, ve1.SourceCodeExtracted_Id, 
                            ve1.LineNumber, ve1.StartIndex, ve1.EndIndex, 
                            ve1.CharPositionInLine, ve1.VeItemType_Id, ve1.DatabaseId, ve1.ParserId,
                            VELinks.Source_Id as Fullname, ve1.SourceCodeId, ve1.ApplicationId, ve1.DisplayIcon, ve1.Level
                        FROM [dbo].[VeItem_{0}] ve1  WITH (NOLOCK)
                            INNER JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on ve1.Id = VELinks.Source_Id OR ve1.Id = VELinks.Destination_Id                                   
                        WHERE VELinks.LinkLocationType = #VELinkLocationType.PB_Dynamic_DataObject";



            sQuery = string.Format(sQuery, AnalyseId);
            sQuery = VEMacroBase.PrepareSQLQuery(sQuery);
            listobj = this.ExecuteQuery(connection, sQuery, false, Array.Empty<SqlParameter>());
            foreach (VEItemUI item in listobj)
            {
                // The comparison ignores case, so DataObject also qualifies. Rows with other names
                // serve only as lookup targets for Find.
                if (item.Name.Equals("dataobject", StringComparison.InvariantCultureIgnoreCase))
                {
                    VEItemUI? itemdw = listobj.Find(X => X.HierarchyId.Equals(item.FullName));
                    if (itemdw != null)
                    {
                        List<VEItemUI> tempdw = new();
                        // The matched item records the dataobject item's id as its origin. It is
                        // then converted on its own through a single-item list, and the first
                        // result is nested under the dataobject item.
                        itemdw.VeItemMacroOrigin = item.HierarchyId;
                        tempdw.Add(itemdw);
                        tempdw = this.TransformListToHierarchy(connection, tempdw);
                        item.Children.Add(tempdw.FirstOrDefault());
                        listdw.Add(item);
                    }
                }
            }

            this.Progress.SetIncrease();
            CancelToken.ThrowIfCancellationRequested();
            return listdw;
        }
    }
}
