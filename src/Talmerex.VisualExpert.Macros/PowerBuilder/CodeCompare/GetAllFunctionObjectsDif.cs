/*
 * Lists the PowerBuilder function objects that were added, deleted or updated between two compared
 * code versions, for a selected function item, and returns them as a hierarchy. GetResultV1 and
 * GetResultV2_ByHash run the same pipeline over one connection: fetch added, deleted and updated
 * items of the function-object type, mark each with its display style, merge them, stamp each with
 * the compare analysis id, filter by the compare parameters, then build the hierarchy. They differ
 * only in calling the Ex variants of the fetch helpers. Each run advances progress five times,
 * matching TotalStepDefault.
 */
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Database.CodeCompare;
using Talmerex.VisualExpert.Macros.Global.CodeCompare;
using System.Collections.Generic;
using System.Drawing;
using Img = Talmerex.VisualExpert.Macros.Images.Img;
using Talmerex.VisualExpert.Common;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeCompare
{
    public class GetAllFunctionObjectsDif :
        CodeCompareBase, IVEMacroComparaison
    {

        /// <summary>
        /// Lets a subclass register the same pipeline under its own macro id and item types, as
        /// GetFunctionObjectsDif does.
        /// </summary>
        public GetAllFunctionObjectsDif(string id, VEItemType[] supportedItemTypes)
            : base(id, supportedItemTypes)
        { }

        /// <summary>
        /// The parameterless form registers the macro for PBFunction items.
        /// </summary>
        public GetAllFunctionObjectsDif()
            : base("PB_GetAllFunctionObjectsDif", new[] { VEItemType.PBFunction })
        {
            this.Priority = 110;
            // Five steps, one for each Progress.SetIncrease call in either GetResult method.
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

        public override List<VEItemUI> GetResultV1(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();

            using (var conn = GetNewConnection())
            {
                Progress.SetIncrease();
                // Cancellation is checked only here, before any query, so a cancel requested later
                // is not seen by this method.
                CancelToken.ThrowIfCancellationRequested();

                // Only function-object items are queried; the selected function itself is not of
                // this type.
                VEItemType[] itemtype = { VEItemType.PBFunctionObject };

                //get result
                var addedObject = this.GetAddedItems(conn, veitem, 100, itemtype);
                // Styles are set before merging so each item carries its added, deleted or
                // modified look into the hierarchy.
                addedObject.ForEach(x => { x.SetAddedStyle(); });

                Progress.SetIncrease();
                var deletedObject = this.GetDeletedItems(conn, veitem, 100, itemtype);
                deletedObject.ForEach(x => { x.SetDeletedStyle(); });

                Progress.SetIncrease();
                var updatedObject = this.GetUpdatedItems(conn, veitem, 100, itemtype);
                updatedObject.ForEach(x => { x.SetModifiedStyle(); });


                Progress.SetIncrease();
                //merge result
                result.AddRange(addedObject);
                result.AddRange(deletedObject);
                result.AddRange(updatedObject);
                result.ForEach(X =>
                {
                    // The id and self-reference flag are set on every item, including those the
                    // filters below remove.
                    X.AddRefHimSelf = true;
                    X.CompareAnalysisId = this.CompareAnalyseId;
                });

                bool displayCompleteHierarchy = false;
                // When Parameters is null, the complete hierarchy stays off and nothing is
                // filtered out; a non-null object of another type makes this explicit cast throw
                // InvalidCastException.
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
                        // Undefined items are kept unless the filter explicitly turns them off.
                        result.RemoveAll(x => x.Type == VEItemType.Undefined);
                    }
                }

                //transform list result to hierarchy result
                var ret= this.TransformListToHierarchyForComparision(conn, result, displayCompleteHierarchy);
                // The fifth and last step comes only after the hierarchy is built.
                Progress.SetIncrease();
                return ret;
            }
        }
        /// <summary>
        /// Same steps as GetResultV1 but through GetAddedItemsEx, GetDeletedItemsEx and
        /// GetUpdatedItemsEx; a change to styling or filtering must be made in both methods to keep
        /// them consistent.
        /// </summary>
        public override List<VEItemUI> GetResultV2_ByHash(VEItemUI veitem)
        {
            List<VEItemUI> result = new List<VEItemUI>();

            using (var conn = GetNewConnection())
            {
                Progress.SetIncrease();
                CancelToken.ThrowIfCancellationRequested();

                VEItemType[] itemtype = { VEItemType.PBFunctionObject };

                //get result
                var addedObject = this.GetAddedItemsEx(conn, veitem, 100, itemtype);
                addedObject.ForEach(x => { x.SetAddedStyle(); });

                Progress.SetIncrease();
                var deletedObject = this.GetDeletedItemsEx(conn, veitem, 100, itemtype);
                deletedObject.ForEach(x => { x.SetDeletedStyle(); });

                Progress.SetIncrease();
                var updatedObject = this.GetUpdatedItemsEx(conn, veitem, 100, itemtype);
                updatedObject.ForEach(x => { x.SetModifiedStyle(); });


                Progress.SetIncrease();
                //merge result
                result.AddRange(addedObject);
                result.AddRange(deletedObject);
                result.AddRange(updatedObject);
                result.ForEach(X =>
                {
                    X.AddRefHimSelf = true;
                    X.CompareAnalysisId = this.CompareAnalyseId;
                });

                bool displayCompleteHierarchy = false;
                CodeCompareFilterParameter iFilter = (CodeCompareFilterParameter)this.Parameters;
                if (iFilter != null)
                {
                    displayCompleteHierarchy = iFilter.DisplayCompleteHierarchy;
                    if (!iFilter.DisplayComments)
                    {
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
                var ret = this.TransformListToHierarchyForComparision(conn, result, displayCompleteHierarchy);
                Progress.SetIncrease();
                return ret;
            }
        }
    }
}
