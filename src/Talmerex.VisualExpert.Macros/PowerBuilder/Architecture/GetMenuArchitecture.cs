/*
 * Builds the menu architecture of a PowerBuilder MDI item: the item's own functions and events
 * when those flags are set, then each of its menus expanded through ReferentialConstraint links
 * into a tree of sub-items that carry their own functions and events. GetResultCore collects the
 * top-level menus, RecursiveArchitecture expands one menu and its sub-menus into a shared result
 * list, and RecursionForAncestors repeats this for each ancestor when ShowAncestorControls is set.
 * Items that link by ReferentialConstraint to an item still in the result are then dropped. The
 * rest are sorted by display icon and name.
 */
using System.Collections.Generic;
using System.Drawing;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Engine.Macro.Sorter;
using Microsoft.Data.SqlClient;using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Macros.PowerBuilder.Architecture;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Architecture
{
    public class GetMenuArchitecture : VEPBMacroBase
    {
		/// <summary>
		/// Its FunctionsRequired, EventsRequired and ShowAncestorControls flags steer the walk. The
		/// field is reassigned from Parameters in the constructor and again at the start of each
		/// run.
		/// </summary>
		GetArchitectureConfiguration _parameters = new GetArchitectureConfiguration();

		public GetMenuArchitecture()
	        :
            base("PB_GetMenuArchitecture", VEMacroType.Architecture,new [] { VEItemType.PBMdi}, null)
        {

            SetParam(_parameters); // To add in all macro constructor. To allow get parameters in external API.
            // Read back from Parameters so the field and Parameters refer to the same object,
            // whether or not SetParam kept the instance passed in.
            _parameters = (GetArchitectureConfiguration) Parameters;
            IsContextMenu = true;
            Priority = 125;
            // Matches the five fixed SetIncrease calls in GetResultCore; the recursive walks add
            // their own steps to TotalStep as they go.
            TotalStepDefault = 5;
            DefaultExecutionTypes.Add(VEItemType.PBMdi);
            IsLimitedMacro = true;
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_architecture;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            return base.CanSupportedVeItem(veItem) &&  !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            _parameters = (GetArchitectureConfiguration) Parameters;
            List<VEItemUI> lstVEMenu = new List<VEItemUI>();
            List<VEItemUI> veitems = new List<VEItemUI>();
            List<VEItemUI> veitemsResult = new List<VEItemUI>();
            using (var conn = GetNewConnection())
            {
                Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(Progress);
                if(_parameters.FunctionsRequired) veitemsResult.AddRange(this.GetChildren(conn, veitem, VEItemType.PBFunction, VEItemOrderByStrategy.None));
                if(_parameters.EventsRequired) veitemsResult.AddRange(this.GetChildren(conn, veitem, VEItemType.PBEvent, VEItemOrderByStrategy.None));
                CancelToken.ThrowIfCancellationRequested();

                // Only PBMenu children whose DisplayIcon is also PBMenu count as top-level menus;
                // PB_MENU_TEXT is loaded so it can become their display text.
                lstVEMenu.AddRange(this.GetChildren(conn, veitem, VEItemType.PBMenu, new[] { VEAttributeType.PB_MENU_TEXT }, VEItemOrderByStrategy.None).FindAll(X => X.DisplayIcon == VEDisplayIconType.PBMenu));
                Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(Progress);
                foreach (VEItemUI ve in lstVEMenu)
                {
                    CancelToken.ThrowIfCancellationRequested();
                    ve.DescriptionDisplay = ve.GetAttribute(VEAttributeType.PB_MENU_TEXT);
                    // RecursiveArchitecture adds a menu to veitemsResult only when it finds linked
                    // sub-items for it.
                    RecursiveArchitecture(conn, ve, veitemsResult, true);
                }
                Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(Progress);
                // Appends inherited menus to lstVEMenu; RecursionForAncestors walks only the menus
                // that each level adds.
                if(_parameters.ShowAncestorControls) RecursionForAncestors(conn, veitem, lstVEMenu, veitemsResult);
                Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(Progress);

                // A copy is iterated because matching items are removed from veitemsResult inside
                // the loop.
                veitems.AddRange(veitemsResult);
                Progress.TotalStep += veitems.Count;
                foreach (VEItemUI ve in veitems)
                {
                    Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(Progress);
                    // An item is dropped when anything it links to by ReferentialConstraint is
                    // still in veitemsResult, matched by HierarchyId. Removals take effect at
                    // once: if A links to B and B links to C, A goes because B is present, B goes
                    // because C is present, and C stays.
                    if (this.GetVEItemsBySource(conn, ve, VELinkType.ReferentialConstraint).FindAll(X => veitemsResult.Exists(Y => Y.HierarchyId == X.HierarchyId)).Count > 0)
                        veitemsResult.Remove(ve);
                }
                Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(Progress);
            }

            veitemsResult.Sort(VEItemSorters.ByDisplayIconAndName);
            return veitemsResult;
        }

        private void RecursionForAncestors(SqlConnection conn, VEItemUI veitem, List<VEItemUI> menus, List<VEItemUI> result)
        {
            // Adds and completes one step per ancestor level, since the length of the ancestor
            // chain is not known in advance.
            Progress.TotalStep++;
            Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(Progress);
            CancelToken.ThrowIfCancellationRequested();
            VEItemUI ancestor = GetAncestor(conn, veitem);
            // Recursion stops when there is no ancestor or when the ancestor is itself a PBMenu.
            if (ancestor != null && ancestor.Type != VEItemType.PBMenu)
            {
                // Only the menus of this ancestor are walked; those found on earlier levels were
                // walked there already.
                List<VEItemUI> ancestorMenus = this.GetChildren(conn, ancestor, VEItemType.PBMenu, new[] { VEAttributeType.PB_MENU_TEXT }, VEItemOrderByStrategy.None).FindAll(X => X.DisplayIcon == VEDisplayIconType.PBMenu);
                menus.AddRange(ancestorMenus);
                result.Sort(VEItemSorters.ByDisplayIconAndName);
                foreach (VEItemUI ve in ancestorMenus)
                {
                    CancelToken.ThrowIfCancellationRequested();
                    ve.DescriptionDisplay = ve.GetAttribute(VEAttributeType.PB_MENU_TEXT);
                    RecursiveArchitecture(conn, ve, result, false);
                }
                RecursionForAncestors(conn, ancestor, menus, result);
            }
        }

        /// <summary>
        /// Expands one menu in place: its linked sub-items become its children, each with its
        /// functions and events when enabled, and the menu is added to result. Every child that is
        /// a PBMenu is then expanded the same way.
        /// </summary>
        private void RecursiveArchitecture(SqlConnection conn, VEItemUI menu, List<VEItemUI> result, bool selfCall)
        {
            Progress.TotalStep++;
            Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(Progress);
            List<VEItemUI> veitems = new List<VEItemUI>();

            //Find functions and events for the menu
            veitems = this.GetVEItemsByDestination(conn, menu, VELinkType.ReferentialConstraint, new[] { VEAttributeType.PB_MENU_TEXT });
            CancelToken.ThrowIfCancellationRequested();

            //There are some sub menu for the current menu, We need to add these object in the treeview
            if (this.GetVEItemsBySource(conn, menu, VELinkType.ReferentialConstraint).Count > 0)
            {
                // The menu enters result only when the source lookup finds links and the
                // destination lookup returned items; otherwise its children are left as they were.
                if (veitems != null && veitems.Count > 0)
                {
                    Progress.TotalStep += veitems.Count;
                    foreach (VEItemUI item in veitems)
                    {
                        Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(Progress);
                        item.DescriptionDisplay = item.GetAttribute(VEAttributeType.PB_MENU_TEXT);
                        if (_parameters.FunctionsRequired) this.GetChildren(conn, item, VEItemType.PBFunction, VEItemOrderByStrategy.None).ForEach(X => item.Children.Add(X));
                        if (_parameters.EventsRequired) this.GetChildren(conn, item, VEItemType.PBEvent, VEItemOrderByStrategy.None).ForEach(X => item.Children.Add(X));
                    }

                    veitems.Sort(VEItemSorters.ByDisplayIconAndName);
                    // Sub-items are sorted before they are appended, so they follow any children
                    // the menu already had, in icon-and-name order.
                    veitems.ForEach(X => menu.Children.Add(X));
                    result.Add(menu);
                }
            }

            // One step per child, menu or not, including the functions and events added above.
            Progress.TotalStep += menu.Children.Count;
            foreach (VEItemUI item in menu.Children)
            {
                if (item.Type == VEItemType.PBMenu)
                {
                    RecursiveArchitecture(conn, item, result, false);
                }
                Talmerex.VisualExpert.Common.IVEProgressReporterHelper.SetIncrease(Progress);
            }
        }
    }
}
