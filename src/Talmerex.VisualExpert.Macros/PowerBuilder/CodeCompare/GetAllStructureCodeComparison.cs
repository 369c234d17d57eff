/*
 * Compares one PowerBuilder library or item between a source and a target analysis and returns the
 * differences as styled tree items. GetResult opens one SqlConnection, which every helper query in
 * the file uses. At the root or on a PBPbl item it walks each mapped source/target parent pair; on
 * any other item it compares that item alone. The added, deleted and modified lists are then
 * filtered by the CodeCompareFilterParameter options and reshaped by
 * TransformListToHierarchyTarget. Progress is raised between these stages.
 */
using Microsoft.Data.SqlClient;
using Newtonsoft.Json;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Options;
using Talmerex.VisualExpert.Macros.Database.CodeCompare;
using Talmerex.VisualExpert.Macros.Global.CodeCompare;
using Talmerex.VisualExpert.Macros.Images;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.CodeCompare
{
    public class GetAllStructureCodeComparison : CompareSourcesBase, IVEMacroComparaison
    {
        /// <summary>
        /// Lets derived macros register under their own id and item types; unlike the default
        /// constructor it sets no priority, step count or long-execution flag.
        /// </summary>
        public GetAllStructureCodeComparison(string id, VEItemType[] supportedItemTypes) : base(id, supportedItemTypes)
        {


        }

        /// <summary>
        /// Default registration: the macro is offered on PBPbl items, with a priority of 200, five
        /// default progress steps, and a flag marking it as a long run.
        /// </summary>
        public GetAllStructureCodeComparison() : base("PB_GetAllStructureCodeComparison", new VEItemType[] { VEItemType.PBPbl })
        {
            Priority = 200;
            TotalStepDefault = 5;
            IsLongMacroExecution = true;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem);
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_all;
        }



        /// <summary>
        /// The first SetIncrease, the cancellation check and the choice of branch all come before
        /// any comparison query runs. Each branch returns a flat list of styled items, which is
        /// filtered and then turned into a hierarchy.
        /// </summary>
        public override List<VEItemUI> GetResult(VEItemUI veitem)
        {

            List<VEItemUI> result = new List<VEItemUI>();

            using (SqlConnection conn = GetNewConnection())
            {
                // Cancellation is checked here only, before any comparison query, so a cancel
                // request made during the later queries is not seen by this method.
                CancelToken.ThrowIfCancellationRequested();

                IVEProgressReporterHelper.SetIncrease(Progress);
                VEItemType[] itemtype = [VEItemType.PBStoredProcedure];
                // The root path runs when the item sits at hierarchy "/" or is a PBPbl, even if it
                // is not at the root. For example, a PBPbl at "/3/" still takes the mapping loop,
                // while a PBStoredProcedure at "/3/7/" takes the per-item path.
                if (veitem.HierarchyId != "/" && veitem.Type != VEItemType.PBPbl)
                {
                    result = GetSourcesComparisonResult(veitem, conn, itemtype);
                }
                else
                {
                    result = GetSourcesComparisonResultAtRoot(veitem, conn, itemtype);
                    // A result holding exactly one GLOBAL item is returned straight away. It skips
                    // the comment and undefined filters, the hierarchy transform and the last
                    // progress step.
                    if (result.Count == 1 && result.FirstOrDefault()!.Type == VEItemType.GLOBAL)
                    {
                        return result;
                    }
                }

                IVEProgressReporterHelper.SetIncrease(Progress);

                bool hierarchyMode = false;
                // The direct cast throws if Parameters holds some other type. If it is null, the
                // flat display stays off and no filtering happens.
                CodeCompareFilterParameter? parameters = (CodeCompareFilterParameter)Parameters;
                if (parameters != null)
                {
                    hierarchyMode = parameters.DisplayCompleteHierarchy;
                    if (!parameters.DisplayComments)
                    {
                        _ = result.RemoveAll(x => x.Type == VEItemType.SOURCE_DOC || x.Type == VEItemType.PBLine || x.Type == VEItemType.PBComment || x.Type == VEItemType.PBComment);
                    }
                    if (!parameters.ShowUndefinedElement)
                    {
                        _ = result.RemoveAll(x => x.Type == VEItemType.Undefined);
                    }
                }

                // The transform runs on the same open connection and gets hierarchyMode, which is
                // true only when DisplayCompleteHierarchy is set.
                List<VEItemUI> transformed = this.TransformListToHierarchyTarget(conn, result, hierarchyMode);

                IVEProgressReporterHelper.SetIncrease(Progress);
                return transformed;
            }


        }



        /// <summary>
        /// Gets the source-to-target parent mapping and, for each pair, collects added, deleted and
        /// updated items in that order, each list tagged with its matching style. The item passed
        /// in goes to every query along with the pair.
        /// </summary>
        private List<VEItemUI> GetSourcesComparisonResultAtRoot(VEItemUI veitem, SqlConnection conn, VEItemType[] itemtype)
        {
            List<VEItemUI> result = new List<VEItemUI>();
            Dictionary<VEItemUI, VEItemUI> itemsmapping = this.GetSourcesMappingItems(conn, veitem);

            //Item are modified, delete or add
            //In Progress, indicate all items to compare
            Progress.TotalStep += itemsmapping.Count * 3;

            foreach (KeyValuePair<VEItemUI, VEItemUI> itemmaping in itemsmapping)
            {
                VEItemUI sourceparentitem = itemmaping.Key;
                VEItemUI targetparentitem = itemmaping.Value;
                if (sourceparentitem == null || targetparentitem == null)
                {
                    result.Add(this.CreateWarningItemSourceTargetNull());
                    continue;
                }

                //Get items added
                bool hyperlinkSourceTotarget = true;
                List<VEItemUI> addeditem = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, itemtype, sourceparentitem, targetparentitem, hyperlinkSourceTotarget);
                addeditem.ForEach(x => VEMacroComparaisonExt.SetAddedStyle(x));
                result.AddRange(addeditem);
                IVEProgressReporterHelper.SetIncrease(Progress);


                //Get items deleted in source (No need to hyperlink in source)
                List<VEItemUI> deleteditems = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, itemtype, sourceparentitem, targetparentitem, hyperlinkSourceTotarget);
                deleteditems.ForEach(x => VEMacroComparaisonExt.SetDeletedStyle(x));
                result.AddRange(deleteditems);
                IVEProgressReporterHelper.SetIncrease(Progress);

                List<VEItemUI> modifieditems = this.GetUpdatedItemsWithInAnalysis(conn, veitem, 100, itemtype, sourceparentitem, targetparentitem, hyperlinkSourceTotarget);
                modifieditems.ForEach(x => VEMacroComparaisonExt.SetModifiedStyle(x));
                result.AddRange(modifieditems);
                IVEProgressReporterHelper.SetIncrease(Progress);
            }

            IVEProgressReporterHelper.SetIncrease(Progress);

            return result;
        }

        /// <summary>
        /// Compares one item in the direction given by ItemPresentInSource. If the item is present
        /// in the source, it is the key and its target counterpart is the value. Otherwise the item
        /// is the value and its source counterpart is the key.
        /// </summary>
        private List<VEItemUI> GetSourcesComparisonResult(VEItemUI veitem, SqlConnection conn, VEItemType[] itemtype)
        {
            List<VEItemUI> result = [];



            VEItemUI? keyname = null;
            VEItemUI? valuename = null;
            bool hasTargetPresent = this.ItemPresentInSource(conn, veitem);
            var hyperlinkSourceToTarget = false;
            string sourcename = string.Empty;
            if (hasTargetPresent)
            {
                sourcename = this.GetSourceTargetName(conn, veitem);
                valuename = this.GetTargetParserIdFromSource(conn, veitem);
                keyname = this.GetItemParserId(conn, veitem);
                // The item exists only in the source: it is returned on its own, styled as
                // deleted, and no added, deleted or updated query runs.
                if (valuename == null && keyname != null)
                {
                    result.Add(keyname);
                    VEMacroComparaisonExt.SetDeletedStyle(keyname);
                }
                else if (valuename != null && keyname != null)
                {
                    List<VEItemUI> addeditem = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, itemtype, keyname, valuename, hyperlinkSourceToTarget);
                    addeditem.ForEach(x => VEMacroComparaisonExt.SetAddedStyle(x));
                    result.AddRange(addeditem);

                    //Get items deleted in source (No need to hyperlink in source)
                    List<VEItemUI> deleteditems = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, itemtype, keyname, valuename, hyperlinkSourceToTarget);
                    deleteditems.ForEach(x => VEMacroComparaisonExt.SetDeletedStyle(x));
                    result.AddRange(deleteditems);
                }
                IVEProgressReporterHelper.SetIncrease(Progress);
            }
            else
            {
                sourcename = this.GetSourceTargetName(conn, veitem);
                keyname = this.GetSourceParserIdFromTarget(conn, veitem);
                valuename = this.GetItemParserId(conn, veitem);
                // The item exists only in the target: it is returned on its own, styled as added.
                if (keyname == null && valuename != null)
                {
                    result.Add(valuename);
                    VEMacroComparaisonExt.SetAddedStyle(valuename);
                }
                else if (valuename != null && keyname != null)
                {
                    List<VEItemUI> addeditem = this.GetAddedItemsWithInAnalysis(conn, veitem, 100, itemtype, keyname, valuename, hyperlinkSourceToTarget);

                    addeditem.ForEach(x => VEMacroComparaisonExt.SetAddedStyle(x));
                    result.AddRange(addeditem);


                    //Get items deleted in source (No need to hyperlink in source)
                    List<VEItemUI> deleteditems = this.GetDeletedItemsWithInAnalysis(conn, veitem, 100, itemtype, keyname, valuename, hyperlinkSourceToTarget);

                    deleteditems.ForEach(x => VEMacroComparaisonExt.SetDeletedStyle(x));
                    result.AddRange(deleteditems);

                }

                IVEProgressReporterHelper.SetIncrease(Progress);
            }
            // Name is set whichever branch ran, so the macro carries the source/target name of the
            // item it last compared.
            Name = sourcename;


            //Deal with properties
            if (valuename != null && keyname != null)
            {
                List<VEItemUI> modifieditems = this.GetUpdatedItemsWithInAnalysis(conn, veitem, 100, itemtype, keyname, valuename, hyperlinkSourceToTarget);

                modifieditems.ForEach(x => VEMacroComparaisonExt.SetModifiedStyle(x));
                result.AddRange(modifieditems);
            }




            return result;
        }
    }
}
