/*
 * Shows which related items of a PowerBuilder item differ between the current analysis and a
 * compared one. CanSupportedVeItem decides eligibility, partly through the unsupported type list
 * that the constructor fills before any use. GetResultCore fetches the items from
 * GetVEItemsByDestinationWithOverriddenFlag for the item on each side and relabels the overriding
 * ones. It diffs both lists by ParserId with VEItemComparer, styles the one-sided items as added
 * or deleted, applies the CodeCompareFilterParameter filters and passes what remains to
 * TransformListToHierarchyForComparision.
 */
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
    public class GetImpactAnalysisDif : VEPBMacroBase, IVEMacroComparaison
    {
        #region Fields

        /// <summary>
        /// Item types that CanSupportedVeItem rejects. FillUnsupportedItems fills it once in the
        /// constructor, so the list must be created before that call.
        /// </summary>
        List<VEItemType> unsupported;
        protected CodeCompareFilterParameter _parameter = new CodeCompareFilterParameter();

        #endregion Fields

        #region Constructor

        public GetImpactAnalysisDif() : base("PB_GetImpactAnalysisDif", VEMacroType.CodeCompare, new VEItemType[] { }, null)
        {
            Priority = 210;
            unsupported = new List<VEItemType>();
            FillUnsupportedItems();
            SetParam(_parameter);
            // SetParam registers the new filter object, and the field then holds the base's
            // Parameters cast back. The cast throws on another type and gives null if Parameters
            // is null.
            _parameter = (CodeCompareFilterParameter)Parameters;
        }

        #endregion Constructor


        #region Methods

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Undefined items are accepted first, bypassing the PowerBuilder check and the
            // unsupported list. NumberRefVEItemType items and those with an export-file or
            // missing-export-file icon are excluded here and fall through to the checks below.
            if (veItem.Type == VEItemType.Undefined && !(veItem is NumberRefVEItemType) && veItem.DisplayIcon !=  VEDisplayIconType.ExportFile 
                                                                                                                    &&  veItem.DisplayIcon != VEDisplayIconType.MissingExportFile)
            {
                return true;
            }

            // Items that are not PowerBuilder items, or that show the unidentified-recovery icon,
            // are rejected before the type list is consulted.
            if (!IsPbVeItem(veItem) || veItem.DisplayIcon == VEDisplayIconType.RecoveryInconsistencyIUndentified)
            {
                return false;
            }

            // Example: a PBFunctionObject passes the checks above but is in the unsupported list,
            // so it is rejected here. GetFuncObjImpactAnalysisDif declares that type instead.
            return (!unsupported.Contains(veItem.Type)) && (!(veItem is NumberRefVEItemType));
        }

        /// <summary>
        /// Adding a type here is all it takes for CanSupportedVeItem to reject it, because the list
        /// is only checked with Contains.
        /// </summary>
        private void FillUnsupportedItems()
        {
            unsupported.Add(VEItemType.LegacyDatawindowDefinition);
            unsupported.Add(VEItemType.MVCDatawindowDefinition);
            unsupported.Add(VEItemType.ErsatzDatawindowDefinition);

            unsupported.Add(VEItemType.MVCReplacementDatawindowDefinition);
            unsupported.Add(VEItemType.LegacyReplacementDatawindow);

            unsupported.Add(VEItemType.MobileDataWindowDefinition);

            unsupported.Add(VEItemType.FunctionalMenuDefinition);
            unsupported.Add(VEItemType.FunctionalWindowDefinition);

            unsupported.Add(VEItemType.SQL_STATEMENT);

            unsupported.Add(VEItemType.DynamicSQLStatement);

            unsupported.Add(VEItemType.DataMapping);

            unsupported.Add(VEItemType.PBFunctionObject);
            unsupported.Add(VEItemType.DWBand);
            unsupported.Add(VEItemType.PBDWTableblob);
            unsupported.Add(VEItemType.DWBox);
            unsupported.Add(VEItemType.PBDWButton);
            unsupported.Add(VEItemType.DWButtonMovil);
            unsupported.Add(VEItemType.DWCheckBox);
            unsupported.Add(VEItemType.DWChecBoxMovil);
            unsupported.Add(VEItemType.PBDWColumnUI);
            unsupported.Add(VEItemType.PBDWCompute);
            unsupported.Add(VEItemType.DWDrawObject);
            unsupported.Add(VEItemType.DWDrawObjectMovil);
            unsupported.Add(VEItemType.DWDropDownListBox);
            unsupported.Add(VEItemType.DWEditMask);
            unsupported.Add(VEItemType.PBDWGraph);
            unsupported.Add(VEItemType.DWListBox);
            unsupported.Add(VEItemType.DWListView);

            unsupported.Add(VEItemType.PBDWOle);
            unsupported.Add(VEItemType.PBDWBitmap);
            unsupported.Add(VEItemType.DWPictureHyperlink);
            unsupported.Add(VEItemType.DWPictureMovil);
            unsupported.Add(VEItemType.DWpictureName);
            unsupported.Add(VEItemType.DWRadioButton);
            unsupported.Add(VEItemType.DWRadioButtonMovil);
            unsupported.Add(VEItemType.PBDWRectangle);
            unsupported.Add(VEItemType.DWRichTextEdit);
            unsupported.Add(VEItemType.PBDWRoundrectangle);
            unsupported.Add(VEItemType.DWSingleLineEdit);
            unsupported.Add(VEItemType.PBDWText);
            unsupported.Add(VEItemType.DWStaticTextMovil);
            unsupported.Add(VEItemType.DWUserObject);
            unsupported.Add(VEItemType.DWUserObjectMobile);
        }


        protected override System.Drawing.Bitmap InitImg()
        {
            return Img.ve_all;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {

            List<VEItemUI> sequenceToReturn = new List<VEItemUI>();
            // Zero, or the current analysis id, means there is no distinct analysis to compare, so
            // a single warning item is returned.
            if ((CompareAnalyseId == 0) || (CompareAnalyseId == AnalyseId))
            {


                VEItemUI warning = this.CreateWarningItem();
                sequenceToReturn.Add(warning);
                return sequenceToReturn;
            }


            using (var conn = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                var firstResult = GetVEItemsByDestinationWithOverriddenFlag(AnalyseId, conn, veitem);
                // Overriding items are relabeled on both sides before the diff. This does not
                // change matching, because VEItemComparer looks only at ParserId.
                foreach (var c in firstResult.FindAll(X => X.IsOverridden))
                {
                    c.DescriptionDisplay = $"Overrides the ancestor script - {c.Description}";
                    c.TemplateOption |= VEItemTemplateOptions.None;
                }


                var SelectedItemInComparedAnalysis = this.GetSelectedItemInComparedAnalysis(conn, veitem);
                // With no counterpart in the compared analysis, the current-side items already
                // fetched are discarded and an empty list is returned.
                if (SelectedItemInComparedAnalysis != null)
                {
                    var compResult = GetVEItemsByDestinationWithOverriddenFlag(CompareAnalyseId, conn, SelectedItemInComparedAnalysis);
                    foreach (var c in compResult.FindAll(X => X.IsOverridden))
                    {
                        c.DescriptionDisplay = $"Overrides the ancestor script - {c.Description}";
                        c.TemplateOption |= VEItemTemplateOptions.None;
                    }

                    var veComparer = new VEItemComparer();
                    // Except yields distinct items by ParserId. Example: current {10,11} against
                    // compared {11,12} gives 10 added and 12 deleted, and 11 is left out.
                    var EXCEPT = firstResult.Except(compResult, veComparer).ToList();
                    EXCEPT.ForEach(x => x.SetAddedStyle());

                    var COMP_EXCEPT = compResult.Except(firstResult, veComparer).ToList();
                    COMP_EXCEPT.ForEach(x => x.SetDeletedStyle());
                    sequenceToReturn.AddRange(EXCEPT);
                    sequenceToReturn.AddRange(COMP_EXCEPT);
                    sequenceToReturn.ForEach(X =>
                    {
                        // Set on every item that survives the diff, before filtering, so deleted
                        // items also carry the compared analysis id.
                        X.AddRefHimSelf = true;
                        X.CompareAnalysisId = CompareAnalyseId;
                    });

                    bool DisplayCompleteHierarchy = false;

                    // Read from the base on each run. A null value keeps comments and undefined
                    // items and leaves DisplayCompleteHierarchy false.
                    _parameter = (CodeCompareFilterParameter)Parameters;

                    if (_parameter != null )
                    {
                        DisplayCompleteHierarchy = _parameter.DisplayCompleteHierarchy;
                        if (!_parameter.DisplayComments)
                        {
                            sequenceToReturn.RemoveAll(x => (x.Type == VEItemType.Documentation) || (x.Type == VEItemType.PBComment) || (x.Type == VEItemType.UndefinedComment) || (x.Type == VEItemType.GroupComment));
                        }

                        if (!_parameter.ShowUndefinedElement )
                        {
                            sequenceToReturn.RemoveAll(x => x.Type == VEItemType.Undefined);
                        }
                    }

                    // Filtering happens before the hierarchy is built, so removed items never
                    // reach TransformListToHierarchyForComparision.
                    var listOfItemsInHierarchy = this.TransformListToHierarchyForComparision(conn, sequenceToReturn, DisplayCompleteHierarchy);


                    return listOfItemsInHierarchy;
                }

            }
            return sequenceToReturn;
        }

        #endregion Methods
    }
}
