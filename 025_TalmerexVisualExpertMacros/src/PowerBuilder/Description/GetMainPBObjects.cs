using System;
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Macros.PowerBuilder.HierarchyOfWorkspace;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Description
{
    /// <summary>
    /// Builds the top-level summary of a project: one group node per main object kind that has at
    /// least one entry, with counts carried on the returned reference items.
    /// </summary>
    public class GetMainPBObjects : CommonMacroBase
    {
        public GetMainPBObjects()
            : base(VEMacroLabelErrorType.PB_GetMainPBObjects,
                    VEMacroType.Macro,
                   new VEItemType[] { })
        {
            // An empty supported-type list is passed to the base, so eligibility is decided
            // entirely by CanSupportedVeItem below.
            this.Priority = 120;
        }

        /// <inheritdoc />
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            var listOfResults = new List<NumberRefVEItemType>();

            using (var cnx = this.GetNewConnection())
            {
                var vetypes = new List<VEItemType>();
                vetypes.Add(VEItemType.Application);
                vetypes.Add(VEItemType.Function);
                vetypes.Add(VEItemType.Menu);
                vetypes.Add(VEItemType.Window);
                vetypes.Add(VEItemType.DataWindow);
                vetypes.Add(VEItemType.UserObject);
                vetypes.Add(VEItemType.Structure);

                this.CancelToken.ThrowIfCancellationRequested();
                // Returns one count item per kind that exists; kinds with no objects are simply
                // absent from the list.
                listOfResults = this.GetVEItemTypeRef(cnx, veitem, vetypes);

                var veItemTypes = new Dictionary<VEItemType, NumberRefVEItemType>();
                // Keyed by type for lookup; a duplicate type in the query result would make Add
                // throw.
                listOfResults.ForEach(X => veItemTypes.Add(X.Type, X));

                var resultList = new List<VEItemUI>();
                // If none of the seven kinds exists the result stays empty rather than null.
                if (veItemTypes.ContainsKey(VEItemType.Application) ||
                        veItemTypes.ContainsKey(VEItemType.DataWindow) ||
                        veItemTypes.ContainsKey(VEItemType.Structure) ||
                        veItemTypes.ContainsKey(VEItemType.Window) ||
                        veItemTypes.ContainsKey(VEItemType.Function) ||
                        veItemTypes.ContainsKey(VEItemType.Menu) ||
                        veItemTypes.ContainsKey(VEItemType.UserObject))
                {
                    this.CancelToken.ThrowIfCancellationRequested();
                    if (veItemTypes.ContainsKey(VEItemType.Application))
                    {
                        var appVEitem = veItemTypes[VEItemType.Application];
                        // The count item is reused as the group node: its name, type and icon are
                        // overwritten in place, so the original object type is not kept on it.
                        appVEitem.Name = "Application Object";
                        appVEitem.Type = VEItemType.ApplicationGroup;
                        appVEitem.DisplayIcon = VEDisplayIconType.ApplicationGroup;
                        resultList.Add(appVEitem);
                    }

                    // Groups are added in a fixed order (application, functions, menus, windows,
                    // DataWindows, user objects, structures), which is the display order.
                    if (veItemTypes.ContainsKey(VEItemType.Function))
                    {
                        var funcVEitem = veItemTypes[VEItemType.Function];
                        funcVEitem.Name = "Functions objects";
                        funcVEitem.Type = VEItemType.FunctionGroup;
                        funcVEitem.DisplayIcon = VEDisplayIconType.FunctionGroup;
                        resultList.Add(funcVEitem);
                    }

                    if (veItemTypes.ContainsKey(VEItemType.Menu))
                    {
                        var menuVEitem = veItemTypes[VEItemType.Menu];
                        menuVEitem.Name = "Menu";
                        menuVEitem.Type = VEItemType.MenuGroup;
                        menuVEitem.DisplayIcon = VEDisplayIconType.MenuGroup;
                        resultList.Add(menuVEitem);
                    }

                    if (veItemTypes.ContainsKey(VEItemType.Window))
                    {
                        var windowVEitem = veItemTypes[VEItemType.Window];
                        windowVEitem.Name = "Windows";
                        windowVEitem.Type = VEItemType.WindowGroup;
                        windowVEitem.DisplayIcon = VEDisplayIconType.WindowGroup;
                        resultList.Add(windowVEitem);
                    }

                    if (veItemTypes.ContainsKey(VEItemType.DataWindow))
                    {
                        var dataWindowVEitem = veItemTypes[VEItemType.DataWindow];
                        dataWindowVEitem.Name = "DataWindows";
                        dataWindowVEitem.Type = VEItemType.DataWindowGroup;
                        dataWindowVEitem.DisplayIcon = VEDisplayIconType.DataWindowGroup;
                        resultList.Add(dataWindowVEitem);
                    }

                    if (veItemTypes.ContainsKey(VEItemType.UserObject))
                    {
                        var uo = veItemTypes[VEItemType.UserObject];
                        // A second query counts only user objects shown with the component icon;
                        // with 4 such items the description reads "4" followed by a tab and
                        // "components".
                        int nb = this.GetVEItemListByTypeDisplayIcon(cnx, veitem, VEItemType.UserObject, VEDisplayIconType.Component).Count;
                        uo.DescriptionDisplay = string.Format("{0}\t components", nb);
                        uo.Name = "UserObject";
                        uo.Type = VEItemType.UserObjectGroup;
                        uo.DisplayIcon = VEDisplayIconType.UserObjectGroup;
                        resultList.Add(uo);
                    }

                    if (veItemTypes.ContainsKey(VEItemType.Structure))
                    {
                        var st = veItemTypes[VEItemType.Structure];
                        // Structures are counted by the structure-folder icon, so the description
                        // shows folder entries rather than every structure.
                        int nb = this.GetVEItemListByTypeDisplayIcon(cnx, veitem, VEItemType.Structure, VEDisplayIconType.StructureFolder).Count;
                        st.DescriptionDisplay = string.Format("{0}\t components", nb);
                        st.Name = "Structures";
                        st.Type = VEItemType.StructureGroup;
                        st.DisplayIcon = VEDisplayIconType.StructureGroup;
                        resultList.Add(st);
                    }
                }

                return resultList;
            }
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Also accepts the analysis root node by its exact, case-sensitive name, besides
            // connection items.
            return veItem.Type == VEItemType.Connection || veItem.Name.Equals("RootNodeAnalyse");
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_pbobjects;
        }

        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
    }
}
