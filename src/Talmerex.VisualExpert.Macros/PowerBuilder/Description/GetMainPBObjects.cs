/*
 * Builds the top-level tree of a PowerBuilder project: one group node for each object kind found
 * among applications, function objects, menus, windows, DataWindows, user objects and structures.
 * GetVEItemTypeRef is queried once for those seven kinds and returns NumberRefVEItemType entries.
 * Each entry is indexed by type, renamed, retyped to the matching root type and given a root icon.
 * The user-object and structure nodes also get a component count from a second query on the same
 * connection. The macro runs on a Connection item or on the node named "RootNodeAnalyse".
 */
using System;
using System.Collections.Generic;
using Microsoft.Data.SqlClient;
using System.Drawing;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Description
{
    public class GetMainPBObjects : CommonMacroBase
    {
        /// <summary>
        /// No item types are passed to the base class; the CanSupportedVeItem override alone
        /// decides which items the macro applies to.
        /// </summary>
        public GetMainPBObjects()
            : base("PB_GetMainPBObjects",
                    VEMacroType.Description,
                   new VEItemType[] { }, null)
        {
            this.Priority = 120;
        }

        /// <inheritdoc />
        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            // This empty list is replaced by the query result before it is read.
            var listOfResults = new List<NumberRefVEItemType>();

            using (var cnx = this.GetNewConnection())
            {
                // These are the seven kinds asked of the database; a kind that is absent from the
                // result gets no group node.
                var vetypes = new List<VEItemType>();
                vetypes.Add(VEItemType.Application);
                vetypes.Add(VEItemType.Function);
                vetypes.Add(VEItemType.PBMenu);
                vetypes.Add(VEItemType.PBWindow);
                vetypes.Add(VEItemType.PBDataWindow);
                vetypes.Add(VEItemType.PBUserObject);
                vetypes.Add(VEItemType.PBStructure);

                this.CancelToken.ThrowIfCancellationRequested();
                listOfResults = this.GetVEItemTypeRef(cnx, veitem, vetypes);

                var veItemTypes = new Dictionary<VEItemType, NumberRefVEItemType>();
                // Dictionary.Add throws ArgumentException if the query returns two entries of the
                // same type, so each type must appear at most once.
                listOfResults.ForEach(X => veItemTypes.Add(X.Type, X));

                var resultList = new List<VEItemUI>();
                // When none of the seven kinds is present, the block is skipped and an empty list
                // is returned.
                if (veItemTypes.ContainsKey(VEItemType.Application) ||
                        veItemTypes.ContainsKey(VEItemType.PBDataWindow) ||
                        veItemTypes.ContainsKey(VEItemType.PBStructure) ||
                        veItemTypes.ContainsKey(VEItemType.PBWindow) ||
                        veItemTypes.ContainsKey(VEItemType.Function) ||
                        veItemTypes.ContainsKey(VEItemType.PBMenu) ||
                        veItemTypes.ContainsKey(VEItemType.PBUserObject))
                {
                    // Cancellation is checked again before the per-kind nodes and the extra count
                    // queries.
                    this.CancelToken.ThrowIfCancellationRequested();
                    // The returned entries are changed in place rather than copied. Nodes are
                    // added in a fixed order (application, functions, menus, windows, DataWindows,
                    // user objects, structures) whatever order the query used.
                    if (veItemTypes.ContainsKey(VEItemType.Application))
                    {
                        var appVEitem = veItemTypes[VEItemType.Application];
                        appVEitem.Name = "Application Object";
                        appVEitem.Type = VEItemType.PBRootApplicationObject;
                        appVEitem.DisplayIcon = VEDisplayIconType.PBRootApplicationObject;
                        resultList.Add(appVEitem);
                    }

                    if (veItemTypes.ContainsKey(VEItemType.Function))
                    {
                        var funcVEitem = veItemTypes[VEItemType.Function];
                        funcVEitem.Name = "Functions objects";
                        funcVEitem.Type = VEItemType.PBRootFunctionObject;
                        funcVEitem.DisplayIcon = VEDisplayIconType.PBRootFunctionObject;
                        resultList.Add(funcVEitem);
                    }

                    if (veItemTypes.ContainsKey(VEItemType.PBMenu))
                    {
                        var menuVEitem = veItemTypes[VEItemType.PBMenu];
                        menuVEitem.Name = "Menu";
                        menuVEitem.Type = VEItemType.PBRootMenu;
                        menuVEitem.DisplayIcon = VEDisplayIconType.PBRootMenu;
                        resultList.Add(menuVEitem);
                    }

                    if (veItemTypes.ContainsKey(VEItemType.PBWindow))
                    {
                        var windowVEitem = veItemTypes[VEItemType.PBWindow];
                        windowVEitem.Name = "Windows";
                        windowVEitem.Type = VEItemType.PBRootWindows;
                        windowVEitem.DisplayIcon = VEDisplayIconType.PBRootWindows;
                        resultList.Add(windowVEitem);
                    }

                    if (veItemTypes.ContainsKey(VEItemType.PBDataWindow))
                    {
                        var dataWindowVEitem = veItemTypes[VEItemType.PBDataWindow];
                        dataWindowVEitem.Name = "DataWindows";
                        dataWindowVEitem.Type = VEItemType.PBRootDataWindow;
                        dataWindowVEitem.DisplayIcon = VEDisplayIconType.PBRootDataWindow;
                        resultList.Add(dataWindowVEitem);
                    }

                    if (veItemTypes.ContainsKey(VEItemType.PBUserObject))
                    {
                        var uo = veItemTypes[VEItemType.PBUserObject];
                        // The second query counts only user objects shown with the Component icon;
                        // with 12 of them the description reads "12", a tab, then " components".
                        int nb = this.GetVEItemListByTypeDisplayIcon(cnx, veitem, VEItemType.PBUserObject, VEDisplayIconType.Component).Count;
                        uo.DescriptionDisplay = string.Format("{0}\t components", nb);
                        uo.Name = "UserObject";
                        uo.Type = VEItemType.PBRootUserObject;
                        uo.DisplayIcon = VEDisplayIconType.PBRootUserObject;
                        resultList.Add(uo);
                    }

                    if (veItemTypes.ContainsKey(VEItemType.PBStructure))
                    {
                        var st = veItemTypes[VEItemType.PBStructure];
                        // Counts the structures whose display icon is PBRootStructure and uses the
                        // same description format as the user objects.
                        int nb = this.GetVEItemListByTypeDisplayIcon(cnx, veitem, VEItemType.PBStructure, VEDisplayIconType.PBRootStructure).Count;
                        st.DescriptionDisplay = string.Format("{0}\t components", nb);
                        st.Name = "Structures";
                        st.Type = VEItemType.PBRootStructure;
                        st.DisplayIcon = VEDisplayIconType.PBRootStructure;
                        resultList.Add(st);
                    }
                }

                return resultList;
            }
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // The base check is not called here; a Connection item or any item named exactly
            // "RootNodeAnalyse" qualifies.
            return veItem.Type == VEItemType.Connection || veItem.Name.Equals("RootNodeAnalyse");
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_pbobjects;
        }

        /// <summary>
        /// Only the single-item overload is implemented.
        /// </summary>
        public override List<VEItemUI> GetResultCore(List<VEItemUI> veitems)
        {
            throw new NotImplementedException();
        }
    }
}
