/*
 * Lists how the impact analysis of a PowerBuilder function object differs between the current
 * analysis and a compared one. For each side, GetImpactAnalysisResult gathers the item's script
 * objects, and each script object carries as children the items that
 * GetVEItemsByDestinationWithOverriddenFlag returns for it. GetResultCore diffs the two lists by
 * ParserId with VEItemComparer and marks the results as added or deleted. It then filters them by
 * the CodeCompareFilterParameter settings and rebuilds them into a hierarchy.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Database.CodeCompare;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeCompare
{
    public class GetFuncObjImpactAnalysisDif : VEPBMacroBase, IVEMacroComparaison
    {
        #region Fields

        /// <summary>
        /// Filter settings. The constructor replaces this with the base's Parameters object cast
        /// back, and GetResultCore reads it again on each run.
        /// </summary>
        protected CodeCompareFilterParameter _parameter = new CodeCompareFilterParameter();

        #endregion Fields

        #region Constructor

        public GetFuncObjImpactAnalysisDif() : base("PB_GetFuncObjImpactAnalysisDif", VEMacroType.CodeCompare, new[]
        {
            VEItemType.PBFunctionObject
        }, null)
        {
            Priority = 210;
            SetParam(_parameter);
            // The explicit cast throws if Parameters holds another type. A null Parameters gives
            // null, which GetResultCore tolerates.
            _parameter = (CodeCompareFilterParameter)Parameters ;
        }

        #endregion Constructor

        #region Methods

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) && (!(veItem is NumberRefVEItemType));
        }

        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.ve_all;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> sequenceToReturn = new List<VEItemUI>();
            // A compared id of zero, or one equal to the current analysis, leaves nothing to diff,
            // so a single warning item is returned.
            if ((CompareAnalyseId == 0) || (CompareAnalyseId == AnalyseId))
            {


                VEItemUI warning = this.CreateWarningItem();
                sequenceToReturn.Add(warning);
                return sequenceToReturn;
            }


            using (var conn = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                // The current side is computed first. If the item has no counterpart in the
                // compared analysis, this result is dropped and an empty list is returned.
                var firstResult = GetImpactAnalysisResult(base.AnalyseId, conn, veitem);
                VEItemUI SelectedItemInComparedAnalysis = this.GetSelectedItemInComparedAnalysis(conn, veitem);
                if (SelectedItemInComparedAnalysis != null)
                {
                    var compResult = GetImpactAnalysisResult(CompareAnalyseId, conn, SelectedItemInComparedAnalysis);
                    var veComparer = new VEItemComparer();
                    // Except keeps distinct items by ParserId and compares only the top-level
                    // script objects. Example: ParserIds {1,2,3} here and {2,3,4} compared make 1
                    // added and 4 deleted; 2 and 3 are dropped even if their children differ.
                    var EXCEPT = firstResult.Except(compResult, veComparer).ToList();
                    EXCEPT.ForEach(x => x.SetAddedStyle());

                    var COMP_EXCEPT = compResult.Except(firstResult, veComparer).ToList();
                    COMP_EXCEPT.ForEach(x => x.SetDeletedStyle());

                    sequenceToReturn.AddRange(EXCEPT);
                    sequenceToReturn.AddRange(COMP_EXCEPT);
                    sequenceToReturn.ForEach(X =>
                    {
                        X.AddRefHimSelf = true;
                        X.CompareAnalysisId = CompareAnalyseId;
                    });

                    bool DisplayCompleteHierarchy = false;

                    // Read again so the filters use the base's current Parameters object. When it
                    // is null, comments and undefined items stay and DisplayCompleteHierarchy
                    // remains false.
                    _parameter = (CodeCompareFilterParameter)Parameters;

                    if (_parameter != null)
                    {

                        DisplayCompleteHierarchy = _parameter.DisplayCompleteHierarchy;
                        if (!_parameter.DisplayComments )
                        {
                            sequenceToReturn.RemoveAll(x => (x.Type == VEItemType.Documentation) || (x.Type == VEItemType.PBComment) || 
                                (x.Type == VEItemType.UndefinedComment) || (x.Type == VEItemType.GroupComment));
                        }

                        if (!_parameter.ShowUndefinedElement )
                        {
                            sequenceToReturn.RemoveAll(x => x.Type == VEItemType.Undefined);
                        }
                    }



                    var listOfItemsInHierarchy = this.TransformListToHierarchyForComparision(conn, sequenceToReturn, DisplayCompleteHierarchy);


                    return listOfItemsInHierarchy;
                }
            }

            return sequenceToReturn;

        }
        public List<VEItemUI> GetImpactAnalysisResult(int analyseId, Microsoft.Data.SqlClient.SqlConnection conn, VEItemUI veitem)
        {
            // The script objects under the item form the returned list. Each one gets its related
            // items added to Children, so callers compare only these top-level entries.
            var functions = this.GetChildren(analyseId, conn, veitem, VEItemType.ScriptObject, new VEAttributeType[] { });
            foreach (var function in functions)
            {
                CancelToken.ThrowIfCancellationRequested();

                var children = GetVEItemsByDestinationWithOverriddenFlag(analyseId, conn, function);
                
                // Records the owning script object's HierarchyId on each child.
                children.ForEach(X => X.VeItemMacroOrigin = function.HierarchyId);

                foreach (var c in children.FindAll(X => X.IsOverridden))
                {
                    CancelToken.ThrowIfCancellationRequested();

                    c.DescriptionDisplay = $"Overrides the ancestor script - {c.Description}";
                    c.TemplateOption |= VEItemTemplateOptions.None;
                }

                

                children.ForEach(X => function.Children.Add(X));
            }



            return functions;
        }

        #endregion Methods
    }
}
