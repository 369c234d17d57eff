/*
 * Finds PowerBuilder objects, and functions inside function objects, that nothing outside
 * themselves references, for the node the user selected. When the code rule with parser id
 * VEPBRULE77 is enabled, GetResultFromCodeRules returns the items that rule receives
 * CreateReferences links from, with no further checks. Otherwise GetResultCore gathers candidates
 * by the node's type and runs two COUNT queries per candidate against the analysis's VeLink table.
 * It drops each candidate that has an outside reference to itself or to its meta-function
 * reference item. Both paths pass the surviving list with the selected node to
 * TransformListToHierarchy and then sort it by type and name.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Images;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview
{
    public class GetUnusedObjects : CommonMacroBase, VEIUnusedComponentsExecution
    {
        /// <summary>
        /// Registers as a code-review macro under PB_GetUnusedObjects, passing an empty item-type
        /// array and null to the base constructor; node filtering beyond the base check is done in
        /// CanSupportedVeItem.
        /// </summary>
        public GetUnusedObjects()
            : base("PB_GetUnusedObjects", VEMacroType.CodeReview, new VEItemType[] { }, null)
        {
        }

        protected override Bitmap InitImg() { return Img.ve_unused; }

        /// <summary>
        /// Accepts what the base accepts, except a NumberRefVEItemType whose Type is PBTarget. A
        /// PBTarget node of any other class still passes, and GetResultCore handles PBTarget
        /// together with PbWorkspace.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return (base.CanSupportedVeItem(veItem) 
                    && (!(veItem is NumberRefVEItemType) || (VEItemType)veItem.Type != VEItemType.PBTarget));
        }
        /// <summary>
        /// Non-rule path: builds the candidate list, removes every candidate referenced from
        /// outside its own subtree, then hands the survivors to the hierarchy and sort steps,
        /// checking cancellation between stages.
        /// </summary>
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            string Query = string.Empty;

            // The connection is disposed when this block ends, including on the early return, so
            // the code-rule path must finish all its queries inside that call.
            using (SqlConnection conn = GetNewConnection())            
            {
                // When the rule is enabled, the result comes entirely from its links, and none of
                // the progress setup or reference counting below runs.
                if (this.IsCodeRuleEnable(conn, GetunusedItemsCodeRuleParserId()))
                {
                    return this.GetResultFromCodeRules(veitem, conn);
                }

                // Ten fixed steps; two more per candidate are added once the candidates are known,
                // and each loop pass advances exactly twice on either branch. Example: 25
                // candidates give 10 + 50 = 60 steps.
                Progress.TotalStep = 10;
                List<VEItemUI> items = new List<VEItemUI>();
                this.Progress.SetIncrease();

                // Manage unitary behavior.
                this.CancelToken.ThrowIfCancellationRequested();

                // Create a new list with only objects.
                List<VEDisplayIconType> veDisplayIconTypes = new List<VEDisplayIconType>();
                string query = string.Empty;

                VEItemType veitemType = veitem.Type;
                // Chooses how candidates are gathered from the selected node's type. PBPbl and
                // PBFunctionObject use dedicated queries, while the other types add DisplayIcon
                // codes for the child search below. A PBQuery node also matches function objects,
                // a workspace or target takes all eight icon types, and an unlisted type leaves
                // both the list and the icon filter empty.
                switch ((VEItemType)veitemType)
                {
                    case VEItemType.PBPbl:
                        items = this.GetAllPBLChildren(conn);
                        break;

                    case VEItemType.PBDataWindow:
                        veDisplayIconTypes.Add(VEDisplayIconType.PBDataWindow);
                        break;
                    case VEItemType.PBFunctionObject:
                        items = this.GetFunctionsForFunctionObjects(conn);
                        break;
                    case VEItemType.Application:
                        veDisplayIconTypes.Add(VEDisplayIconType.PBApplicationObject);
                        break;
                    case VEItemType.PBStructure:
                        veDisplayIconTypes.Add(VEDisplayIconType.PBStructure);
                        break;
                    case VEItemType.PBMenu:
                        veDisplayIconTypes.Add(VEDisplayIconType.PBMenu);
                        break;
                    case VEItemType.PBUserObject:
                        veDisplayIconTypes.Add(VEDisplayIconType.PBUserObject);
                        veDisplayIconTypes.Add(VEDisplayIconType.PBMiscObject);
                        break;
                    case VEItemType.PBQuery:
                        veDisplayIconTypes.Add(VEDisplayIconType.PBQuery);
                        veDisplayIconTypes.Add(VEDisplayIconType.PBFunctionObject);
                        break;
                    case VEItemType.PbWorkspace:
                    case VEItemType.PBTarget:
                        veDisplayIconTypes.Add(VEDisplayIconType.PBApplicationObject);
                        veDisplayIconTypes.Add(VEDisplayIconType.PBMenu);
                        veDisplayIconTypes.Add(VEDisplayIconType.PBDataWindow);
                        veDisplayIconTypes.Add(VEDisplayIconType.PBUserObject);
                        veDisplayIconTypes.Add(VEDisplayIconType.PBMiscObject);
                        veDisplayIconTypes.Add(VEDisplayIconType.PBStructure);
                        veDisplayIconTypes.Add(VEDisplayIconType.PBQuery);
                        veDisplayIconTypes.Add(VEDisplayIconType.PBFunctionObject);
                        // For a workspace or target, functions inside function objects are listed
                        // first, and the child search below appends to them rather than replacing
                        // them.
                        items = this.GetFunctionsForFunctionObjects(conn);
                        break;
                }

                // PBL and function-object lists are already complete from their own queries. For
                // every other type, children down to five levels below the node with the chosen
                // icons are appended.
                if ((VEItemType)veitem.Type != VEItemType.PBPbl &&
                    (VEItemType)veitem.Type != VEItemType.PBFunctionObject)
                {
                    items.AddRange(this.GetAllChildren(conn, veitem, 5, veDisplayIconTypes.ToArray(), true));
                }                

                this.Progress.SetIncrease();

                // Manage unitary behavior.
                this.CancelToken.ThrowIfCancellationRequested();

                this.Progress.TotalStep += Convert.ToInt32(items.Count) * 2;

                // The result starts as all candidates and loses those found referenced. The loop
                // walks items, not result, so removing from result does not disturb the
                // enumeration.
                result.AddRange(items);
                foreach (VEItemUI VeItemObj in items)
                {
                    this.Progress.SetIncrease();

                    // Key of the candidate's meta-function reference item, matched in the second
                    // query: a ParserId of P7 and a Name of w_main give P7|w_main#G.
                    string sourceId_VeItemUI = VeItemObj.ParserId + "|" + VeItemObj.Name + "#G";

                    // Counts links pointing at the candidate itself, skipping links whose source
                    // is the candidate or one of its descendants, so references from inside the
                    // candidate do not count as use.
                    Query = @"SELECT COUNT(VELinksAll.Id) AS Impacts
                            FROM [dbo].[VeLink_{0}] as VELinksAll WITH (NOLOCK) 
                            Where VELinksAll.Destination_Id = @destinationId 
	                            AND VELinksAll.Source_Id.IsDescendantOf(VELinksAll.Destination_Id) = 0";

                    // Only AnalyseId, which selects the per-analysis tables, is formatted into the
                    // text; the hierarchy id goes in as a string parameter.
                    Query = String.Format(Query, AnalyseId);
                    int links = Convert.ToInt32(VEMacroHelper.ExecuteScalar(conn, Query, CancelToken, false,
                        new SqlParameter[] { new SqlParameter("@destinationId", Convert.ToString(VeItemObj.HierarchyId)) }));

                    // One outside link is enough to mark the candidate as used. The second
                    // progress step is given here so each candidate still advances twice.
                    if (links > 0)
                    {
                        result.Remove(VeItemObj);
                        this.Progress.SetIncrease();
                        continue;
                    }

                    // Second check: finds meta-function reference items one level below the
                    // candidate, in the same extracted source, whose ParserId equals the key built
                    // above. It then counts links to them from outside the candidate's subtree.
                    // Example: a candidate at Level 3 looks for such items at Level 4.
                    Query = @"SELECT COUNT(VELinksAll.Id) AS Impacts
                                  FROM [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK)
                                  INNER JOIN [dbo].[VeLink_{0}] as VELinksAll WITH (NOLOCK) on VeItem.Id = VELinksAll.Destination_Id 
                            Where VeItem.SourceCodeExtracted_Id = {1} AND VeItem.VeItemType_Id = {2} " +
                                  @" AND VeItem.Level = {3} " +
                                  @" AND VeItem.ParserId = @parserId
	                            AND VELinksAll.Source_Id.IsDescendantOf(@hierarchyId) = 0";

                    // The extracted-source id, item type code and level are integers formatted
                    // into the text; the string key and hierarchy id stay as parameters.
                    Query = String.Format(Query, AnalyseId,
                                                                  VeItemObj.SourceCodeExtractedId,
                                                                  (int)VEItemType.PBMetaFunctionReferenceSourceCode,
                                                                  VeItemObj.Level + 1);

                    links = Convert.ToInt32(VEMacroHelper.ExecuteScalar(conn, Query, CancelToken, false,
                        new SqlParameter[]
                        {
                            new SqlParameter("@parserId", sourceId_VeItemUI),
                            new SqlParameter("@hierarchyId", Convert.ToString(VeItemObj.HierarchyId))
                        }));
                    // A reference through the meta-function item also marks the candidate as used.
                    if (links > 0)
                    {
                        result.Remove(VeItemObj);
                    }
                    this.Progress.SetIncrease();
                }

                this.Progress.SetIncrease();

                // Manage unitary behavior.
                this.CancelToken.ThrowIfCancellationRequested();

                // Runs even when no candidate survives, whereas the code-rule path skips this step
                // for an empty list.
                result = this.TransformListToHierarchy(conn, result, veitem);

                result.SortByTypeAndName();
            }
            return result;
        }

        /// <summary>
        /// Get all Pbls element with DisplayIcon.
        /// query checked with several database
        /// </summary>
        /// <param name="conn">sqlconnection.</param>
        /// <returns>List of VEItemUI children</returns>
        private List<VEItemUI> GetAllPBLChildren(SqlConnection conn)
        {
            List<VEItemUI> veItemUIs = new List<VEItemUI>();
            // The query takes only direct children of a PBL, so functions inside function objects
            // are not reached by these icons and are added by a separate query at the end.
            List<VEDisplayIconType> veDisplayIconTypes = new List<VEDisplayIconType>()
                {
                    VEDisplayIconType.PBApplicationObject, VEDisplayIconType.PBMenu, VEDisplayIconType.PBDataWindow,
                    VEDisplayIconType.PBUserObject, VEDisplayIconType.PBMiscObject, VEDisplayIconType.PBStructure,
                    VEDisplayIconType.PBQuery, VEDisplayIconType.PBFunctionObject
                };

            string displaytypes = string.Empty;
            // Produces the icon codes as integers separated by ", "; the outer Join receives that
            // single string and returns it unchanged.
            displaytypes = string.Join(",", string.Join(", ", (veDisplayIconTypes.ConvertAll(X => (int)X))));
            if (String.IsNullOrEmpty(displaytypes))
            {
                throw new InvalidOperationException("VeItemTypes are empty");
            }

            // Takes items whose direct parent (GetAncestor(1)) is a PBL, across every PBL in the
            // analysis rather than just the selected one, that carry one of the listed icons.
            // String.Format leaves the #VEItemType token as is, and it is then handed to
            // PrepareSQLQuery.
            string Query =
            "SELECT I.Id.ToString() as IdString, I.Id, I.Name, I.Description, I.SourceCodeExtracted_Id, I.LineNumber, \r\n" +
            @"	                            I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId, 
                                I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level 
                            FROM [dbo].[VeItem_{0}] I WITH (NOLOCK)
	                            INNER JOIN [dbo].[VeItem_{0}] as VIP WITH (NOLOCK) ON I.Id.GetAncestor(1) = VIP.Id
                            WHERE VIP.VeItemType_Id = #VEItemType.PBPbl	
	                            AND I.DisplayIcon IN ({1})
                            ORDER BY I.Name";

            Query = string.Format(Query, AnalyseId, displaytypes);
            Query = VEMacroBase.PrepareSQLQuery(Query);
            veItemUIs = this.ExecuteQuery(conn, Query, false);

            // AddData Window functions.
            veItemUIs.AddRange(this.GetFunctionsForFunctionObjects(conn));

            return veItemUIs;
        }

        /// <summary>
        /// Code-rule counterpart of GetAllPBLChildren: the same direct-PBL-child and icon filter,
        /// restricted to items that are the source of a CreateReferences link to the rule item.
        /// </summary>
        private List<VEItemUI> GetAllPBLChildrenFromCodeRules(SqlConnection conn)
        {
            List<VEItemUI> veItemUIs = new List<VEItemUI>();
            List<VEDisplayIconType> displayIconTypes = new List<VEDisplayIconType>()
                {
                    VEDisplayIconType.PBApplicationObject, VEDisplayIconType.PBMenu, VEDisplayIconType.PBDataWindow,
                    VEDisplayIconType.PBUserObject, VEDisplayIconType.PBMiscObject, VEDisplayIconType.PBStructure,
                    VEDisplayIconType.PBQuery, VEDisplayIconType.PBFunctionObject
                };

            string displayIconTypeAsString = string.Empty;
            displayIconTypeAsString = string.Join(",", string.Join(", ", (displayIconTypes.ConvertAll(X => (int)X))));
            if (String.IsNullOrEmpty(displayIconTypeAsString))
            {
                throw new InvalidOperationException("VeItemTypes are empty");
            }

            string Query =
                "SELECT  VeItem.Id.ToString() as IdString, VeItem.Id, VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, \r\n" +
                "                            VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,\r\n" +
                "                            VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level \r\n" +
                @"                            FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                            JOIN  [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id
                            INNER JOIN [dbo].[VeItem_{0}] as VIP WITH (NOLOCK) ON VeItem.Id.GetAncestor(1) = VIP.Id
                            Where VeItemCodeRule.ParserId = '{1}'
                            AND VELinks.VeLinkType_Id = {2} 
                            AND VIP.VeItemType_Id = #VEItemType.PBPbl
                            AND VeItem.DisplayIcon IN ({3}) 
                            ORDER BY VeItem.Name";

            // The rule's parser id is formatted in between quotes, and the link type is passed as
            // its integer code.
            Query = string.Format(Query, AnalyseId, GetunusedItemsCodeRuleParserId(), (int)VELinkType.CreateReferences, displayIconTypeAsString);
            Query = VEMacroBase.PrepareSQLQuery(Query);
            veItemUIs = this.ExecuteQuery(conn, Query, false);

            // Add Data Window functions.
            veItemUIs.AddRange(this.GetFunctionsForFunctionObjectsFromCodeRules(conn));

            return veItemUIs;
        }

        /// <summary>
        /// Get functions of functionobject.
        /// </summary>
        /// <param name="conn">sqlconnection.</param>
        /// <returns>Functions of object</returns>
        private List<VEItemUI> GetFunctionsForFunctionObjects(SqlConnection conn)
        {
            // Returns every PBFunction whose direct parent is a function object, taken from the
            // whole analysis rather than from under the selected node, ordered by name.
            List<VEItemUI> veItemUIs = new List<VEItemUI>();
            string Query =
                "SELECT I.Id.ToString() as IdString, I.Id, I.Name, I.Description, I.SourceCodeExtracted_Id, I.LineNumber, \r\n" +
                @"	                            I.StartIndex, I.EndIndex, I.VeItemType_Id, I.CharPositionInLine, I.DatabaseId, 
                                I.Fullname, I.SourceCodeId, I.ApplicationId, I.DisplayIcon, I.Level 
                            FROM [dbo].[VeItem_{0}] I WITH (NOLOCK)
	                            INNER JOIN [dbo].[VeItem_{0}] as VIF WITH (NOLOCK) ON I.Id.GetAncestor(1) = VIF.Id
                            WHERE VIF.VeItemType_Id = #VEItemType.PBFunctionObject	
	                            AND I.VeItemType_Id = #VEItemType.PBFunction
                            ORDER BY I.Name";

            Query = string.Format(Query, AnalyseId);
            Query = VEMacroBase.PrepareSQLQuery(Query);
            veItemUIs = this.ExecuteQuery(conn, Query, false);

            return veItemUIs;
        }

        /// <summary>
        /// Same selection as GetFunctionsForFunctionObjects, limited to functions that are the
        /// source of a CreateReferences link to the rule item.
        /// </summary>
        private List<VEItemUI> GetFunctionsForFunctionObjectsFromCodeRules(SqlConnection conn)
        {
            List<VEItemUI> veItemUIs = new List<VEItemUI>();

            string Query =             
                "SELECT  VeItem.Id.ToString() as IdString, VeItem.Id, VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, \r\n" +
                "                            VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,\r\n" +
                "                            VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level \r\n" +
                @"                            FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                            JOIN  [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id
                            INNER JOIN [dbo].[VeItem_{0}] as VIF WITH (NOLOCK) ON VeItem.Id.GetAncestor(1) = VIF.Id
                            Where VeItemCodeRule.ParserId = '{1}'
                            AND VELinks.VeLinkType_Id = {2} 
                            AND VIF.VeItemType_Id = #VEItemType.PBFunctionObject	
	                        AND VeItem.VeItemType_Id = #VEItemType.PBFunction
                            ORDER BY VeItem.Name";

            Query = string.Format(Query, AnalyseId, GetunusedItemsCodeRuleParserId(), (int)VELinkType.CreateReferences); ;
            Query = VEMacroBase.PrepareSQLQuery(Query);
            veItemUIs = this.ExecuteQuery(conn, Query, false);

            return veItemUIs;
        }

        /// <summary>
        /// Code-rule path: mirrors the node-type switch of GetResultCore but takes each candidate
        /// set from items linked to the rule, so no reference counting is done and no progress
        /// steps are set. The hierarchy and sort steps run only when something was found; otherwise
        /// the empty list is returned as is.
        /// </summary>
        private List<VEItemUI> GetResultFromCodeRules(VEItemUI veitem, SqlConnection conn)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            string Query = string.Empty;
            List<VEDisplayIconType> veDisplayIconTypes = new List<VEDisplayIconType>();
            string veDisplayIconTypesAsString = string.Empty;

            this.CancelToken.ThrowIfCancellationRequested();

            VEItemType veitemType = veitem.Type;
            switch ((VEItemType)veitemType)
            {
                case VEItemType.PBPbl:
                    result = this.GetAllPBLChildrenFromCodeRules(conn);
                    break;

                case VEItemType.PBDataWindow:
                    veDisplayIconTypes.Add(VEDisplayIconType.PBDataWindow);
                    break;
                case VEItemType.PBFunctionObject:
                    result = this.GetFunctionsForFunctionObjectsFromCodeRules(conn);
                    break;

                case VEItemType.Application:
                    veDisplayIconTypes.Add(VEDisplayIconType.PBApplicationObject);
                    break;

                case VEItemType.PBStructure:
                    veDisplayIconTypes.Add(VEDisplayIconType.PBStructure);
                    break;

                case VEItemType.PBMenu:
                    veDisplayIconTypes.Add(VEDisplayIconType.PBMenu);
                    break;

                case VEItemType.PBUserObject:
                    veDisplayIconTypes.Add(VEDisplayIconType.PBUserObject);
                    veDisplayIconTypes.Add(VEDisplayIconType.PBMiscObject);
                    break;

                case VEItemType.PBQuery:
                    veDisplayIconTypes.Add(VEDisplayIconType.PBQuery);
                    veDisplayIconTypes.Add(VEDisplayIconType.PBFunctionObject);
                    break;

                case VEItemType.PbWorkspace:
                case VEItemType.PBTarget:
                    veDisplayIconTypes.Add(VEDisplayIconType.PBApplicationObject);
                    veDisplayIconTypes.Add(VEDisplayIconType.PBMenu);
                    veDisplayIconTypes.Add(VEDisplayIconType.PBDataWindow);
                    veDisplayIconTypes.Add(VEDisplayIconType.PBUserObject);
                    veDisplayIconTypes.Add(VEDisplayIconType.PBMiscObject);
                    veDisplayIconTypes.Add(VEDisplayIconType.PBStructure);
                    veDisplayIconTypes.Add(VEDisplayIconType.PBQuery);
                    veDisplayIconTypes.Add(VEDisplayIconType.PBFunctionObject);

                    // Search functions too to take into account functions of application.
                    result = this.GetFunctionsForFunctionObjectsFromCodeRules(conn);
                    break;
            }

            // PBL and function-object results are final, and other types append linked children
            // within five levels of the node. For an unlisted type the icon list is empty, so that
            // child search applies no icon filter.
            if ((VEItemType)veitem.Type != VEItemType.PBPbl &&
                (VEItemType)veitem.Type != VEItemType.PBFunctionObject)
            {
                result.AddRange(this.GetAllChildrenFromCodeRules(conn, veitem, 5, veDisplayIconTypes.ToArray()));
            }

            this.CancelToken.ThrowIfCancellationRequested();

            if (result != null && result.Count > 0)
            {
                result = this.TransformListToHierarchy(conn, result, veitem);
                result.SortByTypeAndName();
            }

            return result;
        }

        /// <summary>
        /// Get node children windows.
        /// </summary>
        /// <param name="conn">Connection to SqlServer.</param>
        /// <param name="veitem">the node parent.</param>
        /// <param name="level">relative the parent level.</param>
        /// <param name="veDisplayIconTypes">children type in filter.</param>
        /// <returns>all children window of a node.</returns>
        private List<VEItemUI> GetAllChildrenFromCodeRules(SqlConnection conn, VEItemUI veitem, int level, VEDisplayIconType[] veDisplayIconTypes)
        {
            // Builds an optional icon filter and subtree filter, then selects distinct items
            // linked to the rule item whose Level is at most the node's level plus the given
            // depth.
            List<VEItemUI> result = new List<VEItemUI>();
            string displayTypesPredicat = string.Empty;
            // An empty icon list adds no icon condition, so every linked item in range qualifies.
            if (veDisplayIconTypes.Length > 0)
            {
                string strDisplayIcons = string.Join<int>(",", Array.ConvertAll(veDisplayIconTypes, x => (int)x));
                displayTypesPredicat = $" AND VeItem.DisplayIcon IN ({strDisplayIcons}) ";
            }

            // For the root node "/" the subtree condition is dropped, so items anywhere in the
            // analysis qualify. Otherwise each item must lie strictly below the node, because the
            // node itself is excluded.
            if (!veitem.HierarchyId.Equals("/"))
            {
               displayTypesPredicat += @" AND VeItem.Id.IsDescendantOf(@hierarchyId) = 1 
                                    AND VeItem.Id <> (@hierarchyId)";
            }

            // DISTINCT collapses an item that is linked to the rule item more than once.
            // #QueryLevel is supplied through the parameter list passed to PrepareSQLQuery, not by
            // String.Format.
            string query = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                            VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                            VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level 
                            FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                            JOIN  [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id
                            Where VeItemCodeRule.ParserId = '{1}'
                            AND VELinks.VeLinkType_Id = {2} 
                            AND #QueryLevel >= VeItem.Level {3}                            
                            ORDER BY VeItem.Name";

            query = String.Format(query, AnalyseId, GetunusedItemsCodeRuleParserId(), (int)VELinkType.CreateReferences, displayTypesPredicat);

            // Example: a node at Level 2 with a depth of 5 keeps items at Level 7 or lower.
            int totallevel = veitem.Level + level;
            var parameters = new List<VEMacroBase.VEMacroSQLQueryParameter>();
            parameters.Add(new VEMacroBase.VEMacroSQLQueryParameter("#QueryLevel", Convert.ToString(totallevel)));

            query = VEMacroBase.PrepareSQLQuery(query, parameters);

            CancelToken.ThrowIfCancellationRequested();

            // @hierarchyId is always sent, even for the root node, where the query text no longer
            // uses it.
            return VEMacroHelper.ExecuteQuery(ExecuteQueryContext, conn, query, CancelToken, false,
                new SqlParameter[] { new SqlParameter("@hierarchyId", Convert.ToString(veitem.HierarchyId)) });
        }

        /// <summary>
        /// Parser id of the code rule item, used both to test whether the rule is enabled and to
        /// find the items linked to it.
        /// </summary>
        private string GetunusedItemsCodeRuleParserId()
        {
            return "VEPBRULE77";
        }
    }
}
