/*
 * Finds the stored procedures that PowerBuilder code calls and groups them under the code elements
 * that contain the calls. The selected item's type sets which display icons define those container
 * elements, and which of three SQL query shapes is used. Each query returns procedure rows that
 * carry the container's id as ParentId. For a DataType_TOP item the rows come back flat. For other
 * types they are attached as children to containers fetched by the same icon list, and containers
 * that end up with no procedures are dropped.
 */
namespace Talmerex.VisualExpert.Macros.PowerBuilder.ImpactAnalysis
{
    using Microsoft.Data.SqlClient;
    using Talmerex.VisualExpert.Common;
    using Talmerex.VisualExpert.Common.Model;
    using Talmerex.VisualExpert.Engine.API.Common;
    using Talmerex.VisualExpert.Engine.Macro;
    using Talmerex.VisualExpert.Engine.Macro.Options;
    using Talmerex.VisualExpert.Engine.Tools;
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using static Talmerex.VisualExpert.Engine.Macro.VEMacroBase;
    using System.Drawing;


    /// <summary>
    /// Obtient les procédures dépendants.
    /// </summary>
    public class GetSPDepedencies : CommonMacroBase, VEIStoredProcCalledExecution
    {
        /// <summary>
        /// Registers the macro under "PB_GetSPDepedencies" as an impact analysis for PowerBuilder
        /// project, window, object and datastore items.
        /// </summary>
        public GetSPDepedencies()
            : base("PB_GetSPDepedencies", VEMacroType.ImpactAnalysis, new VEItemType[] { VEItemType.PBProject, VEItemType.PBWindow, VEItemType.PBObject, VEItemType.PBDataStore }, null)
        {
        }

        /// <summary>
        /// Verifie si le VEItem sélectionné est supporté par cette macro.
        /// </summary>
        /// <param name="veItem">VEItem à vérifier</param>
        /// <returns>Vrai si le type du VEItem correspond à un type supporté par la macro</returns>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // A PBProject item is refused only when it is a NumberRefVEItemType; items of the
            // other accepted types pass this check whatever their class.
            return base.CanSupportedVeItem(veItem) && (veItem is not NumberRefVEItemType || veItem.Type != VEItemType.PBProject);
        }

        /// <inheritdoc />
        protected override Bitmap InitImg()
        {
            return Images.Img.ve_db_references;
        }

        /// <inheritdoc />
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> returnResult = new List<VEItemUI>();
            List<VEItemUI> result = new List<VEItemUI>();
            List<VEDisplayIconType> lstDisplayIcon = new List<VEDisplayIconType>();

            // The procedure item types are turned into a comma-separated list of their integer
            // values for the IN ({1}) filter on ve3; two types with values 5 and 7 would give
            // "5,7".
            string lstprocType = string.Join(",", Array.ConvertAll(CommonMacroBaseExt.AllProcedureTypes(this).ToArray(), x => (int)x));

            // Each item type selects the display icons of the code parts searched under it. A type
            // with no case leaves the list empty, which makes the later IN () clause invalid SQL;
            // the exception is logged and passed on below.
            switch (veitem.Type)
            {
                case VEItemType.PBProject:
                case VEItemType.Server:
                    lstDisplayIcon.Add(VEDisplayIconType.PBEnvironmentSQLExecute);
                    lstDisplayIcon.Add(VEDisplayIconType.ScriptObject);
                    lstDisplayIcon.Add(VEDisplayIconType.PBEnvironmentEmbeddedScript);
                    lstDisplayIcon.Add(VEDisplayIconType.PBControlBase);
                    lstDisplayIcon.Add(VEDisplayIconType.PBProject);
                    lstDisplayIcon.Add(VEDisplayIconType.PBEvent);
                    lstDisplayIcon.Add(VEDisplayIconType.PBControlUser);
                    lstDisplayIcon.Add(VEDisplayIconType.PBFunction);
                    lstDisplayIcon.Add(VEDisplayIconType.PBEnvironmentDataTransfert);
                    break;
                case VEItemType.PBWindow:
                    lstDisplayIcon.Add(VEDisplayIconType.PBEnvironmentSQLExecute);
                    break;
                case VEItemType.DataWindow_Oracle:
                    lstDisplayIcon.Add(VEDisplayIconType.ScriptObject);
                    break;
                case VEItemType.PBObject:
                    lstDisplayIcon.Add(VEDisplayIconType.PBEnvironmentEmbeddedScript);
                    break;
                case VEItemType.PBControlBase:
                    lstDisplayIcon.Add(VEDisplayIconType.PBControlBase);
                    lstDisplayIcon.Add(VEDisplayIconType.PBProject);
                    break;
                case VEItemType.PBControlUser:
                    lstDisplayIcon.Add(VEDisplayIconType.PBControlUser);
                    break;
                case VEItemType.PBScript:
                    lstDisplayIcon.Add(VEDisplayIconType.PBFunction);
                    lstDisplayIcon.Add(VEDisplayIconType.PBEnvironmentDataTransfert);
                    break;
                case VEItemType.PBDataStore:
                    lstDisplayIcon.Add(VEDisplayIconType.PBEvent);
                    break;
            }

