/*
 * Compares PowerBuilder menu code between a source and a target analysis and returns the
 * menu-control differences as a hierarchy. GetResult chooses a path: at the root or for a generic
 * menu, GetSourcesComparisonResultAtRoot walks every source-to-target mapping; otherwise
 * GetSourcesComparisonResult resolves the selected item's counterpart on the other side. Both
 * return a flat list of styled items, which GetResult filters by the compare parameters and passes
 * to TransformListToHierarchyTarget. The root path raises Progress.TotalStep by three for each
 * mapping it processes.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Database.CodeCompare;
using Talmerex.VisualExpert.Macros.Global.CodeCompare;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Img = Talmerex.VisualExpert.Macros.Images.Img;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeCompare
{
    public class GetAllMenuCodeComparison :
        CompareSourcesBase, IVEMacroComparaison
    {
        /// <summary>
        /// Lets a subclass reuse the comparison under its own macro id and item types, as
        /// GetMenuCodeComparison does.
        /// </summary>
        public GetAllMenuCodeComparison(string id, VEItemType[] supportedItemTypes)
            : base(id, supportedItemTypes)
        { }

        /// <summary>
        /// The parameterless form registers the macro for generic menu items.
        /// </summary>
        public GetAllMenuCodeComparison()
            : base("PB_GetAllMenuCodeComparison", new[] { VEItemType.VEPBGenericMenu })
        {
            this.Priority = 200;
            this.TotalStepDefault = 5;
            this.IsLongMacroExecution = true;
        }
        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_all;
        }

        public override List<VEItemUI> GetResult(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();

            using (var conn = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();

                Progress.SetIncrease();
                VEItemType[] itemtype = { VEItemType.VEPBMenuControlReference };
                // Only an item that is below the root and is not a generic menu takes the
                // single-item path; for example, an item with HierarchyId "/" or of type
                // VEPBGenericMenu goes to the root path.
                if (veitem.HierarchyId != "/" && veitem.Type != VEItemType.VEPBGenericMenu)
                {
                    result = GetSourcesComparisonResult(veitem, conn, itemtype);
                }
                else
                {
                    result = GetSourcesComparisonResultAtRoot(veitem, conn, itemtype);
                    //Si on est à la racine et quu'il n'y a pas de difference, on retourne directement l'élément
                    if (result.Count == 1 && result.FirstOrDefault().Type == VEItemType.PBMenu)
                    {
                        // This early return skips the filters, the hierarchy transform and the two
                        // remaining progress steps, so the single PBMenu item is returned as it
                        // came.
                        return result;
                    }
                }

                Progress.SetIncrease();

                bool displayCompleteHierarchy = false;
                // A null Parameters leaves the complete hierarchy off and disables filtering; a
                // non-null object of another type makes the cast throw.
                CodeCompareFilterParameter iFilter = (CodeCompareFilterParameter)this.Parameters;
                if (iFilter != null)
                {
                    displayCompleteHierarchy = iFilter.DisplayCompleteHierarchy;
                    if (!iFilter.DisplayComments)
                    {
                        // Hiding comments also drops the embedded SQL expression and embedded SQL
                        // comment items.
                        result.RemoveAll(x => x.Type == VEItemType.PBComment || x.Type == VEItemType.PBComment
                                            || x.Type == VEItemType.VEPBForeignEmbeddedSQLExpression
                                            || x.Type == VEItemType.VEPBForeignEmbeddedSQLComment);
                    }

                    if (!iFilter.ShowUndefinedElement)
                    {
                        result.RemoveAll(x => x.Type == VEItemType.Undefined);
                    }
                }

                //transform list result to hierarchy result
                var ret = this.TransformListToHierarchyTarget(conn, result, displayCompleteHierarchy);
                // Counted only when the early root return above was not taken.
                Progress.SetIncrease();

                return ret;
            }
        }


        /// <summary>
        /// Compares every source/target pair from GetSourcesMappingItems and concatenates the
        /// added, deleted and updated items of each pair, in that order. A pair with a null side
        /// yields one warning item instead. With 2 mappings, TotalStep grows by 6, and each
        /// complete pair advances progress three times.
        /// </summary>
        private List<VEItemUI> GetSourcesComparisonResultAtRoot(VEItemUI veitem, Microsoft.Data.SqlClient.SqlConnection conn, VEItemType[] itemtype)
        {
            //When VEItem is a root (selecting a project for example,)
            //retrieve all ITEM partipating to source SELF and TARGET
            List<VEItemUI> results = new List<VEItemUI>();
            //get result
            var sourceMappingItem = this.GetSourcesMappingItems(conn, veitem);
            //Add progress
            Progress.TotalStep += (sourceMappingItem.Count * 3);
            foreach (var keyValuePair in sourceMappingItem)
            {
                var analysedSource = keyValuePair.Key;
                var analysedTarget = keyValuePair.Value;

                // A missing side cannot be compared, so only a warning item marks this pair, and
                // no progress step is counted for it.
                if (analysedSource == null || analysedTarget == null)
                    results.Add(this.CreateWarningItemSourceTargetNull());
                else
                {
                    // affichagederaterie is true on this path and false in
                    // GetSourcesComparisonResult; it is passed through unchanged to the
                    // WithInAnalysis helpers.
                    var affichagederaterie = true; //Temporaire
                    var addedObject = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, itemtype, analysedSource, analysedTarget, affichagederaterie);
                    addedObject.ForEach(x => x.SetAddedStyle());
                    results.AddRange(addedObject);

                    Progress.SetIncrease();
                    var deletedObject = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, itemtype, analysedSource, analysedTarget, affichagederaterie);
                    deletedObject.ForEach(x => x.SetDeletedStyle());
                    results.AddRange(deletedObject);

                    Progress.SetIncrease();
                    var updatedObject = this.GetUpdatedItemsWithInAnalysis(conn, veitem, 100, itemtype, analysedSource, analysedTarget, affichagederaterie);
                    updatedObject.ForEach(x => x.SetModifiedStyle());
                    results.AddRange(updatedObject);

                    Progress.SetIncrease();
                }
            }
            // One final step after all pairs, counted even when there are no mappings.
            Progress.SetIncrease();

            return results;
        }
        /// <summary>
        /// Finds the selected item's counterpart on the other side and compares the pair. If the
        /// counterpart is missing, the item itself is returned as deleted or added. If both exist,
        /// the within-analysis added and deleted items are collected, followed by the updated
        /// items. As a side effect it sets base.Name to the source/target name.
        /// </summary>
        private List<VEItemUI> GetSourcesComparisonResult(VEItemUI veitem, Microsoft.Data.SqlClient.SqlConnection conn, VEItemType[] itemtype)
        {
            List<VEItemUI> results = new List<VEItemUI>();
            //get result
            VEItemUI source = null;
            VEItemUI target = null;
            // Decides which side veitem belongs to: its own parser id fills that side, and the
            // other side is looked up from the mapping.
            var itemPresentInSource = this.ItemPresentInSource(conn, veitem);
            bool affichagederaterie = false; //Temporaire
            var name = string.Empty;
            if (itemPresentInSource)
            {
                name = this.GetSourceTargetName(conn, veitem);
                target = this.GetTargetParserIdFromSource(conn, veitem);
                source = this.GetItemParserId(conn, veitem);

                // No target counterpart means the item exists only in the source, so it is shown
                // whole as deleted.
                if (target == null && source != null)
                {
                    //Deleted
                    results.Add(source);
                    source.SetDeletedStyle();
                }
                else if (target != null && source != null)
                {
                    //in
                    var addedObject = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, itemtype, source, target, affichagederaterie);
                    addedObject.ForEach(x => x.SetAddedStyle());
                    results.AddRange(addedObject);

                    var deletedObject = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, itemtype, source, target, affichagederaterie);
                    deletedObject.ForEach(x => x.SetDeletedStyle());
                    results.AddRange(deletedObject);
                }
                // One progress step per branch, whichever side the item came from.
                Progress.SetIncrease();
            }
            else
            {
                // Here veitem belongs to the target, so the roles are swapped: the target is
                // veitem itself and the source is looked up.
                name = this.GetSourceTargetName(conn, veitem);
                source = this.GetSourceParserIdFromTarget(conn, veitem);
                target = this.GetItemParserId(conn, veitem);

                // No source counterpart means the item exists only in the target, so it is shown
                // whole as added.
                if (source == null && target != null)
                {
                    //Added
                    results.Add(target);
                    target.SetAddedStyle();
                }
                else if (target != null && source != null)
                {
                    //in
                    var addedObject = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, itemtype, source, target, affichagederaterie);
                    addedObject.ForEach(x => x.SetAddedStyle());
                    results.AddRange(addedObject);

                    var deletedObject = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, itemtype, source, target, affichagederaterie);
                    deletedObject.ForEach(x => x.SetDeletedStyle());
                    results.AddRange(deletedObject);
                }
                Progress.SetIncrease();
            }

            //Set name from source/target
            base.Name = name;

            //Update style
            if (target != null && source != null)
            {
                //in
                var updatedObject = this.GetUpdatedItemsWithInAnalysis(conn, veitem, 100, itemtype, source, target, affichagederaterie);
                // Updated items are fetched only when both sides were found, and they are added
                // after the added and deleted items.
                updatedObject.ForEach(x => x.SetModifiedStyle());
                results.AddRange(updatedObject);
            }

            // Any other combination, for example both sides null, returns an empty list.
            return results;
        }
    }
}
