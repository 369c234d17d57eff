/*
 * Finds members of a PowerBuilder component or folder that nothing outside them links to, and
 * returns them for a code-review macro. GetResultCore first checks whether the code rule with the
 * fixed parser id is enabled. If it is, the result comes from that rule's links through
 * GetResultFromCodeRules, and the option flags are ignored. Otherwise it runs link-absence queries
 * against the per-analysis VeItem and VeLink tables, drops matches that correspond to ancestor
 * functions or events, and filters by the three UnusedItemsConfig switches. For component types it
 * then nests the result under the selected item, and every query binds that item's hierarchy id
 * through a freshly built @hierarchyId parameter.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Microsoft.Data.SqlClient;
using System.Windows.Controls;
using System.Windows.Media;
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.AI.Common;
using Talmerex.VisualExpert.Common.Model;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeReview
{
	/// <summary>
	/// Macro to show unused components
	/// </summary>
	public class GetUnusedItems : VEPBMacroBase, VEIUnusedComponentsExecution
    {
	    /// <summary>
	    /// Registers the macro under the key PB_GetUnusedItems as a code-review macro for namespace
	    /// and user-object items; the last base argument is passed as null.
	    /// </summary>
	    public GetUnusedItems()
	        : base("PB_GetUnusedItems", VEMacroType.CodeReview, new VEItemType[] { VEItemType.NameSpace, VEItemType.PBUserObject }, null)
	    {
	    }

		/// <summary>
		/// Assigned from Parameters on each run that does not take the code-rule path, and read by
		/// the filter steps later in the same run; the code-rule path returns before assigning it.
		/// </summary>
		private UnusedItemsConfig _parameter = null;

        protected override System.Drawing.Bitmap InitImg()
        {
           return Talmerex.VisualExpert.Macros.Images.Img.ve_unused;
        }
        /// <summary>
        /// An item is accepted only when the base check passes and the item is not a
        /// NumberRefVEItemType instance.
        /// </summary>
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
			var hits = new List<VEItemUI>();

			// This one connection serves every query and helper call of the run, and the using
			// block disposes it on every exit, including the early code-rule return and a
			// cancellation exception.
			using (SqlConnection conn = GetNewConnection())
			{
                // verify if ce rule is enable
                if (IsCodeRuleEnable(conn, GetunusedItemsCodeRuleParserId()))
                {
                    // When the rule is enabled, its stored results replace all queries below, so
                    // the CheckUnused options have no effect on this path.
                    return GetResultFromCodeRules(veitem, conn);
                }

                // Parameters must hold an UnusedItemsConfig: the cast throws for any other type,
                // and a null value fails at the first flag read below.
                _parameter = (UnusedItemsConfig)Parameters;

                // The same five types are tested again before the hierarchy step at the end, so a
                // type added here must also be added there for its hits to be nested.
                if ((veitem.Type == VEItemType.NameSpace) || (veitem.Type == VEItemType.PBWindow) || (veitem.Type == VEItemType.PBUserObject) || (veitem.Type == VEItemType.PBFunction) || (veitem.Type == VEItemType.PBDataStore))
                {
                    List<VEItemUI> unusedItems = new List<VEItemUI>();

                	//Verify that there is no link to this search ancestor veitem, thus no link is destroy because of this unused function
                    string query = @"SELECT DISTINCT(Ve1.Id), Ve1.Id.ToString(), Ve1.* 
                                FROM [dbo].[VeItem_{0}] as Ve1 WITH (NOLOCK)                     	                                
                                WHERE Ve1.Id.GetAncestor(1) = @hierarchyId
                                    AND NOT EXISTS
                                    (
	                                    SELECT * FROM [dbo].[VeLink_{0}] as VL WITH (NOLOCK)
	                                    WHERE Ve1.Id = VL.Destination_Id
    		                                AND VL.Source_Id.IsDescendantOf(Ve1.Id) <> 1
	                                ) 
                                    AND (Ve1.VeItemType_Id IN (#VEItemType.PBFunction, #VEItemType.PBParameter, #VEItemType.PBVariable) OR Ve1.DisplayIcon = #VEDisplayIconType.PBConstant)
                                ORDER BY Ve1.VeItemType_Id";

                    // The query keeps direct children that are functions, parameters, variables or
                    // constants and that no link targets, except links whose source lies inside
                    // the child itself. A hierarchyid node counts as its own descendant, so a
                    // self-link does not mark a child as used either. {0} picks the analysis
                    // tables; for example, AnalyseId 12 makes the query read [dbo].[VeItem_12] and
                    // [dbo].[VeLink_12].
                    query = string.Format(query, AnalyseId);
                    // PrepareSQLQuery runs after string.Format, so the #-prefixed tokens in the
                    // WHERE clause reach it as written.
                    query = VEMacroBase.PrepareSQLQuery(query);

                    // Cancellation is checked before each round trip, so a cancelled run stops
                    // between queries rather than after all of them.
                    CancelToken.ThrowIfCancellationRequested();
                    // Direct-child results go in first; the event-level results below are appended
                    // to the same list.
                    unusedItems.AddRange(this.ExecuteQuery(conn, query, false, CreateHierarchyIdParameter(veitem)));

                    if (_parameter.CheckUnusedVariPara)
                    {
                        // Lists variables, parameters and constants declared inside the
                        // component's events, one level below the event, leaving out attributes.
                        // The constant test looks at the child row Ve2, not at the event row Ve1.
                        query = @"SELECT DISTINCT(Ve2.Id), Ve2.Id.ToString(), Ve2.*
                            FROM [dbo].[VeItem_{0}] as Ve1 WITH (NOLOCK)
	                            INNER JOIN [dbo].[VeItem_{0}] as Ve2 WITH (NOLOCK) ON Ve2.Id.GetAncestor(1) = Ve1.Id
                                    AND (Ve2.VeItemType_Id IN (#VEItemType.PBParameter, #VEItemType.PBVariable) OR Ve2.DisplayIcon = #VEDisplayIconType.PBConstant)
                            WHERE Ve1.Id.GetAncestor(1) = @hierarchyId
		                            AND Ve1.VeItemType_Id = #VEItemType.PBEvent 
                                    AND Ve2.DisplayIcon <> #VEDisplayIconType.PBAttribute
		                            AND NOT EXISTS
		                            (
			                            SELECT Vl.Id FROM [dbo].[VeLink_{0}] as Vl WITH (NOLOCK)
			                            WHERE Vl.Destination_Id = Ve2.Id AND Vl.Source_Id.IsDescendantOf(Ve2.Id) <> 1 
		                            )";

                        query = string.Format(query, AnalyseId);
                        query = VEMacroBase.PrepareSQLQuery(query);

                        CancelToken.ThrowIfCancellationRequested();
                        // As with the first query, a link counts only when its source is outside
                        // the variable, parameter or constant it points to.
                        unusedItems.AddRange(this.ExecuteQuery(conn, query, false, CreateHierarchyIdParameter(veitem)));
                    }

                    //we remove items from unusedItems when their parent is also unused writting an event or a function.
                    if (unusedItems.Count > 0)
                    {
                        //Get all ancestors
                        List<VEItemUI> events = GetAllAncestors(conn, veitem).FindAll(X => X.Type == VEItemType.Ancestor);

                        List<VEItemUI> eventDescendants = new List<VEItemUI>();

                        // Only results of GetAllAncestors typed VEItemType.Ancestor are walked;
                        // with none, nothing is removed and every unused item is kept.
                        foreach (VEItemUI ev in events)
                        {
                            // The function and event children of each ancestor replace the list
                            // from the previous pass.
                            eventDescendants = this.GetChildren(conn, ev, new VEItemType[] { VEItemType.Function, VEItemType.PBEvent });

                            foreach (VEItemUI eventDescendant in eventDescendants)
                            {
                                // Matching uses item type plus a case-insensitive name, so an
                                // unused entry named Of_Init and an ancestor child of_init of the
                                // same type count as the same member.
                                int index = unusedItems.FindIndex(X => X.Type == eventDescendant.Type && X.Name.Equals(eventDescendant.Name, StringComparison.InvariantCultureIgnoreCase));

                                if (index >= 0)
                                {
                                    unusedItems.RemoveAt(index);
                                    // Only the first unused item matching this event child is
                                    // dropped; the remaining children of this ancestor are still
                                    // checked.
                                }
                            }
                        }
                    }

           			//we add kept unused items in hits.
                    hits.AddRange(unusedItems);
                }
                else if (veitem.Type == VEItemType.ComponentFolder)
                {
                    // This query has no type or icon filter, so any direct child of the folder
                    // that has no outside incoming link is reported, whatever its kind.
                    string query = @"SELECT DISTINCT(Ve1.Id), Ve1.Id.ToString(), Ve1.* 
                                FROM [dbo].[VeItem_{0}] as Ve1 WITH (NOLOCK)                     	                                
                                WHERE Ve1.Id.GetAncestor(1) = @hierarchyId
                                    AND NOT EXISTS
                                    (
	                                    SELECT * FROM [dbo].[VeLink_{0}] as VL WITH (NOLOCK)
	                                    WHERE Ve1.Id = VL.Destination_Id
    		                                AND VL.Source_Id.IsDescendantOf(Ve1.Id) <> 1
	                                )                                    
                                ORDER BY Ve1.VeItemType_Id";

                    // No PrepareSQLQuery call follows here; this query contains no #-prefixed
                    // tokens.
                    query = string.Format(query, AnalyseId);

                    CancelToken.ThrowIfCancellationRequested();

                    // Folder results stay a flat list, because the hierarchy and sort step at the
                    // end applies only to the component types.
                    hits.AddRange(this.ExecuteQuery(conn, query, false, CreateHierarchyIdParameter(veitem)));
                }
                else if (veitem.Type == VEItemType.PBUserObject)
                {
                    // For an instance, only direct children whose display icon is the attribute
                    // display icon are reported.
                    string query = @"SELECT DISTINCT(Ve1.Id), Ve1.* 
                                FROM [dbo].[VeItem_{0}] as Ve1 WITH (NOLOCK)                     	                                
                                WHERE Ve1.Id.GetAncestor(1) = @hierarchyId
                                    AND NOT EXISTS
                                    (
                                        SELECT * FROM [dbo].[VeLink_{0}] as VL WITH (NOLOCK)
                                        WHERE Ve1.Id = VL.Destination_Id
                                            AND VL.Source_Id.IsDescendantOf(Ve1.Id) <> 1
                                    ) 
                                    AND Ve1.DisplayIcon = #VEDisplayIconType.PBAttribute
                                ORDER BY Ve1.VeItemType_Id";

                    query = string.Format(query, AnalyseId);
                    query = VEMacroBase.PrepareSQLQuery(query);

                    CancelToken.ThrowIfCancellationRequested();

                    hits.AddRange(this.ExecuteQuery(conn, query, false, CreateHierarchyIdParameter(veitem)));
                }

                // These option filters run for every branch, including folder results. For
                // example, with CheckUnusedMethods false, an item of type VEItemType.Function
                // found under a folder is removed as well.
                if (!_parameter.CheckUnusedVariPara)
                {
                    hits.RemoveAll(X => (X.Type == VEItemType.Variable) || (X.Type == VEItemType.PBParameter));
                }

                if (!_parameter.CheckUnusedMethods)
                {
                    hits.RemoveAll(X => (X.Type == VEItemType.PBEvent) || (X.Type == VEItemType.Function));
                }

                if (!_parameter.CheckUnusedAttributes)
                {
                    hits.RemoveAll(X => (X.Type == VEItemType.PBAttribute));
                }

                if ((veitem.Type == VEItemType.NameSpace) || (veitem.Type == VEItemType.PBWindow) || (veitem.Type == VEItemType.PBUserObject) || (veitem.Type == VEItemType.PBFunction) || (veitem.Type == VEItemType.PBDataStore))
                {
                    hits.ForEach(X => X.TemplateOption |= VEItemTemplateOptions.None);

                    CancelToken.ThrowIfCancellationRequested();

                    // TransformListToHierarchy takes the flat hits and the selected item, and its
                    // output replaces hits before the in-place sort by type and name.
                    hits = this.TransformListToHierarchy(conn, hits, veitem);
                    hits.SortByTypeAndName();
                }
            }

			return hits;
        }

        private List<VEItemUI> GetResultFromCodeRules(VEItemUI veitem, SqlConnection conn)
        {
            List<VEItemUI> hits = new List<VEItemUI>();
            CancelToken.ThrowIfCancellationRequested();
            // Selects each item that is the source of a link of the type passed as {2} to an item
            // carrying the rule's ParserId, limited to the selected item's subtree.
            // IsDescendantOf(@hierarchyId) = 1 is also true for the selected item itself.
            string query = @"SELECT  DISTINCT(VeItem.Id), VeItem.Name,VeItem.Description, VeItem.SourceCodeExtracted_Id, VeItem.LineNumber, VeItem.StartIndex, VeItem.EndIndex, 
                                VeItem.CharPositionInLine, VeItem.VeItemType_Id, VeItem.DatabaseId,
                                VeItem.Fullname, VeItem.SourceCodeId, VeItem.ApplicationId, VeItem.DisplayIcon , VeItem.Level 
                            FROM [dbo].[VeItem_{0}] as VeItemCodeRule WITH (NOLOCK)
                            JOIN [dbo].[VeLink_{0}] as VELinks WITH (NOLOCK) on VeItemCodeRule.Id = VELinks.Destination_Id
                            JOIN  [dbo].[VeItem_{0}] as VeItem WITH (NOLOCK) on VeItem.Id = VELinks.Source_Id
                            Where VeItemCodeRule.ParserId = '{1}'
                            AND VELinks.VeLinkType_Id = {2} 
                            AND VeItem.Id.IsDescendantOf(@hierarchyId) = 1";

            // The parser id is written between quotes into the SQL text, while the hierarchy id
            // still travels as a parameter.
            query = string.Format(query, AnalyseId, GetunusedItemsCodeRuleParserId(), 80001);
            query = PrepareSQLQuery(query);

            CancelToken.ThrowIfCancellationRequested();
            // This path uses VEMacroHelper.ExecuteQuery with the execution context and token, not
            // the instance ExecuteQuery used by the other queries.
            List<VEItemUI> items = VEMacroHelper.ExecuteQuery(ExecuteQueryContext, conn, query, CancelToken, false, CreateHierarchyIdParameter(veitem));

            // A null or empty result skips the hierarchy step and returns the empty list created
            // at the start.
            if (items != null && items.Count > 0)
            {
                hits = this.TransformListToHierarchy(conn, items, veitem);
                hits.SortByTypeAndName();
            }

            return hits;
        }

        /// <summary>
        /// A new SqlParameter is built for each query because a SqlParameter instance can belong to
        /// only one SqlParameterCollection at a time. The hierarchy id is sent in its string form.
        /// </summary>
        private static SqlParameter CreateHierarchyIdParameter(VEItemUI veitem)
        {
            return new SqlParameter("@hierarchyId", Convert.ToString((object)veitem.HierarchyId));
        }

        /// <summary>
        /// The same id is used both to test whether the rule is enabled and to find the rule item
        /// in GetResultFromCodeRules, so the two always refer to one rule.
        /// </summary>
        private string GetunusedItemsCodeRuleParserId()
        {
            return "VEPBRULE77";
        }
    }

    /// <summary>
    /// Holds the three switches that decide which kinds of unused items GetResultCore keeps; the
    /// macro reads it through Parameters.
    /// </summary>
    [Serializable()]
    public class UnusedItemsConfig
    {
        /// <summary>
        /// DefaultValue(true) on the properties does not set them, so the constructor assigns true
        /// to each to match the declared defaults.
        /// </summary>
        public UnusedItemsConfig()
        {
            this.CheckUnusedMethods = true;
            this.CheckUnusedAttributes = true;
            this.CheckUnusedVariPara = true;
        }

        /// <summary>
        /// When false, GetResultCore drops event and VEItemType.Function hits. Each property passes
        /// its own name as the key to its localized display name and description attributes.
        /// </summary>
        [LocalizedCategory("Options")]
        [DefaultValue(true)]
        [LocalizedDisplayName("CheckUnusedMethods")]
        [LocalizedDescription("CheckUnusedMethods")]
        public bool CheckUnusedMethods
        {
            get;
            set;
        }
        /// <summary>
        /// When false, hits of type PBAttribute are dropped.
        /// </summary>
        [LocalizedCategory("Options")]
        [DefaultValue(true)]
        [LocalizedDisplayName("CheckUnusedAttributes")]
        [LocalizedDescription("CheckUnusedAttributes")]
        public bool CheckUnusedAttributes
        {
            get;
            set;
        }

        /// <summary>
        /// When false, the event-level query is skipped and Variable and PBParameter hits are
        /// removed from the results.
        /// </summary>
        [LocalizedCategory("Options")]
        [DefaultValue(true)]
        [LocalizedDisplayName("CheckUnusedVariPara")]
        [LocalizedDescription("CheckUnusedVariPara")]
        public bool CheckUnusedVariPara
        {
            get;
            set;
        }		
        
    }
}
