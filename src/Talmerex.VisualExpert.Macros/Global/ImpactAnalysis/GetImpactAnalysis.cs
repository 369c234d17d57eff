/*
 * Computes impact-analysis results for a given item, starting from the items returned by
 * GetVEItemsByDestination (and its overridden-flag variant) for it. Execute and
 * GetObjectDependencyMatrix dispatch on the item's type-name prefix to a PB, PL, TS or catch-all
 * DB branch. Each branch opens its own connection, gathers a flat list through an overload that
 * takes that connection, and filters it by the Show flags of the configuration cast from
 * Parameters. It then either returns the flat list or turns it into a tree rooted at the analysed
 * item's HierarchyId. The PreProcessForDiagram overloads wrap such results under a
 * diagram-configuration node, and cancellation is checked between the expensive steps.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Data.SqlClient;
using Microsoft.SqlServer.Types;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Database.ImpactAnalysis;
using Talmerex.VisualExpert.Macros.Extensions;
using Talmerex.VisualExpert.Macros.PLSQL;
using Talmerex.VisualExpert.Macros.PLSQL.ImpactAnalysis;
using Talmerex.VisualExpert.Macros.PowerBuilder;
using Talmerex.VisualExpert.Macros.PowerBuilder.ImpactAnalysis;
using Talmerex.VisualExpert.Macros.TransactSQL;
using Talmerex.VisualExpert.Macros.TransactSQL.ImpactAnalysis;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.Macros.Global.ImpactAnalysis
{
    /// <summary>
    /// Abstract base shared by the impact-analysis macros. Each branch casts Parameters with "as"
    /// to its own configuration type, and only the DB branch checks for null. The PL and TS filters
    /// read flags straight from the cast, so they need a configuration object of the matching type.
    /// </summary>
    public abstract class GetImpactAnalysis : CommonDiagramMacroBase, IVEPLSQLMacroBaseExt, IVEMacroBase, IVETSQLMacroBaseExt, IVEPBMacroBaseExt, VEIImpactAnalysisExecution
    {
        /// <summary>
        /// Used in GetPBImpactedItems with Contains, so "already present" means equal under this
        /// comparer, not the same object reference.
        /// </summary>
        private VEItemHidComparer veItemComparer = new VEItemHidComparer();

        /// <summary>
        /// Passes every argument unchanged to the base macro; the class adds no state of its own
        /// beyond the comparer.
        /// </summary>
        public GetImpactAnalysis(string Id, VEMacroType macroType, VEItemType[] SupportedVEItems, object Parameters) : base(Id, macroType, SupportedVEItems, Parameters)
        {
        }

        // @returns VEItemUI list of type PB+SQLScript
        protected List<VEItemUI> Execute(VEItemUI veitem)
        {
            // This initial list is always replaced by one of the four branch results below.
            List<VEItemUI> result = new List<VEItemUI>();

            // The enum name is upper-cased and the tests also ignore case. For example, PBFunction
            // becomes "PBFUNCTION" and takes the PB branch, PLTableFromService takes the PL
            // branch, and a plain Table matches no prefix and falls to GetDBImpactedItems.
            String itemType = veitem.Type.ToString().ToUpper();

            // PB is tested first, so a type name is only tested for PL or TS when it does not
            // start with PB.
            if (itemType.StartsWith("PB", StringComparison.InvariantCultureIgnoreCase))
                result = GetPBImpactedItems(veitem, true);
            else if (itemType.StartsWith("PL", StringComparison.InvariantCultureIgnoreCase))
                result = GetPLImpactedItems(veitem, true);
            else if (itemType.StartsWith("TS", StringComparison.InvariantCultureIgnoreCase))
                result = GetTSImpactedItems(veitem, true);
            else
                result = GetDBImpactedItems(veitem, true);

            return result;
        }

        // @returns VEItemUI list of impacted items, not transformed into a hierarchy
        protected List<VEItemUI> GetObjectDependencyMatrix(VEItemUI veitem)
        {
            // Same prefix dispatch as Execute, but every branch gets false, so callers receive the
            // flat impacted list without a hierarchy transform or, in the PB case, without
            // sorting.
            List<VEItemUI> result = new List<VEItemUI>();

            // Example: TS_Trigger becomes "TS_TRIGGER" and takes the TS branch with
            // getHierarchicalResult false.
            String itemType = veitem.Type.ToString().ToUpper();

            if (itemType.StartsWith("PB", StringComparison.InvariantCultureIgnoreCase))
                result = GetPBImpactedItems(veitem, false);
            else if (itemType.StartsWith("PL", StringComparison.InvariantCultureIgnoreCase))
                result = GetPLImpactedItems(veitem, false);
            else if (itemType.StartsWith("TS", StringComparison.InvariantCultureIgnoreCase))
                result = GetTSImpactedItems(veitem, false);
            else
                result = GetDBImpactedItems(veitem, false);

            return result;
        }

        // @returns VEItemUI list of type PB
        protected List<VEItemUI> GetPBImpactedItems(VEItemUI veitem, bool getHierarchicalResult)
        {
            // Read only in the ancestor-reference step, which comes after the function-object
            // early return. A PBFunctionObject therefore never consults this configuration.
            VEImpactAnalysisConfig parameters = this.Parameters as VEImpactAnalysisConfig;
            List<VEItemUI> result = new List<VEItemUI>();
            // The using block disposes the connection on every exit, including the early return
            // for function objects and the return of the hierarchy.
            using (SqlConnection conn = this.GetNewConnection())
            {
                // Checked before any query, so a cancelled run throws before touching the
                // database.
                CancelToken.ThrowIfCancellationRequested();

                // Function objects skip variable expansion and ancestor references. Their list
                // comes only from GetPBFunctionObjectImpactedItems, and the impactedFunctions
                // output is discarded here.
                if (veitem.Type == VEItemType.PBFunctionObject)
                {
                    List<VEItemUI> impactedFunctions;

                    result = GetPBFunctionObjectImpactedItems(veitem, conn, out impactedFunctions, getHierarchicalResult);
                    return result;
                }

                // The connection overload returns directly referencing items plus containing
                // controls, all tagged with veitem as origin.
                result = GetPBImpactedItems(veitem, conn);

                // Variables (type PBVariable) are expanded into the items that reference them and are then
                // removed, so the result lists the variable's users and not the variable itself.
                List<VEItemUI> pbVariables = result.FindAll((X) => X.Type == VEItemType.PBVariable);

                // FindAll produced a separate snapshot, so adding to result inside this loop is
                // allowed. Items added here are never expanded again, even when they are variables
                // themselves.
                foreach (VEItemUI x in pbVariables)
                {
                    // Each variable's own referencing items are fetched, and their overridden flag
                    // comes back with them.
                    List<VEItemUI> items = this.GetVEItemsByDestinationWithOverriddenFlag(conn, x);
                    foreach (VEItemUI i in items)
                    {
                        // add only PB items that are not already impacted by the PBVN item into the result
                        if (result.Contains(i, veItemComparer))
                            continue;

                        // The origin is the variable, not veitem, so the hierarchy transform can
                        // show which variable led to each added item.
                        i.LinkType = LinkInfo.Referenced;
                        i.VeItemMacroOrigin = x.HierarchyId;
                        result.Add(i);
                    }
                }
                // The variables leave the result only after all their users have been added,
                // because the loop above needed them as lookup keys.
                pbVariables.ForEach(x => result.Remove(x));

                // include event or function calls from a child item which directly impacts the initial item (For the get impacted analysis)
                // only if veitem is a function or an event
                if (parameters.IncludeEventandFunctionAncestorReferences && (veitem.Type == VEItemType.PBEvent || veitem.Type == VEItemType.PBFunction))
                {
                    // GetNextAncestors is run on the ResetClone result rather than on veitem, and
                    // that result's VeItemChildren are then read as the ancestor items to analyse.
                    VEItemUI veitemClone = veitem.ResetClone();
                    this.GetNextAncestors(conn, veitemClone, this.CancelToken);

                    // ToList copies the children so the loop does not enumerate VeItemChildren
                    // directly while further queries run.
                    List<VEItemUI> children = veitemClone.VeItemChildren.ToList();
                    foreach (VEItemUI child in children)
                    {
                        // The same connection overload as above is reused for each child. No
                        // Contains check is made here, so an item reached both from veitem and
                        // from a child is added once per route.
                        List<VEItemUI> items = GetPBImpactedItems(child, conn);
                        foreach (VEItemUI item in items)
                        {
                            // LinkType and origin are set again, this time pointing at the child
                            // that produced the item rather than at veitem.
                            item.LinkType = LinkInfo.Referenced;
                            item.VeItemMacroOrigin = child.HierarchyId;
                        }

                        result.AddRange(items);
                    }
                }

                // Checked again because the expansion steps above can make many queries.
                CancelToken.ThrowIfCancellationRequested();

                // transforms list of PB items into a hierarchy (filter in Impact Analysis)
                if (getHierarchicalResult)
                {
                    // The tree is rooted at veitem.HierarchyId with no parent id, and
                    // SortByTypeAndName orders it. The flat result returned below the using block
                    // is left unsorted.
                    List<VEItemUI> hierarchy = this.TransformListToHierarchy(conn, result, veitem.HierarchyId, null);
                    hierarchy.SortByTypeAndName();
                    return hierarchy;
                }
            }
            return result;
        }

        // This function is only called when the item is not a database object
        // @returns VEItemUI list of type PB or SQLScript
        protected List<VEItemUI> GetPBFunctionObjectImpactedItems(VEItemUI veitem, SqlConnection conn, out List<VEItemUI> impactedFunctions, bool getHierarchicalResult = true)
        {
            // Collects every distinct item found across all functions of the object, for callers
            // that draw diagram connections from it; this method never reads it back.
            impactedFunctions = new List<VEItemUI>();
            List<VEItemUI> result = new List<VEItemUI>();
            List<VEItemUI> finalResult = new List<VEItemUI>();

            // Section list of functions impacted by an existing function object with: woid  (most of those result will be class/instance functions)
            result = this.GetChildren(conn, veitem, VEItemType.PBFunction, VEItemOrderByStrategy.Id);
            // One referencing-items query runs per PBFunction child, so cancellation is checked at
            // the top of each iteration.
            foreach (VEItemUI function in result)
            {
                this.CancelToken.ThrowIfCancellationRequested();
                // Items are fetched with their overridden flag so that scripts overriding an
                // ancestor can be relabelled before they are used.
                List<VEItemUI> items = this.GetVEItemsByDestinationWithOverriddenFlag(conn, function);
                // The origin is the function, not the function object, so each item can be traced
                // to the function that it references.
                items.ForEach(X => X.VeItemMacroOrigin = function.HierarchyId);

                //Search overridden script for each function
                List<VEItemUI> overridenScripts = items.FindAll(X => X.IsOverridden);
                foreach (VEItemUI script in overridenScripts)
                {
                    this.CancelToken.ThrowIfCancellationRequested();
                    // Only the display text changes; Description keeps the raw value the label is
                    // built from.
                    script.DescriptionDisplay = "Overrides the ancestor script - " + script.Description;
                    script.TemplateOption |= VEItemTemplateOptions.None;
                }
                this.CancelToken.ThrowIfCancellationRequested();
                foreach (VEItemUI veItemSql in items)
                {
                    // Contains uses the list's default equality, so an item object returned for
                    // two different functions is recorded once, while separate objects for the
                    // same item may both be kept.
                    if (!impactedFunctions.Contains(veItemSql))
                        impactedFunctions.Add(veItemSql);
                }
                // In flat mode the referencing items themselves are accumulated. In hierarchical
                // mode they become a tree under the function object's HierarchyId that is hung
                // under that function's Children, so the function list carries the results.
                if (!getHierarchicalResult)
                    finalResult.AddRange(items);
                else
                {
                    // The tree uses veitem.HierarchyId, not function.HierarchyId, as its root.
                    items = this.TransformListToHierarchy(conn, items, veitem.HierarchyId, null);
                    items.ForEach(X => function.Children.Add(X));
                }

            }

            // Flat mode with at least one referencing item returns those items. Otherwise the
            // function list is returned. For example, flat mode where no function has callers
            // gives an empty finalResult, and the bare list of functions comes back.
            return finalResult.Count > 0 ? finalResult : result;
        }

        /// <summary>
        /// Returns the flat list of items that directly reference veitem, followed by the controls
        /// containing it. Every item gets veitem as its origin, but only the first group is marked
        /// Referenced.
        /// </summary>
        protected List<VEItemUI> GetPBImpactedItems(VEItemUI veitem, SqlConnection conn)
        {
            // This empty list is replaced at once by the query result.
            List<VEItemUI> tempResult = new List<VEItemUI>();

            // The overridden-flag variant is needed because the next step relabels scripts that
            // override an ancestor.
            tempResult = this.GetVEItemsByDestinationWithOverriddenFlag(conn, veitem);

            // Mark the impacted script overridden
            List<VEItemUI> overridenScripts = tempResult.FindAll(X => X.IsOverridden);
            foreach (VEItemUI script in overridenScripts)
            {
                // Same relabelling as in GetPBFunctionObjectImpactedItems, so overriding scripts
                // read alike in both paths.
                script.DescriptionDisplay = "Overrides the ancestor script - " + script.Description;
                script.TemplateOption |= VEItemTemplateOptions.None;
            }

            // Only the referencing items get Referenced, because the controls are added after this
            // step.
            tempResult.ForEach(X => X.LinkType = LinkInfo.Referenced);

            tempResult.ForEach(X => X.VeItemMacroOrigin = veitem.HierarchyId);

            // Search in controls
            List<VEItemUI> controls = this.GetControlsContaining(conn, veitem);
            // Clear progress bar (because GetControlsContaining made it progress faster than usual)

            IVEProgressReporterHelper.SetIncrease(Progress);
            // Controls keep whatever LinkType they were returned with, and only their origin is
            // set.
            controls.ForEach(X => X.VeItemMacroOrigin = veitem.HierarchyId);

            tempResult.AddRange(controls);

            return tempResult;
        }



        /// <summary>
        /// Appends the referencing items of every PBVariable in tempResult to that same list in
        /// place. Unlike the inline expansion in GetPBImpactedItems, the variables stay and no
        /// duplicate check is made.
        /// </summary>
        protected void GetPBVariableImpactedItems(SqlConnection conn, List<VEItemUI> tempResult)
        {
            // FindAll takes a snapshot, so adding to tempResult in the loop is allowed, and
            // variables added by the loop are not expanded in turn.
            List<VEItemUI> pbVariables = tempResult.FindAll((X) => X.Type == VEItemType.PBVariable);

            foreach (VEItemUI pbVariable in pbVariables)
            {
                List<VEItemUI> items = this.GetVEItemsByDestinationWithOverriddenFlag(conn, pbVariable);
                items.ForEach(X => X.LinkType = LinkInfo.Referenced);
                items.ForEach(X => X.VeItemMacroOrigin = pbVariable.HierarchyId);

                tempResult.AddRange(items);
            }
        }

        // @param getHierarchicalResult to determine if result should be filtered when transformed into a hierarchy list
        // @returns VEItemUI list of type DB
        protected List<VEItemUI> GetDBImpactedItems(VEItemUI veitem, bool getHierarchicalResult)
        {
            /* ImpactAnalysisConfiguration can be null in PL-SQL Developer SSM Ia Model Node
            Macro Model is executed ImpactAnalysis.ExecuteWithoutConfiguration*/
            ImpactAnalysisConfiguration parameters = this.Parameters as ImpactAnalysisConfiguration;

            // The DB branch handles every item whose type name starts with none of PB, PL or TS.
            using (SqlConnection conn = this.GetNewConnection())
            {
                // Progress is advanced before and after the query, so the bar moves even when the
                // query returns nothing.
                IVEProgressReporterHelper.SetIncrease(Progress);

                CancelToken.ThrowIfCancellationRequested();
                // This initial list is replaced by the connection overload's result two lines
                // below.
                List<VEItemUI> tempResult = new List<VEItemUI>();
                List<VEItemUI> result = new List<VEItemUI>();

                tempResult = this.GetDBImpactedItems(veitem, conn);

                IVEProgressReporterHelper.SetIncrease(Progress);
                CancelToken.ThrowIfCancellationRequested();

                // Without a configuration nothing is filtered. The whole list is returned as a
                // hierarchy even when getHierarchicalResult is false.
                if (parameters == null)
                {
                    result.AddRange(tempResult);
                    return this.TransformListToHierarchy(conn, result, veitem.HierarchyId, null);
                }

                // Organization of the result should be done here
                if (parameters.ShowTables)
                    result.AddRange(tempResult.FindAll((X) => X.Type == VEItemType.Table || X.Type == VEItemType.TS_Table || X.Type == VEItemType.PL_Table || X.Type == VEItemType.PLTableFromService));
                // Each enabled flag copies its matching items from tempResult into result. An item
                // matching two categories, such as a table with a select icon while both flags are
                // on, is copied twice.
                if (parameters.ShowColumns)
                    result.AddRange(tempResult.FindAll((X) => X.Type == VEItemType.PL_Column || X.Type == VEItemType.PL_Column));
                if (parameters.ShowViews)
                    result.AddRange(tempResult.FindAll((X) => X.Type == VEItemType.View || X.Type == VEItemType.PL_View || X.Type == VEItemType.TS_View));
                if (parameters.ShowSQLStmtSelect)
                    result.AddRange(tempResult.FindAll((X) => (X.DisplayIcon == VEDisplayIconType.TS_SQL_Select || X.DisplayIcon == VEDisplayIconType.SQL_Select || X.DisplayIcon == VEDisplayIconType.PL_SQL_Select)));
                if (parameters.ShowSQLStmtInsert)
                    result.AddRange(tempResult.FindAll((X) => (X.DisplayIcon == VEDisplayIconType.TS_SQL_Insert || X.DisplayIcon == VEDisplayIconType.SQL_Insert || X.DisplayIcon == VEDisplayIconType.PL_SQL_Insert)));
                if (parameters.ShowSQLStmtUpdate)
                    result.AddRange(tempResult.FindAll((X) => (X.DisplayIcon == VEDisplayIconType.TS_SQL_Update || X.DisplayIcon == VEDisplayIconType.SQL_Update || X.DisplayIcon == VEDisplayIconType.PL_SQL_Update)));
                if (parameters.ShowSQLStmtDelete)
                    result.AddRange(tempResult.FindAll((X) => (X.DisplayIcon == VEDisplayIconType.TS_SQL_Delete || X.DisplayIcon == VEDisplayIconType.SQL_Delete || X.DisplayIcon == VEDisplayIconType.PL_SQL_Delete)));

                // Delete all objects which have already been added or which is not wanted
                tempResult.RemoveAll((X) => X.Type == VEItemType.View || X.Type == VEItemType.TS_View || X.Type == VEItemType.PL_View ||
                X.Type == VEItemType.PL_Column || X.Type == VEItemType.PL_Column ||
                X.Type == VEItemType.Table || X.Type == VEItemType.TS_Table || X.Type == VEItemType.PL_Table || X.Type == VEItemType.PLTableFromService ||
                X.Type == VEItemType.PLTableFromService ||
                X.DisplayIcon == VEDisplayIconType.TS_SQL_Select || X.DisplayIcon == VEDisplayIconType.SQL_Select || X.DisplayIcon == VEDisplayIconType.PL_SQL_Select ||
                X.DisplayIcon == VEDisplayIconType.TS_SQL_Insert || X.DisplayIcon == VEDisplayIconType.SQL_Insert || X.DisplayIcon == VEDisplayIconType.PL_SQL_Insert ||
                X.DisplayIcon == VEDisplayIconType.TS_SQL_Update || X.DisplayIcon == VEDisplayIconType.SQL_Update || X.DisplayIcon == VEDisplayIconType.PL_SQL_Update ||
                X.DisplayIcon == VEDisplayIconType.TS_SQL_Delete || X.DisplayIcon == VEDisplayIconType.SQL_Delete || X.DisplayIcon == VEDisplayIconType.PL_SQL_Delete);

                // After the removal above, tempResult holds only items outside every category,
                // whether that category was shown or hidden. For example, an item of type
                // PBFunction with no SQL icon survives and is shown only through
                // ShowOtherElements.
                if (parameters.ShowOtherElements)
                    result.AddRange(tempResult);

                CancelToken.ThrowIfCancellationRequested();

                // Unlike the null-configuration path, this path honours getHierarchicalResult and
                // can return the filtered flat list.
                if (getHierarchicalResult)
                    return this.TransformListToHierarchy(conn, result, veitem.HierarchyId, null);
                else
                    return result;
            }
        }

        /// <summary>
        /// Returns the items referencing veitem, with every item named "retrieve" replaced by the
        /// PBDataWindow items found under that item's grandparent. All returned items are marked
        /// Referenced with veitem as origin.
        /// </summary>
        protected List<VEItemUI> GetDBImpactedItems(VEItemUI veitem, SqlConnection conn)
        {
            List<VEItemUI> result = new List<VEItemUI>();

            // The plain lookup is used because the DB branch never relabels overridden scripts.
            result = this.GetVEItemsByDestination(conn, veitem);

            IVEProgressReporterHelper.SetIncrease(Progress);

            // The name test ignores case, so "Retrieve" and "RETRIEVE" are also split out. The
            // RemoveAll below takes those same items out of result.
            List<VEItemUI> tempResult = result.FindAll((X) => X.Name.ToLowerInvariant().Equals("retrieve"));
            result.RemoveAll((X) => X.Name.ToLowerInvariant().Equals("retrieve"));

            List<VEItemUI> datawindows = new List<VEItemUI>();

            foreach (VEItemUI x in tempResult)
            {
                // SqlHierarchyId.Parse reads the canonical path text, and the null check skips
                // items whose id parses to a null hierarchy value.
                SqlHierarchyId sqlIdX = SqlHierarchyId.Parse(x.HierarchyId);
                if (sqlIdX.IsNull)
                    continue;

                this.CancelToken.ThrowIfCancellationRequested();

                // GetAncestor(2) climbs two levels, so an item at /1/4/7/ yields /1/, the node
                // whose data windows are collected.
                SqlHierarchyId sqlIdDW = sqlIdX.GetAncestor(2);

                // The lookup goes through the id's string form, so it depends on GetVeItemById
                // accepting the same text that HierarchyId uses.
                VEItemUI winEl = this.GetVeItemById(conn, sqlIdDW.ToString());
                // The list is reassigned on each pass, and its contents are added to result
                // straight away, so nothing from earlier passes is lost.
                datawindows = this.GetAllVEItemListByType(conn, winEl, VEItemType.PBDataWindow);
                result.AddRange(datawindows);
            }

            // The data windows added in the loop are also marked Referenced and given veitem as
            // origin.
            result.ForEach(X => X.LinkType = LinkInfo.Referenced);

            result.ForEach(new Action<VEItemUI>(X => X.VeItemMacroOrigin = veitem.HierarchyId));

            return result;
        }


        // @param getHierarchicalResult to determine if result should be filtered when transformed into a hierarchy list
        // @returns VEItemUI list of type TSQL
        protected List<VEItemUI> GetTSImpactedItems(VEItemUI veitem, bool getHierarchicalResult)
        {
            List<VEItemUI> result = new List<VEItemUI>();

            // Collects the types the user chose to hide. It is filled by FilterTSResult and read
            // by TransformListToHierarchyWithFilter.
            List<VEItemType> filteredContainers = new List<VEItemType>();

            TSImpactAnalysisConfiguration parameters = this.Parameters as TSImpactAnalysisConfiguration;
            using (SqlConnection conn = this.GetNewConnection())
            {
                // Without a system-object root the method returns an empty list before running any
                // impact query.
                VEItemUI tsRoot = this.GetTSQLSytemObjectRoot(conn);

                if (tsRoot == null)
                {
                    return result;
                }

                // The root's hierarchy id is what separates system functions (descendants of the
                // root) from user functions in the filter.
                SqlHierarchyId sqlIdTSRoot = tsRoot.GetSqlHierarchyId();

                bool filteredSystemFunction = false; // in order not to process the TS filter a second time (if it is already filtered)

                // The connection overload has already added trigger statements and synonym
                // children and removed duplicate HierarchyIds.
                List<VEItemUI> tempResult = this.GetTSImpactedItems(veitem, conn);
                // Items whose type name starts with PB pass through without any flag check. The
                // filter then appends the TS categories after them.
                result.AddRange(tempResult.FindAll((X) => X.Type.ToString().StartsWith("PB")));

                // Fills result from tempResult, records hidden container types in
                // filteredContainers, and leaves tempResult holding only uncategorised items.
                FilterTSResult(filteredContainers, filteredSystemFunction, sqlIdTSRoot, result, tempResult);

                CancelToken.ThrowIfCancellationRequested();

                // The filtered tree is rooted at veitem.HierarchyId and receives the
                // hidden-container list and the system root. The flat mode returns result without
                // that filter.
                if (getHierarchicalResult)
                    return this.TransformListToHierarchyWithFilter(conn, result, filteredContainers, veitem.HierarchyId, null /* parentHid */, filteredSystemFunction, sqlIdTSRoot);
                else
                    return result;
            }
        }

        /// <summary>
        /// Moves the TS categories enabled in the configuration from tempResult into result and
        /// records the hidden categories in filteredContainers. It then strips every category from
        /// tempResult, so that ShowOtherElements only adds what no flag covers. Both lists are
        /// changed in place.
        /// </summary>
        private void FilterTSResult(List<VEItemType> filteredContainers, bool filteredSystemFunction, SqlHierarchyId sqlIdTSRoot, List<VEItemUI> result, List<VEItemUI> tempResult)
        {
            // The flags are read without a null check, so Parameters must be a
            // TSImpactAnalysisConfiguration.
            TSImpactAnalysisConfiguration parameters = this.Parameters as TSImpactAnalysisConfiguration;
            // IsDescendantOf(...).Value turns the SqlBoolean into a bool. That call on
            // SqlBoolean.Null would throw, so each TS_Function item is expected to have a
            // hierarchy id.
            if (parameters.ShowFunctions)
            {
                // Only functions outside the T-SQL system-object root are included here; those
                // inside it are governed by ShowSystemFunctions.
                result.AddRange(tempResult.FindAll((X) => X.Type == VEItemType.TS_Function
                    && !X.GetSqlHierarchyId().IsDescendantOf(sqlIdTSRoot).Value));
            }
            else
            {
                // A hidden category is still removed from tempResult further down. Hiding it
                // therefore drops those items from the flat list as well, not just from the tree.
                filteredContainers.Add(VEItemType.TS_Function);// only non System function can be filtered
                filteredSystemFunction = false;
            }

            // Parameters, like variables, columns and tables, have no filteredContainers entry, so
            // turning them off only drops them from the list.
            if (parameters.ShowParameters)
            {
                result.AddRange(tempResult.FindAll((X) => X.Type == VEItemType.TS_Parameter));
            }

            // Blocks are among the types listed as containers, which the filtered transform is
            // given when they are hidden.
            if (parameters.ShowBlocks)
            {
                result.AddRange(tempResult.FindAll((X) => X.Type == VEItemType.TS_Block));
            }
            else
            {
                filteredContainers.Add(VEItemType.TS_Block);// Only Range block can be filtered
            }
            
            // The system-type category here tests PBSystemType.
            if (parameters.ShowSystemTypes)
            {
                result.AddRange(tempResult.FindAll((X) => X.Type == VEItemType.PBSystemType));// System types can't be filtered
            }


            // This is the complement of the ShowFunctions test: only TS_Function items that are
            // descendants of the system-object root are copied.
            if (parameters.ShowSystemFunctions)
            {
                result.AddRange(tempResult.FindAll((X) => X.Type == VEItemType.TS_Function
                    && X.GetSqlHierarchyId().IsDescendantOf(sqlIdTSRoot).Value));
            }
            else
            {
                filteredContainers.Add(VEItemType.TS_Function);// Only Range System functions can be filtered
                filteredSystemFunction = true;
            }


            if (parameters.ShowProcedures)
            {
                result.AddRange(tempResult.FindAll((X) => X.Type == VEItemType.TS_Procedure));
            }
            else
            {
                filteredContainers.Add(VEItemType.TS_Procedure);// Only Procedures can be filtered
            }


            if (parameters.ShowTriggers)
            {
                result.AddRange(tempResult.FindAll((X) => X.Type == VEItemType.TS_Trigger));
            }
            else
            {
                filteredContainers.Add(VEItemType.TS_Trigger);// Only triggers can be filtered
            }


            // Statement categories are matched on DisplayIcon rather than on Type, and each flag
            // accepts the TS, plain and PL icon variants alike.
            if (parameters.ShowSQLStmtSelect)
            {
                result.AddRange(tempResult.FindAll((X) => (X.DisplayIcon == VEDisplayIconType.TS_SQL_Select || X.DisplayIcon == VEDisplayIconType.SQL_Select || X.DisplayIcon == VEDisplayIconType.PL_SQL_Select)));
            }

            if (parameters.ShowSQLStmtInsert)
            {
                result.AddRange(tempResult.FindAll((X) => (X.DisplayIcon == VEDisplayIconType.TS_SQL_Insert || X.DisplayIcon == VEDisplayIconType.SQL_Insert || X.DisplayIcon == VEDisplayIconType.PL_SQL_Insert)));
            }

            if (parameters.ShowSQLStmtUpdate)
            {
                result.AddRange(tempResult.FindAll((X) => (X.DisplayIcon == VEDisplayIconType.TS_SQL_Update || X.DisplayIcon == VEDisplayIconType.SQL_Update || X.DisplayIcon == VEDisplayIconType.PL_SQL_Update)));
            }

            if (parameters.ShowSQLStmtDelete)
            {
                result.AddRange(tempResult.FindAll((X) => (X.DisplayIcon == VEDisplayIconType.TS_SQL_Delete || X.DisplayIcon == VEDisplayIconType.SQL_Delete || X.DisplayIcon == VEDisplayIconType.PL_SQL_Delete)));
            }

            // The "other statements" category covers four icons: import, new-instance, print and
            // syntax-error.
            if (parameters.ShowSQLStmtOther)
            {
                result.AddRange(tempResult.FindAll((X) => (X.DisplayIcon == VEDisplayIconType.TSQLImport || X.DisplayIcon == VEDisplayIconType.TSQLNewInstanceObject 
                    || X.DisplayIcon == VEDisplayIconType.TSQLPrint || X.DisplayIcon == VEDisplayIconType.TSQLSyntaxError)));
            }

            if (parameters.ShowVariables)
            {
                result.AddRange(tempResult.FindAll((X) => X.Type == VEItemType.TS_Variable));
            }

            if (parameters.ShowViews)
            {
                result.AddRange(tempResult.FindAll((X) => X.Type == VEItemType.TS_View));
            }
            else
            {
                filteredContainers.Add(VEItemType.TS_View);// Only view can be filtered
            }


            if (parameters.ShowColumns)
            {
                result.AddRange(tempResult.FindAll((X) => X.Type == VEItemType.TS_Column));
            }


            if (parameters.ShowTables)
            {
                result.AddRange(tempResult.FindAll((X) => X.Type == VEItemType.TS_Table));
            }


            if (parameters.ShowTypeInterfaces)
            {
                result.AddRange(tempResult.FindAll((X) => X.Type == VEItemType.TSQLTypeInterface));
            }


            if (parameters.ShowSynonyms)
            {
                result.AddRange(tempResult.FindAll((X) => X.Type == VEItemType.TS_Synonym));
            }
            else
            {
                filteredContainers.Add(VEItemType.TS_Synonym);// Only synonyms can be filtered
            }



            // Checked before the removal pass, which scans tempResult once per category.
            CancelToken.ThrowIfCancellationRequested();

            // The removals run regardless of the Show flags, because a shown category has already
            // been copied into result and a hidden one must not reach ShowOtherElements.
            tempResult.RemoveAll((X) => X.Type == VEItemType.TS_Function);
            tempResult.RemoveAll((X) => X.Type == VEItemType.TS_Parameter);
            tempResult.RemoveAll((X) => X.Type == VEItemType.TS_Block);
            tempResult.RemoveAll((X) => X.Type == VEItemType.PBSystemType);
            tempResult.RemoveAll((X) => X.Type == VEItemType.TS_Procedure);
            tempResult.RemoveAll((X) => X.Type == VEItemType.TS_Trigger);
            tempResult.RemoveAll((X) => (X.DisplayIcon == VEDisplayIconType.TS_SQL_Insert || X.DisplayIcon == VEDisplayIconType.SQL_Insert || X.DisplayIcon == VEDisplayIconType.PL_SQL_Insert));
            tempResult.RemoveAll((X) => (X.DisplayIcon == VEDisplayIconType.TS_SQL_Update || X.DisplayIcon == VEDisplayIconType.SQL_Update || X.DisplayIcon == VEDisplayIconType.PL_SQL_Update));
            tempResult.RemoveAll((X) => (X.DisplayIcon == VEDisplayIconType.TS_SQL_Select || X.DisplayIcon == VEDisplayIconType.SQL_Select || X.DisplayIcon == VEDisplayIconType.PL_SQL_Select));
            tempResult.RemoveAll((X) => (X.DisplayIcon == VEDisplayIconType.TS_SQL_Delete || X.DisplayIcon == VEDisplayIconType.SQL_Delete || X.DisplayIcon == VEDisplayIconType.PL_SQL_Delete));
            tempResult.RemoveAll((X) => (X.DisplayIcon == VEDisplayIconType.TSQLSyntaxError));
            tempResult.RemoveAll((X) => (X.DisplayIcon == VEDisplayIconType.TSQLImport));
            tempResult.RemoveAll((X) => (X.DisplayIcon == VEDisplayIconType.TSQLNewInstanceObject));
            tempResult.RemoveAll((X) => (X.DisplayIcon == VEDisplayIconType.TSQLPrint));
            tempResult.RemoveAll((X) => X.Type == VEItemType.TS_Variable);
            // The shared view, table and column type sets are removed as well as the TS-specific
            // types, so types from other branches in those sets do not end up among the other
            // elements.
            tempResult.RemoveAll((X) => this.AllViewTypes().Contains(X.Type));
            tempResult.RemoveAll((X) => this.AllTableTypes().Contains(X.Type));
            tempResult.RemoveAll((X) => this.AllColumnTypes().Contains(X.Type));
            tempResult.RemoveAll((X) => X.Type == VEItemType.TS_View);
            tempResult.RemoveAll((X) => X.Type == VEItemType.TS_Table);
            tempResult.RemoveAll((X) => X.Type == VEItemType.TSQLTypeInterface);
            tempResult.RemoveAll((X) => X.Type == VEItemType.TS_Synonym);

            // Only items that fall under no category are added here.
            if (parameters.ShowOtherElements)
                result.AddRange(tempResult);

            // Every item in result is marked Referenced, including the PB items the caller copied
            // in before the filter ran.
            result.ForEach(X =>
            {
                X.LinkType = LinkInfo.Referenced;
            });
        }

        /// <summary>
        /// Returns the items referencing veitem, with origin set to veitem. Triggers add the
        /// statements matching their trigger condition, and synonyms get their own filtered
        /// referencing items as children. The list is then reduced to one entry per HierarchyId.
        /// </summary>
        protected List<VEItemUI> GetTSImpactedItems(VEItemUI veitem, SqlConnection conn)
        {
            CancelToken.ThrowIfCancellationRequested();
            List<VEItemUI> result = new List<VEItemUI>();

            result = this.GetVEItemsByDestination(conn, veitem);

            result.ForEach(X => X.VeItemMacroOrigin = veitem.HierarchyId);

            // Extra statements are added only for TS_Trigger items, and only when the
            // trigger-condition attribute is not empty.
            if (veitem.Type == VEItemType.TS_Trigger)
            {

                bool filteredOpenRowSet = false;

                // The attribute text is reduced to the part before the first newline, or before "
                // on", and that part is searched for the words insert, update and delete.
                string odbcstate = this.GetAttributValue(conn, veitem, VEAttributeType.TSQLTriggerCondition);

                if (!string.IsNullOrEmpty(odbcstate))
                {

                    // Trimmed first and then lower-cased. If a newline follows the first character
                    // the text is cut at it. Otherwise text containing "database" or "server"
                    // after its first character skips the statement search. Otherwise the text is
                    // cut before " on". Example: "AFTER INSERT, UPDATE ON dbo.Orders" becomes
                    // "after insert, update", which adds insert and update statements.
                    odbcstate = odbcstate.Trim().ToLower();
                    if (odbcstate.IndexOf("\n") > 0)
                    {
                        odbcstate = odbcstate.Substring(0, odbcstate.IndexOf("\n"));
                    }
                    else if ((odbcstate.IndexOf("database") > 0) || (odbcstate.IndexOf("server") > 0))
                    {
                        filteredOpenRowSet = true;
                    }
                    else
                    {
                        odbcstate = odbcstate.Substring(0, odbcstate.IndexOf(" on"));
                    }


                    if (!filteredOpenRowSet)
                    {
                        // The trigger's outgoing links of type PBDLLFunction give the calls whose
                        // referencing blocks are searched for matching statements.
                        List<VEItemUI> sqlUsageCalls = this.GetVEItemsBySource(conn, veitem, VELinkType.PBDLLFunction);

                        foreach (VEItemUI sqlUsageCall in sqlUsageCalls)
                        {
                            // Only the referencing items of four block or instruction types are
                            // kept, and the icon tests below then pick statements out of them.
                            List<VEItemUI> outStoredBlockCalls = this.GetVEItemsByDestination(conn, sqlUsageCall).FindAll((X) => X.Type == VEItemType.TSQLOuterBlock || X.Type == VEItemType.TSQLInstruction || X.Type == VEItemType.PLPLSQLOuterBlock || X.Type == VEItemType.TSQLOuterBlockCall);

                            // The three word tests are independent, so a condition naming both
                            // insert and update adds both kinds of statement for the same call.
                            if (odbcstate.IndexOf("insert", StringComparison.InvariantCultureIgnoreCase) > -1)
                            {
                                result.AddRange(outStoredBlockCalls.FindAll((X) => X.DisplayIcon == VEDisplayIconType.TS_SQL_Insert));
                                result.AddRange(outStoredBlockCalls.FindAll((X) => X.DisplayIcon == VEDisplayIconType.SQL_Insert));
                                result.AddRange(outStoredBlockCalls.FindAll((X) => X.DisplayIcon == VEDisplayIconType.SQL_Insert));
                                result.AddRange(outStoredBlockCalls.FindAll((X) => X.DisplayIcon == VEDisplayIconType.PL_SQL_Insert));
                            }
                            if (odbcstate.IndexOf("update", StringComparison.InvariantCultureIgnoreCase) > -1)
                            {
                                result.AddRange(outStoredBlockCalls.FindAll((X) => X.DisplayIcon == VEDisplayIconType.TS_SQL_Update));
                                result.AddRange(outStoredBlockCalls.FindAll((X) => X.DisplayIcon == VEDisplayIconType.SQL_Update));
                                result.AddRange(outStoredBlockCalls.FindAll((X) => X.DisplayIcon == VEDisplayIconType.SQL_Update));
                                result.AddRange(outStoredBlockCalls.FindAll((X) => X.DisplayIcon == VEDisplayIconType.PL_SQL_Update));
                            }
                            if (odbcstate.IndexOf("delete", StringComparison.InvariantCultureIgnoreCase) > -1)
                            {
                                result.AddRange(outStoredBlockCalls.FindAll((X) => X.DisplayIcon == VEDisplayIconType.TS_SQL_Delete));
                                result.AddRange(outStoredBlockCalls.FindAll((X) => X.DisplayIcon == VEDisplayIconType.SQL_Delete));
                                result.AddRange(outStoredBlockCalls.FindAll((X) => X.DisplayIcon == VEDisplayIconType.SQL_Delete));
                                result.AddRange(outStoredBlockCalls.FindAll((X) => X.DisplayIcon == VEDisplayIconType.PL_SQL_Delete));
                            }
                        }
                    }
                }
            }



            // Where is lazy over result. Only the Children of each synonym change in the loop, so
            // result itself is not modified while it is enumerated.
            IEnumerable<VEItemUI> pbDestWin = result.Where(x => x.Type == VEItemType.TS_Synonym);

            foreach (VEItemUI item in pbDestWin)
            {
                // Each synonym's own referencing items are fetched and run through the same TS
                // filter, so the synonym subtree follows the current Show flags.
                List<VEItemUI> pbDestWinDescendant = this.GetVEItemsByDestination(conn, item);
                List<VEItemUI> pbDescendants = new List<VEItemUI>();
                // The system-object root is fetched once per synonym and is not checked for null
                // here, unlike in GetTSImpactedItems.
                VEItemUI pbCompId = this.GetTSQLSytemObjectRoot(conn);

                SqlHierarchyId sqlIdSystemRoot = pbCompId.GetSqlHierarchyId();

                this.CancelToken.ThrowIfCancellationRequested();

                // A fresh hidden-container list per synonym keeps one subtree's filter state from
                // leaking into the next.
                List<VEItemType> filteredContainers = new List<VEItemType>();

                bool filteredSystemFunction = false;

                FilterTSResult(filteredContainers, filteredSystemFunction, sqlIdSystemRoot, pbDescendants, pbDestWinDescendant);

                // The origin is set to the synonym so the filtered transform roots these items
                // under it.
                pbDescendants.ForEach(X => X.VeItemMacroOrigin = item.HierarchyId);

                List<VEItemUI> hierarchyResult = this.TransformListToHierarchyWithFilter(conn, pbDescendants, filteredContainers, item.HierarchyId, null, filteredSystemFunction, sqlIdSystemRoot);

                // The subtree is attached to the synonym's Children, so it travels with the
                // synonym through any later transform.
                hierarchyResult.ForEach(x => item.Children.Add(x));
            }

            // DistinctBy keeps the first item for each HierarchyId. This collapses statements
            // reached through several calls or icon tests, and items that were also returned
            // directly.
            result = result.DistinctBy(X => X.HierarchyId).ToList();
            return result;
        }


        // @param getHierarchicalResult to determine if result should be filtered when transformed into a hierarchy list
        // @returns VEItemUI list of type PL
        protected List<VEItemUI> GetPLImpactedItems(VEItemUI veitem, bool getHierarchicalResult)
        {
            // The flags are read in FilterPLResult without a null check, so this branch needs a
            // PLImpactAnalysisConfiguration.
            PLImpactAnalysisConfiguration parameters = this.Parameters as PLImpactAnalysisConfiguration;
            List<VEItemType> filteredContainers = new List<VEItemType>();

            using (SqlConnection conn = this.GetNewConnection())
            {
                // The PL system-object root is used without a null check, unlike the TS branch, so
                // a missing root surfaces as an exception on the next line.
                VEItemUI plRoot = this.GetPLSQLSytemObjectRoot(conn);
                SqlHierarchyId sqlIdPlRoot = plRoot.GetSqlHierarchyId();

                CancelToken.ThrowIfCancellationRequested();

                List<VEItemUI> result = new List<VEItemUI>();

                bool filteredSystemFunction = false; // in order not to process the TS filter a second time (if it is already filtered)

                // The connection overload has already added body or interface references, trigger
                // statements and synonym subtrees, and has removed duplicate HierarchyIds.
                List<VEItemUI> tempResult = this.GetPLImpactedItems(veitem, conn);
                // Items whose type name starts with PB are copied before filtering and never
                // depend on a Show flag here.
                result.AddRange(tempResult.FindAll((X) => X.Type.ToString().StartsWith("PB")));

                #region show/hide filter

                // Fills result from tempResult, records hidden container types, and leaves
                // tempResult holding only uncategorised items.
                FilterPLResult(filteredContainers, filteredSystemFunction, sqlIdPlRoot, result, tempResult);

                #endregion

                CancelToken.ThrowIfCancellationRequested();

                // The same filtered transform as the TS branch, but given the PL system root, so
                // system-function hiding applies to PL external functions.
                if (getHierarchicalResult)
                    return this.TransformListToHierarchyWithFilter(conn, result, filteredContainers, veitem.HierarchyId, null /* parentHid */, filteredSystemFunction, sqlIdPlRoot);
                else
                    return result;
            }
        }

        /// <summary>
        /// The PL counterpart of FilterTSResult: copy the enabled categories into result, record
        /// hidden container types, strip every category from tempResult, then add the remainder if
        /// ShowOtherElements is set. Both lists are changed in place.
        /// </summary>
        private void FilterPLResult(List<VEItemType> filteredContainers, bool filteredSystemFunction, SqlHierarchyId sqlIdPlRoot, List<VEItemUI> result, List<VEItemUI> tempResult)
        {
            // Parameters must be a PLImpactAnalysisConfiguration, because the flags are read
            // without a null check.
            PLImpactAnalysisConfiguration parameters = this.Parameters as PLImpactAnalysisConfiguration;
            if (parameters.ShowCursors)
            {
                result.AddRange(tempResult.FindAll((X) => X.Type == VEItemType.PL_Cursor));
            }
            else
            {
                filteredContainers.Add(VEItemType.PL_Cursor);// Only cursors can be filtered
            }

            // Package specs and bodies share one flag, so both are shown or hidden together.
            if (parameters.ShowPackages)
            {
                result.AddRange(tempResult.FindAll((X) => X.Type == VEItemType.PL_Package || X.Type == VEItemType.PL_PackageBody));
            }
            else
            {
                filteredContainers.Add(VEItemType.PL_PackageBody);// Only PL packages can be filtered
                filteredContainers.Add(VEItemType.PL_Package);// Only PL packages can be filtered
            }

            // PL_Function items are taken whole, while PLExternalFunction items are taken only
            // when they lie outside the system root. The ShowSystemFunctions block below takes the
            // external functions inside it.
            if (parameters.ShowFunctions)
            {
                result.AddRange(tempResult.FindAll((X) => X.Type == VEItemType.PL_Function));
                result.AddRange(tempResult.FindAll((X) => X.Type == VEItemType.PLExternalFunction 
                    && !X.GetSqlHierarchyId().IsDescendantOf(sqlIdPlRoot).Value));
            }
            else
            {
                filteredContainers.Add(VEItemType.PL_Function);// Only non system PL functions can be filtered
                filteredContainers.Add(VEItemType.PLExternalFunction);// Only non system PL functions can be filtered
                filteredSystemFunction = false;
            }

            // there is alot of parameters in the treeview
            if (parameters.ShowParameters)
            {
                result.AddRange(tempResult.FindAll((X) => X.Type == VEItemType.PL_Parameter));
            }

            if (parameters.ShowBlocks)
            {
                result.AddRange(tempResult.FindAll((X) => X.Type == VEItemType.PLRange));
            }
            else
            {
                filteredContainers.Add(VEItemType.PLRange);// Only Range block can be filtered
            }

            // The system-type category here tests PLSystemType, where the TS filter tests
            // PBSystemType.
            if (parameters.ShowSystemTypes)
            {
                result.AddRange(tempResult.FindAll((X) => X.Type == VEItemType.PLSystemType));// System types can't be filtered
            }

            if (parameters.ShowSystemFunctions)
            {
                result.AddRange(tempResult.FindAll((X) => X.Type == VEItemType.PLExternalFunction 
                    && X.GetSqlHierarchyId().IsDescendantOf(sqlIdPlRoot).Value));
            }
            else
            {
                filteredContainers.Add(VEItemType.PLExternalFunction);// Only System PL functions can be filtered
                filteredSystemFunction = true;
            }

            if (parameters.ShowProcedures)
            {
                result.AddRange(tempResult.FindAll((X) => X.Type == VEItemType.PL_Procedure || X.Type == VEItemType.PL_Procedure));
            }
            else
            {
                filteredContainers.Add(VEItemType.PL_Procedure);// Only PL Procedures can be filtered
                filteredContainers.Add(VEItemType.PL_Procedure);// Only PL Procedures can be filtered
            }

            if (parameters.ShowTriggers)
            {
                result.AddRange(tempResult.FindAll((X) => X.Type == VEItemType.PL_Trigger));
            }
            else
            {
                filteredContainers.Add(VEItemType.PL_Trigger);// Only PL triggers can be filtered
            }

            if (parameters.ShowSQLStmtSelect)
            {
                result.AddRange(tempResult.FindAll((X) => (X.DisplayIcon == VEDisplayIconType.TS_SQL_Select || X.DisplayIcon == VEDisplayIconType.SQL_Select || X.DisplayIcon == VEDisplayIconType.PL_SQL_Select)));
            }

            if (parameters.ShowSQLStmtInsert)
            {
                result.AddRange(tempResult.FindAll((X) => (X.DisplayIcon == VEDisplayIconType.TS_SQL_Insert || X.DisplayIcon == VEDisplayIconType.SQL_Insert || X.DisplayIcon == VEDisplayIconType.PL_SQL_Insert)));
            }

            if (parameters.ShowSQLStmtUpdate)
            {
                result.AddRange(tempResult.FindAll((X) => (X.DisplayIcon == VEDisplayIconType.TS_SQL_Update || X.DisplayIcon == VEDisplayIconType.SQL_Update || X.DisplayIcon == VEDisplayIconType.PL_SQL_Update)));
            }

            if (parameters.ShowSQLStmtDelete)
            {
                result.AddRange(tempResult.FindAll((X) => (X.DisplayIcon == VEDisplayIconType.TS_SQL_Delete || X.DisplayIcon == VEDisplayIconType.SQL_Delete || X.DisplayIcon == VEDisplayIconType.PL_SQL_Delete)));
            }

            if (parameters.ShowVariables)
            {
                result.AddRange(tempResult.FindAll((X) => X.Type == VEItemType.PL_Variable));
            }

            // Views, columns and tables use the shared type sets from AllViewTypes, AllColumnTypes
            // and AllTableTypes, so any type in those sets is accepted. Only the two PL view types
            // are recorded as hidden containers.
            if (parameters.ShowViews)
            {
                result.AddRange(tempResult.FindAll((X) => this.AllViewTypes().Contains(X.Type)));
            }
            else
            {
                filteredContainers.Add(VEItemType.PL_View);// Only view can be filtered
                filteredContainers.Add(VEItemType.PlsqlView);// Only view can be filtered
            }

            if (parameters.ShowColumns)
            {
                result.AddRange(tempResult.FindAll((X) => this.AllColumnTypes().Contains(X.Type)));
            }

            if (parameters.ShowTables)
            {
                result.AddRange(tempResult.FindAll((X) => this.AllTableTypes().Contains(X.Type)));
            }

            // Type bodies and type interfaces have separate flags, so one can be shown while the
            // other is hidden.
            if (parameters.ShowTypeBodies)
            {
                result.AddRange(tempResult.FindAll((X) => X.Type == VEItemType.PL_TypeBody));
            }
            else
            {
                filteredContainers.Add(VEItemType.PL_TypeBody);// Only PL Type Bodies can be filtered
            }

            if (parameters.ShowTypeInterfaces)
            {
                result.AddRange(tempResult.FindAll((X) => X.Type == VEItemType.PL_Type));
            }
            else
            {
                filteredContainers.Add(VEItemType.PL_Type);// Only PL Type interfaces can be filtered
            }

            if (parameters.ShowSynonyms)
            {
                result.AddRange(tempResult.FindAll((X) => X.Type == VEItemType.PL_Synonym));
            }
            else
            {
                filteredContainers.Add(VEItemType.PL_Synonym);// Only synonyms can be filtered
            }

            // Checked before the removal pass, which scans tempResult once per category.
            CancelToken.ThrowIfCancellationRequested();

            // Every category is removed whether it was shown or hidden. Shown items are already in
            // result, and hidden ones must not come back through ShowOtherElements.
            tempResult.RemoveAll((X) => X.Type == VEItemType.PL_Cursor);
            tempResult.RemoveAll((X) => X.Type == VEItemType.PLExternalFunction);
            tempResult.RemoveAll((X) => X.Type == VEItemType.PL_Function);
            tempResult.RemoveAll((X) => X.Type == VEItemType.PL_Package);
            tempResult.RemoveAll((X) => X.Type == VEItemType.PL_PackageBody);
            tempResult.RemoveAll((X) => X.Type == VEItemType.PL_Parameter);
            tempResult.RemoveAll((X) => X.Type == VEItemType.PLRange);
            tempResult.RemoveAll((X) => X.Type == VEItemType.PLSystemType);
            tempResult.RemoveAll((X) => X.Type == VEItemType.PL_Procedure);
            tempResult.RemoveAll((X) => X.Type == VEItemType.PL_Procedure);
            tempResult.RemoveAll((X) => X.Type == VEItemType.PL_Trigger);
            tempResult.RemoveAll((X) => (X.DisplayIcon == VEDisplayIconType.TS_SQL_Insert || X.DisplayIcon == VEDisplayIconType.SQL_Insert || X.DisplayIcon == VEDisplayIconType.PL_SQL_Insert));
            tempResult.RemoveAll((X) => (X.DisplayIcon == VEDisplayIconType.TS_SQL_Update || X.DisplayIcon == VEDisplayIconType.SQL_Update || X.DisplayIcon == VEDisplayIconType.PL_SQL_Update));
            tempResult.RemoveAll((X) => (X.DisplayIcon == VEDisplayIconType.TS_SQL_Select || X.DisplayIcon == VEDisplayIconType.SQL_Select || X.DisplayIcon == VEDisplayIconType.PL_SQL_Select));
            tempResult.RemoveAll((X) => (X.DisplayIcon == VEDisplayIconType.TS_SQL_Delete || X.DisplayIcon == VEDisplayIconType.SQL_Delete || X.DisplayIcon == VEDisplayIconType.PL_SQL_Delete));
            tempResult.RemoveAll((X) => X.Type == VEItemType.PL_Variable);
            // Cursor parameters and exception handlers have no Show flag. They are removed here,
            // so they never appear, not even as other elements.
            tempResult.RemoveAll((X) => X.Type == VEItemType.PLCursorParameter);
            tempResult.RemoveAll((X) => X.Type == VEItemType.PLExceptionHandler);
            tempResult.RemoveAll((X) => this.AllViewTypes().Contains(X.Type));
            tempResult.RemoveAll((X) => this.AllTableTypes().Contains(X.Type));
            tempResult.RemoveAll((X) => this.AllColumnTypes().Contains(X.Type));
            tempResult.RemoveAll((X) => X.Type == VEItemType.PL_TypeBody);
            tempResult.RemoveAll((X) => X.Type == VEItemType.PL_Type);
            tempResult.RemoveAll((X) => X.Type == VEItemType.PL_Synonym);


            // Only items matching no category above reach the result through this flag.
            if (parameters.ShowOtherElements)
                result.AddRange(tempResult);

            // As WE use SqlHierarchyId extensions we can't parallelize this
            result.ForEach(X =>
            {
                X.LinkType = LinkInfo.Referenced;
            });
        }

        /// <summary>
        /// Returns the items referencing veitem, plus those referencing its interface (for a body)
        /// or its body (for an interface). Triggers add statements that match the trigger
        /// condition, and synonyms get filtered subtrees of their own referencing items. The list
        /// is then reduced to one entry per HierarchyId.
        /// </summary>
        protected List<VEItemUI> GetPLImpactedItems(VEItemUI veitem, SqlConnection conn)
        {
            List<VEItemUI> result = new List<VEItemUI>();

            // The plain lookup is used because the PL path never relabels overridden scripts.
            result = this.GetVEItemsByDestination(conn, veitem);

            result.ForEach(X => X.VeItemMacroOrigin = veitem.HierarchyId);

            // IsBody and IsInterface are tested separately, so an item that satisfies both gets
            // both extra lookups.
            if (this.IsBody(veitem))
            {
                VEItemUI interfaceTmp = this.GetInterface(conn, veitem);
                if (interfaceTmp != null)
                {
                    List<VEItemUI> items = this.GetVEItemsByDestination(conn, interfaceTmp);

                    // This line was added because of the variety of usage scenarios of a type with "type body" active
                    items.RemoveAll((X) => X.HierarchyId == veitem.HierarchyId);

                    items.ForEach(X =>
                    {
                        // These items point at the interface as their origin, and
                        // VeItemMacroOriginDisplayChildren is set so the origin's children are
                        // shown.
                        X.VeItemMacroOrigin = interfaceTmp.HierarchyId;
                        X.VeItemMacroOriginDisplayChildren = true;
                    });
                    result.AddRange(items);
                }
            }

            if (this.IsInterface(veitem))
            {
                VEItemUI body = this.GetBody(conn, veitem);
                if (body != null)
                {
                    List<VEItemUI> items = this.GetVEItemsByDestination(conn, body);
                    items.ForEach(X =>
                    {
                        // The mirror of the body case, except that veitem is not removed from the
                        // body's referencing items.
                        X.VeItemMacroOrigin = body.HierarchyId;
                        X.VeItemMacroOriginDisplayChildren = true;
                    });

                    result.AddRange(items);
                }
            }

            // Extra statements are added only for PL_Trigger items with a non-empty
            // PL_TRIGGER_CONDITION attribute.
            if (veitem.Type == VEItemType.PL_Trigger)
            {
                string text = this.GetAttributValue(conn, veitem, VEAttributeType.PL_TRIGGER_CONDITION);

                if (!string.IsNullOrEmpty(text))
                {
                    // The newline test runs on the untrimmed text, before Trim and ToLower.
                    // Without a newline the text is cut before " on". Example: "BEFORE DELETE ON
                    // EMP" becomes "before delete", so delete statements are added.
                    if (text.IndexOf("\n") > 0)
                    {
                        text = text.Trim().ToLower();
                        text = text.Substring(0, text.IndexOf("\n"));
                    }
                    else
                    {
                        text = text.Trim().ToLower();
                        text = text.Substring(0, text.IndexOf(" on"));
                    }

                    // The trigger's outgoing links of type TSQLDDLOperation give the operations
                    // whose referencing blocks are searched.
                    List<VEItemUI> operationCalls = this.GetVEItemsBySource(conn, veitem, VELinkType.TSQLDDLOperation);
                    foreach (VEItemUI operationCall in operationCalls)
                    {
                        // Only referencing items of the four block or instruction types are
                        // considered, and the icon tests below choose among them.
                        List<VEItemUI> outStoredBlockCalls = this.GetVEItemsByDestination(conn, operationCall).FindAll((X) => X.Type == VEItemType.TSQLOuterBlock || X.Type == VEItemType.TSQLInstruction || X.Type == VEItemType.PLPLSQLOuterBlock || X.Type == VEItemType.TSQLOuterBlockCall);

                        if (text.IndexOf("insert", StringComparison.InvariantCultureIgnoreCase) > -1)
                        {
                            result.AddRange(outStoredBlockCalls.FindAll((X) => X.DisplayIcon == VEDisplayIconType.TS_SQL_Insert));
                            result.AddRange(outStoredBlockCalls.FindAll((X) => X.DisplayIcon == VEDisplayIconType.SQL_Insert));
                            result.AddRange(outStoredBlockCalls.FindAll((X) => X.DisplayIcon == VEDisplayIconType.SQL_Insert));
                            result.AddRange(outStoredBlockCalls.FindAll((X) => X.DisplayIcon == VEDisplayIconType.PL_SQL_Insert));
                        }
                        if (text.IndexOf("update", StringComparison.InvariantCultureIgnoreCase) > -1)
                        {
                            result.AddRange(outStoredBlockCalls.FindAll((X) => X.DisplayIcon == VEDisplayIconType.TS_SQL_Update));
                            result.AddRange(outStoredBlockCalls.FindAll((X) => X.DisplayIcon == VEDisplayIconType.SQL_Update));
                            result.AddRange(outStoredBlockCalls.FindAll((X) => X.DisplayIcon == VEDisplayIconType.SQL_Update));
                            result.AddRange(outStoredBlockCalls.FindAll((X) => X.DisplayIcon == VEDisplayIconType.PL_SQL_Update));
                        }
                        if (text.IndexOf("delete", StringComparison.InvariantCultureIgnoreCase) > -1)
                        {
                            result.AddRange(outStoredBlockCalls.FindAll((X) => X.DisplayIcon == VEDisplayIconType.TS_SQL_Delete));
                            result.AddRange(outStoredBlockCalls.FindAll((X) => X.DisplayIcon == VEDisplayIconType.SQL_Delete));
                            result.AddRange(outStoredBlockCalls.FindAll((X) => X.DisplayIcon == VEDisplayIconType.SQL_Delete));
                            result.AddRange(outStoredBlockCalls.FindAll((X) => X.DisplayIcon == VEDisplayIconType.PL_SQL_Delete));
                        }
                    }
                }
            }

            // Synonyms found so far get a subtree of their own referencing items, filtered by the
            // same PL configuration.
            IEnumerable<VEItemUI> pckgparent = result.Where(x => x.Type == VEItemType.PL_Synonym);

            foreach (VEItemUI item in pckgparent)
            {
                List<VEItemUI> pckgparentdesc = this.GetVEItemsByDestination(conn, item);
                List<VEItemUI> pkgdesc = new List<VEItemUI>();
                // The PL system root is fetched once per synonym and used without a null check.
                VEItemUI plsqlroot = this.GetPLSQLSytemObjectRoot(conn);

                SqlHierarchyId sqlIdSystemRoot = plsqlroot.GetSqlHierarchyId();

                this.CancelToken.ThrowIfCancellationRequested();

                // A fresh list per synonym, so each subtree is filtered on its own.
                List<VEItemType> excludedTypeContainers = new List<VEItemType>();

                bool filteredSystemFunction = false;

                FilterPLResult(excludedTypeContainers, filteredSystemFunction, sqlIdSystemRoot, pkgdesc, pckgparentdesc);

                // The origin is the synonym, so the filtered transform places these items under
                // it.
                pkgdesc.ForEach(X => X.VeItemMacroOrigin = item.HierarchyId);

                List<VEItemUI> resultcol = this.TransformListToHierarchyWithFilter(conn, pkgdesc, excludedTypeContainers, item.HierarchyId, null, filteredSystemFunction, sqlIdSystemRoot);
                // The filtered subtree is attached to the synonym's Children and travels with it
                // in the result.
                resultcol.ForEach(x => item.Children.Add(x));
            }

            // Only the first item for each HierarchyId is kept. This removes statements gathered
            // more than once and items reached both directly and through the body or interface.
            result = result.DistinctBy(X => X.HierarchyId).ToList();

            return result;
        }

        /// <summary>
        /// Same prefix test as the PB dispatch in Execute, applied to the upper-cased type name.
        /// </summary>
        protected bool IsPbVeItem(VEItemUI item)
        {
            return item.Type.ToString().ToUpper().StartsWith("PB");
        }

        /// <summary>
        /// Builds a diagram result. A connection node is made for every item in tempResult and hung
        /// under the analysed item, then the unfiltered hierarchy of tempResult is placed under a
        /// DiagramConfiguration node that records the layout. The returned list holds only that
        /// configuration node.
        /// </summary>
        protected List<VEItemUI> PreProcessForDiagram(VEItemUI veitem, VEDiagramLayout diagramLayout, SqlConnection conn, List<VEItemUI> tempResult)
        {
            List<VEItemUI> internalResult = new List<VEItemUI>();

            // The connections are attached to a copy obtained from CloneToVEItemUI, not to veitem
            // itself.
            VEItemUI cloneVeItem = veitem.CloneToVEItemUI();

            // If tempResult already contains an item with the analysed item's HierarchyId, the
            // connections go under that item instead of under the clone.
            VEItemUI currentVeItemUi = tempResult.FirstOrDefault(x => x.HierarchyId == cloneVeItem.HierarchyId);

            // links veitem children to a connection
            foreach (var x in tempResult)
            {
                // One connection node is made per item in tempResult, so the connection count
                // equals the size of tempResult.
                VEItemUI endUserConnection = CreateConnection(x);

                if (currentVeItemUi != null)
                {
                    currentVeItemUi.Children.Add(endUserConnection);
                }
                else
                {
                    cloneVeItem.Children.Add(endUserConnection);
                }
            }

            List<VEItemUI> result = new List<VEItemUI>();

            // The clone is always the first entry, so the list is never empty when the unwrap loop
            // below runs.
            result.Add(cloneVeItem);

            // SqlHierarchyId.Null, an empty exclusion list and false mean no container or
            // system-function filtering is applied.
            result.AddRange(this.TransformListToHierarchyForDiagram(conn, tempResult, cloneVeItem.HierarchyId, null, SqlHierarchyId.Null, new List<VEItemType>(), false));

            // create a VEItem to get and set configuration for each diagram
            VEItemUI configItem = CreateVeItem(veitem.Name, VEItemType.DiagramConfiguration, "None", "/0/", VEDisplayIconType.DiagramConfiguration);
            configItem.ItemNodeType = ItemNodeType.Diagram;
            configItem.Attributes.Add(VEAttributeType.Diagram_Layout, diagramLayout.ToString());

            internalResult.Add(configItem);

            // The loop only runs when the list holds one item whose HierarchyId differs from
            // veitem's. It then replaces the list with that item's VEItemUI children, repeating
            // down chains of single items until several items or veitem's own id are reached.
            while (result.Count == 1 && result.First().HierarchyId != veitem.HierarchyId)
            {
                result = ((VETreeviewItem)result.First()).Children.ToList().FindAll(X => X is VEItemUI).Cast<VEItemUI>().ToList();
            }

            // The items end up only as children of the configuration node; the returned list never
            // holds them directly.
            result.ForEach(x => configItem.Children.Add(x));

            return internalResult;
        }

        /// <summary>
        /// this surcharge filters the search in a tree based on the values of excludedTypeContainers or filteredSystemFunction
        /// </summary>
        protected List<VEItemUI> PreProcessForDiagram(VEItemUI veitem, VEDiagramLayout diagramLayout, SqlConnection conn, List<VEItemUI> tempResult, SqlHierarchyId sqlIdSystemRoot, List<VEItemType> excludedTypeContainers, bool filteredSystemFunction)
        {
            List<VEItemUI> internalResult = new List<VEItemUI>();
            VEItemUI cloneVeItem = veitem.CloneToVEItemUI();

            VEItemUI currentVeItemUi = tempResult.FirstOrDefault(x => x.HierarchyId == cloneVeItem.HierarchyId);

            // links veitem children to a connection
            foreach (var x in tempResult)
            {
                VEItemUI endUserConnection = CreateConnection(x);

                if (currentVeItemUi != null)
                {
                    currentVeItemUi.Children.Add(endUserConnection);
                }
                else
                {
                    cloneVeItem.Children.Add(endUserConnection);
                }
            }

            List<VEItemUI> result = new List<VEItemUI>();

            result.Add(cloneVeItem);
            // The filter arguments are passed straight through, so the diagram hides the same
            // containers as the filtered tree view built from the same flags.
            result.AddRange(this.TransformListToHierarchyForDiagram(conn, tempResult, cloneVeItem.HierarchyId, null, sqlIdSystemRoot, excludedTypeContainers, filteredSystemFunction));

            // create a VEItem to get and set configuration for each diagram
            VEItemUI configItem = CreateVeItem(veitem.Name, VEItemType.DiagramConfiguration, "None", "/0/", VEDisplayIconType.DiagramConfiguration);
            configItem.ItemNodeType = ItemNodeType.Diagram;

            configItem.Attributes.Add(VEAttributeType.Diagram_Layout, diagramLayout.ToString());

            internalResult.Add(configItem);

            // Same unwrap rule as the unfiltered overload: descend while exactly one item remains
            // and its HierarchyId is not veitem's.
            while (result.Count == 1 && result.First().HierarchyId != veitem.HierarchyId)
            {
                result = ((VETreeviewItem)result.First()).Children.ToList().FindAll(X => X is VEItemUI).Cast<VEItemUI>().ToList();
            }

            result.ForEach(x => configItem.Children.Add(x));

            return internalResult;
        }

        /// <summary>
        /// this surchage does not filters
        /// </summary>
        protected List<VEItemUI> PreProcessForDiagram(VEItemUI veitem, VEDiagramLayout diagramLayout, List<VEItemUI> impactedFunctions, List<VEItemUI> tempResult)
        {
            // Connections are made from impactedFunctions rather than from tempResult. tempResult
            // is appended as it is, with no transform, so it must already have the shape the
            // diagram needs.
            List<VEItemUI> internalResult = new List<VEItemUI>();

            VEItemUI cloneVeItem = veitem.CloneToVEItemUI();

            VEItemUI currentVeItemUi = tempResult.FirstOrDefault(x => x.HierarchyId == cloneVeItem.HierarchyId);

            // links veitem children to a connection
            foreach (var x in impactedFunctions)
            {
                // One connection per impacted item. The list from GetPBFunctionObjectImpactedItems
                // holds each item object once.
                VEItemUI endUserConnection = CreateConnection(x);

                if (currentVeItemUi != null)
                {
                    currentVeItemUi.Children.Add(endUserConnection);
                }
                else
                {
                    cloneVeItem.Children.Add(endUserConnection);
                }
            }

            List<VEItemUI> result = new List<VEItemUI>();

            result.Add(cloneVeItem);
            // No connection is needed to supply the tree, because the hierarchical function list
            // already carries its results under each function's Children.
            result.AddRange(tempResult);

            // create a VEItem to get and set configuration for each diagram
            VEItemUI configItem = CreateVeItem(veitem.Name, VEItemType.DiagramConfiguration, "None", "/0/", VEDisplayIconType.DiagramConfiguration);
            configItem.ItemNodeType = ItemNodeType.Diagram;

            configItem.Attributes.Add(VEAttributeType.Diagram_Layout, diagramLayout.ToString());

            internalResult.Add(configItem);

            while (result.Count == 1 && result.First().HierarchyId != veitem.HierarchyId)
            {
                result = ((VETreeviewItem)result.First()).Children.ToList().FindAll(X => X is VEItemUI).Cast<VEItemUI>().ToList();
            }

            result.ForEach(x => configItem.Children.Add(x));

            return internalResult;
        }

        /// <summary>
        /// Returns a copy of the list in which every item whose HierarchyId is the parent, per
        /// GetParentHierarchyId, of another item in the list has been dropped. If the parent of
        /// /1/2/ is /1/, the list [/1/, /1/2/] becomes [/1/2/].
        /// </summary>
        protected List<VEItemUI> RemoveItemsToAvoidDuplicateConnections(List<VEItemUI> targetItems)
        {
            try
            {
                // Convert to modifiable list
                List<VEItemUI> items = targetItems.ToList();

                // Build a dictionary for fast HierarchyId lookup
                Dictionary<string, int> idToIndex = new Dictionary<string, int>();
                // The index map is built first, so a parent can be found whether it appears before
                // or after its child in the list.
                for (int index = 0; index < items.Count; index++)
                {
                    var itemUiTmp = items[index];
                    // When HierarchyIds repeat, only the first index is stored, so only that first
                    // copy can be removed as a parent; later copies stay.
                    if (!idToIndex.ContainsKey(itemUiTmp.HierarchyId))
                    {
                        idToIndex.Add(itemUiTmp.HierarchyId, index);
                    }
                }

                for (int i = 0; i < items.Count; i++)
                {
                    VEItemUI current = items[i];
                    // Entries cleared in earlier passes are skipped, so a cleared item does not in
                    // turn clear its own parent.
                    if (current == null)
                        continue;

                    // A null parent id (as the check below assumes) leaves the item's entry alone
                    // and clears nothing.
                    string parentId = current.HierarchyId.GetParentHierarchyId();
                    if (parentId == null)
                        continue;

                    if (idToIndex.TryGetValue(parentId, out int parentIndex))
                    {
                        // Remove parent if it exists in the list
                        items[parentIndex] = null;
                    }
                }

                // Entries cleared to null are dropped, and the survivors keep their original
                // relative order.
                List<VEItemUI> resultItems = items.Where(t => t != null).ToList();
                return resultItems;

            }
            catch (Exception ex)
            {
                // On any exception the error is traced and the method falls through to return the
                // caller's list unchanged, not the partly edited copy.
                VETraceHelper.WriteException(ex);
            }
            return targetItems;

        }

    }
}