            // Same integer-list form for the icon filter; a PBWindow item gives a single value, a
            // PBProject or Server item gives nine.
            string sbDisplayIcon = string.Join(", ", lstDisplayIcon.ConvertAll(X => (int)X));


            try
            {
                using (SqlConnection cnn = this.GetNewConnection())
                {
                    string cmdText = string.Empty;
                    // A null HierarchyId is sent as an empty string, so the parameter is never
                    // null.
                    SqlParameter hierarchyIdParameter = new SqlParameter("@HierarchyId", veitem.HierarchyId ?? string.Empty);

                    // For a project or server, ve1 is limited to direct children of the selected
                    // item (GetAncestor(1)) whose icon is in the list. ve2 covers ve1 and
                    // everything below it, because hierarchyid's IsDescendantOf also matches the
                    // node itself. ve3 is any procedure linked from ve2.
                    if (veitem.Type == VEItemType.PBProject || veitem.Type == VEItemType.Server)
                    {
                        cmdText = @"SELECT ve3.Id, ve3.Name, ve3.Description, ve3.SourceCodeExtracted_Id, 
                                    ve3.LineNumber, ve3.StartIndex, ve3.EndIndex, 
                                    ve3.CharPositionInLine, ve3.VeItemType_Id, ve3.DatabaseId, ve3.ParserId,
                                    ve3.Fullname, ve3.SourceCodeId, ve3.ApplicationId, ve3.DisplayIcon, ve3.Level,
                                    ve1.Id as ParentId                                    
                                FROM [dbo].[VeItem_{0}] ve1 WITH (NOLOCK)
                                    INNER JOIN [dbo].[VeItem_{0}] as ve2 WITH (NOLOCK)on ve2.Id.IsDescendantOf(ve1.Id) = 1
                                    INNER JOIN [dbo].[VeLink_{0}] as vl WITH (NOLOCK) on vl.Source_Id = ve2.Id 
                                    INNER JOIN [dbo].[VeItem_{0}] as ve3 WITH (NOLOCK) on vl.Destination_Id = ve3.Id 
                                        AND ve3.VeItemType_Id IN ({1}) 
                                WHERE ve1.Id.GetAncestor(1) = @HierarchyId
	                                AND ve1.DisplayIcon IN ({2})";
                        // {0} is the analysis id, which selects the per-analysis VeItem_ and
                        // VeLink_ tables; {1} is the procedure types and {2} is the icon list.
                        cmdText = string.Format(cmdText, base.AnalyseId, lstprocType, sbDisplayIcon);
                    }
                    else if (veitem.Type == VEItemType.DataType_TOP)
                    {
                        // For DataType_TOP, ve1 is the selected item itself and there is no icon
                        // filter, so the icon list is not needed in this query.
                        cmdText = @"SELECT ve3.Id, ve3.Name, ve3.Description, ve3.SourceCodeExtracted_Id, 
                                    ve3.LineNumber, ve3.StartIndex, ve3.EndIndex, 
                                    ve3.CharPositionInLine, ve3.VeItemType_Id, ve3.DatabaseId, ve3.ParserId,
                                    ve3.Fullname, ve3.SourceCodeId, ve3.ApplicationId, ve3.DisplayIcon, ve3.Level,
                                    ve1.Id as ParentId                                    
                                FROM [dbo].[VeItem_{0}] ve1 WITH (NOLOCK)
                                    INNER JOIN [dbo].[VeItem_{0}] as ve2 WITH (NOLOCK)on ve2.Id.IsDescendantOf(ve1.Id) = 1
                                    INNER JOIN [dbo].[VeLink_{0}] as vl WITH (NOLOCK) on vl.Source_Id = ve2.Id 
                                    INNER JOIN [dbo].[VeItem_{0}] as ve3 WITH (NOLOCK) on vl.Destination_Id = ve3.Id 
                                        AND ve3.VeItemType_Id IN ({1}) 
                                WHERE ve1.Id = @HierarchyId";
                        cmdText = string.Format(cmdText, base.AnalyseId, lstprocType);
                    }
                    else
                    {
                        // For every other type, ve1 is any item whose icon is in the list. It is
                        // not tied to the selected item's position in the hierarchy, so
                        // @HierarchyId is passed but is not referenced by this query text.
                        cmdText = @"SELECT ve3.Id, ve3.Name, ve3.Description, ve3.SourceCodeExtracted_Id, 
                                    ve3.LineNumber, ve3.StartIndex, ve3.EndIndex, 
                                    ve3.CharPositionInLine, ve3.VeItemType_Id, ve3.DatabaseId, ve3.ParserId,
                                    ve3.Fullname, ve3.SourceCodeId, ve3.ApplicationId, ve3.DisplayIcon, ve3.Level,
                                    ve1.Id as ParentId                                    
                                FROM [dbo].[VeItem_{0}] ve1 WITH (NOLOCK)
                                    INNER JOIN [dbo].[VeItem_{0}] as ve2 WITH (NOLOCK)on ve2.Id.IsDescendantOf(ve1.Id) = 1
                                    INNER JOIN [dbo].[VeLink_{0}] as vl WITH (NOLOCK) on vl.Source_Id = ve2.Id 
                                    INNER JOIN [dbo].[VeItem_{0}] as ve3 WITH (NOLOCK) on vl.Destination_Id = ve3.Id 
                                        AND ve3.VeItemType_Id IN ({1}) 
                                WHERE ve1.DisplayIcon IN ({2})";
                        cmdText = string.Format(cmdText, base.AnalyseId, lstprocType, sbDisplayIcon);
                    }
                    cmdText = PrepareSQLQuery(cmdText);
                    this.Progress.SetIncrease();
                    // Cancellation is checked before the query runs, so a cancelled run stops
                    // without touching the database.
                    this.CancelToken.ThrowIfCancellationRequested();

                    result = this.ExecuteQuery(cnn, cmdText, false, true, false, null, hierarchyIdParameter);
                    // Each procedure row is marked as a macro relation, and its own HierarchyId is
                    // used as its macro origin.
                    result.ForEach(X =>
                    {
                        X.TemplateOption = VEItemTemplateOptions.None;
                        X.LinkType = LinkInfo.MacroRelation;
                        X.VeItemMacroOrigin = X.HierarchyId;
                    });

                    this.Progress.SetIncrease();
                    if (veitem.Type == VEItemType.DataType_TOP)
                    {
                        // A DataType_TOP result is returned flat, and every procedure shows the
                        // selected item's source code.
                        foreach (var child in result)
                        {
                            child.DisplaySourceCodeView = veitem.HierarchyId;
                            returnResult.Add(child);
                        }
                    }
                    else if (result.Count > 0)
                    {
                        // Container items are loaded by the same icon list. Each procedure row is
                        // attached under the container whose HierarchyId equals its ParentId. A
                        // row whose ParentId matches no loaded container is not returned. If the
                        // query gave no rows, this branch is skipped and the result stays empty.
                        returnResult = this.GetVEItemListByDisplayIcon(cnn, veitem, lstDisplayIcon);
                        foreach (VEItemUI parent in returnResult)
                        {
                            var children = result.FindAll(X => X.ParentId == parent.HierarchyId);
                            foreach (var child in children)
                            {
                                child.DisplaySourceCodeView = parent.HierarchyId;
                                parent.Children.Add(child);
                            }
                        }
                        // Containers that received no procedures are removed, so only containers
                        // that actually make calls remain.
                        returnResult.RemoveAll(X => X.Children.Count == 0);
                    }
                    // Sorting applies to the top-level list in both branches before it is
                    // returned.
                    VEItemUIExtension.SortByTypeAndName(returnResult);

                    this.Progress.SetIncrease();
                    return returnResult;
                }

            }
            catch (Exception bug)
            {
                // The exception is logged and then rethrown with plain throw, which keeps its
                // original stack trace for the caller.
                VETraceHelper.WriteException(bug);
                throw;
            }

            return returnResult;
        }
    }
}
