/*
 * Finds PowerBuilder functions and events with empty bodies. Derived macros set DisplayIconTypes,
 * then GetResultCore picks one of two paths by the first entry. For ActiveXObject or
 * PocketVariable, helper calls load the methods under the selected item, their child items and
 * their link destinations, filter them in parallel, and return the methods themselves. Otherwise,
 * three SQL queries load the same three sets for every root whose DisplayIcon is listed, the same
 * filter is applied, and a fourth query returns the root objects holding a matching method,
 * described by their Comment.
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
using System.Drawing;
using System.Linq;
using System.Threading.Tasks;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview.Documentation
{
    /// <summary>
    /// Get Empty Methods
    /// </summary>
    public abstract class GetEmptyMethodsBase : CommonMacroBase
    {
        #region Public constructor

        /// <summary>
        /// Constructeur
        /// Instantiate a new instance of an empty methods macro
        /// </summary>
        public GetEmptyMethodsBase(string id, VEItemType[] supportedVEItems) : base(id, VEMacroType.Documentation, supportedVEItems, null)
        {
        }
        
        /// <summary>
        /// Indicate if the verbs can support the selected items.
        /// </summary>
        /// <param name="veItem">The VE items.</param>
        /// <returns>
        /// A boolean that has the value TRUE of the verb can support the VE item type;
        /// otherwise, FALSE.
        /// </returns>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // No item passes this check, whatever its type.
            return false;
        }

        #endregion Public constructor

        #region Public properties

        /// <summary>
        /// Overridden. <see cref="VEMacro.InitImg"/>
        /// </summary>
        /// <returns></returns>
        protected override Bitmap InitImg()
        {
            // Every empty-methods macro derived from this class shows this image.
            return Img.empty;
        }

        /// <summary>
        /// Set icon types
        /// </summary>
        /// <param name="displayIconTypes"></param>
        internal void SetDisplayIconTypes(List<VEDisplayIconType> displayIconTypes)
        {
            // GetResultCore reads entry [0] first, so the list must be set and non-empty before
            // the base call, or indexing it throws.
            DisplayIconTypes = displayIconTypes;
        }

        /// <summary>
        /// Display Icon Type
        /// </summary>
        public List<VEDisplayIconType> DisplayIconTypes { get; set; }
        #endregion Public properties

        #region Public Methods
        /// <summary>
        /// Get Core Result
        /// </summary>
        /// <param name="veitem"></param>
        /// <returns></returns>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> result;
            string displayIconTypesNames;
            VEAttributeType[] attributes;

            using (SqlConnection connection = GetNewConnection())
            {
                // All three working lists start empty, so each branch fills only the lists it
                // uses.
                List<VEItemUI> itemsFromQuery = new List<VEItemUI>();
                List<VEItemUI> children = new List<VEItemUI>();
                List<VEItemUI> destinationItems = new List<VEItemUI>();
                result = new List<VEItemUI>();
                List<VEItemUI> resultDocumentation = new List<VEItemUI>();

                displayIconTypesNames = string.Empty;
                // Only the first entry picks the path: {ActiveXObject, PBObject} takes the helper
                // path, and later entries matter only in the SQL IN list.
                if (DisplayIconTypes[0] == VEDisplayIconType.ActiveXObject || DisplayIconTypes[0] == VEDisplayIconType.PocketVariable)
                {                 
                    itemsFromQuery = this.GetAllChildren(connection, veitem, 100, new VEItemType[] { VEItemType.PBFunction, VEItemType.PBEvent }, new VEAttributeType[] { VEAttributeType.SourceCode }, VEItemOrderByStrategy.ParentFirst);
                    IVEProgressReporterHelper.SetIncrease(Progress);
                    // Child items of functions and events under the selected item, matched to
                    // their method later by ParentId.
                    children = this.GetChildrenForSetOfItems(connection, new List<VEItemType> { VEItemType.PBFunction, VEItemType.PBEvent }, veitem.HierarchyId);
                    IVEProgressReporterHelper.SetIncrease(Progress);
                    // Link destinations of functions and events under the selected item; menu
                    // destinations are dropped so they never count as code.
                    destinationItems = this.GetVEItemsBySetOfSources(connection, new List<VEItemType> { VEItemType.PBFunction, VEItemType.PBEvent }, veitem.HierarchyId);
                    destinationItems.RemoveAll(X => X.Type == VEItemType.PBMenu);

                    //Progression management
                    if (itemsFromQuery.Count > 0)
                        Progress.TotalStep += itemsFromQuery.Count - 1;

                    // The total steps were raised by count-1 above, on top of the default steps,
                    // so that each item can advance once. Parallel.ForEach only reads children and
                    // destinationItems, but result is shared, hence the lock below; the order of
                    // result varies from run to run.
                    System.Threading.Tasks.Parallel.ForEach(itemsFromQuery, item =>
                    {
                        // FindAll scans the whole list for each method, so the cost grows with the
                        // number of methods times the number of links.
                        var subItems = destinationItems.FindAll(X => X.ParentId.Equals(item.HierarchyId));
                        var subChildren = children.FindAll(X => X.ParentId.Equals(item.HierarchyId));
                        var hasDocumentation = false;
                        var lNoMethodSharingCode = false;
                        var methodCodeSourceText = item.GetAttribute(VEAttributeType.MethodCodeSource);
                        IVEProgressReporterHelper.SetIncrease(Progress);
                        hasDocumentation = !string.IsNullOrEmpty(methodCodeSourceText);
                        // A non-empty MethodCodeSource allows at most one link destination, and an
                        // empty one allows none. For example, source text with one link passes,
                        // but source text with two links fails.
                        lNoMethodSharingCode = ((hasDocumentation && subItems.Count <= 1) || (!hasDocumentation && subItems.Count == 0));

                        // Besides that, every direct child must be a parameter, a variable or an
                        // ExternalFunction icon; a method with no children passes.
                        if (lNoMethodSharingCode && (subChildren.Count == 0 || subChildren.All(x => (x.Type == VEItemType.PBParameter || x.Type == VEItemType.PBVariable) || x.DisplayIcon == VEDisplayIconType.ExternalFunction)))
                        {
                            lock (result)
                            {
                                result.Add(item);
                            }
                        }
                    });
                    // This path returns the methods themselves, not their containing objects.
                    return result;
                }
                else
                {                    
                    // The enum values become integers joined by commas and fill the {1} IN lists
                    // of the queries below.
                    displayIconTypesNames = string.Join(", ", DisplayIconTypes.ConvertAll(X => (int)X));
                    attributes = new VEAttributeType[] { VEAttributeType.MethodCodeSource };
                    // Supplies the select and join fragments that load MethodCodeSource, which the
                    // filter reads.
                    var attributeQuery = this.GetAttributeQuery(attributes);
                    // Query 1 loads all functions and events under any root whose DisplayIcon is
                    // listed; veitem is not referenced, so the scope comes from the icon filter
                    // alone. DISTINCT folds the rows a method gets when it lies under several
                    // matching roots.
                    var query = @"SELECT DISTINCT(I.Id), I.Id.ToString() as IdString, I.Name, I.Description, I.SourceCodeExtracted_Id, I.LineNumber, 
                                    I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId,
                                    I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level " + attributeQuery.SelectQuery + @" FROM [dbo].[VeItem_{0}] as I WITH (NOLOCK)	
	                                LEFT OUTER JOIN [dbo].[VeItem_{0}] as VIRootItem WITH (NOLOCK) ON I.Id.IsDescendantOf(VIRootItem.Id) = 1 " + attributeQuery.FromQuery + @"
                                    WHERE VIRootItem.DisplayIcon IN ({1})
	                                AND I.VeItemType_Id IN (#VEItemType.PBFunction, #VEItemType.PBEvent) ";
                    // string.Format fills {0} and {1} first; PrepareSQLQuery then processes the
                    // formatted text.
                    query = string.Format(query, AnalyseId, displayIconTypesNames);
                    query = PrepareSQLQuery(query);
                    CancelToken.ThrowIfCancellationRequested();
                    itemsFromQuery = this.ExecuteQuery(connection, query, false, attributes);
                    
                    // Query 2 loads the direct children (GetAncestor(1)) of each method, with the
                    // parent method's id as ParentId so the FindAll below can match them.
                    query = @"SELECT DISTINCT(VI.Id), VI.Id.ToString() as IdString, VI.Name,VI.Description, VI.SourceCodeExtracted_Id, VI.LineNumber, 
                            VI.StartIndex, VI.EndIndex, VI.VeItemType_Id, VI.CharPositionInLine, VI.DatabaseId,
                            VI.Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level, VIParent.Id As ParentId
                        FROM [dbo].[VeItem_{0}] as VI WITH (NOLOCK)
	                        INNER JOIN [dbo].[VeItem_{0}] as VIParent WITH (NOLOCK) ON VI.Id.GetAncestor(1) = VIParent.Id
	                        LEFT OUTER JOIN [dbo].[VeItem_{0}] as VIRootItem WITH (NOLOCK) ON VI.Id.IsDescendantOf(VIRootItem.Id) = 1
                        WHERE VIRootItem.DisplayIcon IN ({1})
	                        AND VIParent.VeItemType_Id IN (#VEItemType.PBFunction, #VEItemType.PBEvent)";
                    query = string.Format(query, AnalyseId, displayIconTypesNames);
                    query = PrepareSQLQuery(query);
                    CancelToken.ThrowIfCancellationRequested();
                    children = this.ExecuteQuery(connection, query, false, true,false);

                    // Query 3 follows VeLink rows from each method to their destinations, with the
                    // source method as ParentId. DISTINCT keeps one row per source and destination
                    // pair, so subItems counts distinct targets.
                    query = @"SELECT DISTINCT(VeItem.Id), VeItem.Name, VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, 
	                        VeItem.StartIndex, VeItem.EndIndex, VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                            VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon, VeItem.Level, VISource.Id As ParentId  
                        FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
	                        INNER JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItem.Id = VELinks.Destination_Id 
	                        INNER JOIN [dbo].[VeItem_{0}] as VISource WITH (NOLOCK) ON VELinks.Source_Id = VISource.Id
	                        INNER JOIN [dbo].[VeItem_{0}] as VIRootItem WITH (NOLOCK) ON VISource.Id.IsDescendantOf(VIRootItem.Id) = 1 
                        WHERE VISource.VeItemType_Id IN (#VEItemType.PBFunction, #VEItemType.PBEvent) 
	                        AND VIRootItem.DisplayIcon IN ({1})";
                    query = string.Format(query, AnalyseId, displayIconTypesNames);
                    query = PrepareSQLQuery(query);
                    CancelToken.ThrowIfCancellationRequested();
                    destinationItems = this.ExecuteQuery(connection, query, false, true,false);
                    // Unlike the helper path, events are dropped here as well as menus, so links
                    // to events never stop a method from matching.
                    destinationItems.RemoveAll(X => X.Type == VEItemType.PBMenu || X.Type == VEItemType.PBEvent);

                    //Progression management
                    if (itemsFromQuery.Count > 0)
                        Progress.TotalStep += itemsFromQuery.Count - 1;

                    // One step for the three loads; the count-1 added to the total leaves one
                    // increase for each item below.
                    IVEProgressReporterHelper.SetIncrease(Progress);

                    foreach(var item in itemsFromQuery)
                    {
                        CancelToken.ThrowIfCancellationRequested();
                        var hasDocumentation = false;
                        var lNoMethodSharingCode = false;
                        var subChildren = children.FindAll(X => X.ParentId.Equals(item.HierarchyId));
                        var subItems = destinationItems.FindAll(X => X.ParentId.Equals(item.HierarchyId));
                        var methodCodeSourceText = item.GetAttribute(VEAttributeType.MethodCodeSource);
                        hasDocumentation = !string.IsNullOrEmpty(methodCodeSourceText);
                        IVEProgressReporterHelper.SetIncrease(Progress);
                        // Same rule as the helper path: a non-empty MethodCodeSource allows one
                        // destination, and an empty one allows none.
                        lNoMethodSharingCode = ((hasDocumentation && subItems.Count <= 1) || (!hasDocumentation && subItems.Count == 0));
                        if (lNoMethodSharingCode && (subChildren.Count == 0 || subChildren.All(x => (x.Type == VEItemType.PBParameter || x.Type == VEItemType.PBVariable) || x.DisplayIcon == VEDisplayIconType.ExternalFunction)))
                        {
                            result.Add(item);
                        }
                    }

                    IVEProgressReporterHelper.SetIncrease(Progress);
                    // With no empty methods, the empty list is returned and the fourth query is
                    // skipped.
                    if (result.Count == 0)
                        return resultDocumentation;

                    string itemsIds = string.Empty;
                    // Each hierarchyid string is quoted with embedded quotes doubled, for example
                    // /1/3/ becomes '/1/3/', then all are joined with commas into the {2} IN list.
                    itemsIds = string.Join(", ", result.Select(X => $"'{Convert.ToString((object)X.HierarchyId).Replace("'", "''")}'"));
                    // Query 4 returns the listed-icon objects that contain at least one matching
                    // method, so an object with several empty methods appears once per Comment
                    // row. Its Comment attribute is joined when present.
                    query = @"SELECT DISTINCT(VI.Id), VI.Id.ToString() as IdString, VI.Name,VI.Description, VI.SourceCodeExtracted_Id, VI.LineNumber, 
                                VI.StartIndex, VI.EndIndex, VI.VeItemType_Id, VI.CharPositionInLine, VI.DatabaseId,
                                VI.Fullname, VI.SourceCodeId, VI.ApplicationId, VI.DisplayIcon, VI.Level, 
                                Comment.Value as Comment_value
                            FROM [dbo].[VeItem_{0}] as VI WITH (NOLOCK)	
	                            LEFT OUTER JOIN [dbo].[VeItem_{0}] as VIChildren WITH (NOLOCK) ON VIChildren.Id.IsDescendantOf(VI.Id) = 1 
                                    AND VIChildren.VeItemType_Id IN (#VEItemType.PBFunction, #VEItemType.PBEvent)
                                LEFT OUTER JOIN VeAttribute_{0} as Comment on VI.Id = Comment.VeItem_Id and Comment.VeAttributType = #VEAttributeType.Comment
                            WHERE VI.DisplayIcon IN ({1})                                 
	                            AND VIChildren.Id IN ({2})";
                    query = string.Format(query, AnalyseId, displayIconTypesNames, itemsIds);
                    query = PrepareSQLQuery(query);
                    // One step for the documentation query, after the per-item steps.
                    IVEProgressReporterHelper.SetIncrease(Progress);
                    CancelToken.ThrowIfCancellationRequested();
                    resultDocumentation = this.ExecuteQuery(connection, query, false, new VEAttributeType[] { VEAttributeType.Comment });
                    // The displayed description becomes the object's Comment attribute, replacing
                    // the value from the Description column.
                    resultDocumentation.ForEach(X => X.Description = X.GetAttribute(VEAttributeType.Comment));
                }
                // Only the SQL branch fills resultDocumentation; the parallel branch fills result
                // alone and returns it above.
                return resultDocumentation;
            }
        }
        #endregion Public Methods

    }
}
