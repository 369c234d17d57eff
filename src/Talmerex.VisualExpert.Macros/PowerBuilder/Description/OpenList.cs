/*
 * Opens the list of items that share a chosen item's display icon. The macro is registered for
 * default execution on every item type, but it accepts only number-reference items whose type
 * survives a long exclusion list and whose display icon is not in the PL_, TS_ or CS_ families.
 * When run, it queries by type plus a fixed display icon for structure and user-object filters, or
 * by the item's own display icon otherwise, and then sorts the rows by type and name. Progress is
 * reported in three increments, matching the three steps declared in the constructor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using Talmerex.VisualExpert.Macros.Images;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Description
{
    public class OpenList : CommonMacroBase
    {
        public OpenList()
            : base("OpenList", VEMacroType.Description, new VEItemType[0], null)
        {
            Priority = 100;
            IsDefaultExecution = true;
            // Three matches the three SetIncrease calls in GetResultCore; if a step is added or
            // removed there, this count must change with it.
            TotalStepDefault = 3;
            // Every VEItemType value becomes a default-execution type, including the values later
            // removed from the supported list, so default execution and support are decided by
            // separate lists.
            var values = Enum.GetValues(typeof(VEItemType)).OfType<VEItemType>().ToList();
            DefaultExecutionTypes.AddRange(values);

            // itemTypes starts as an independent copy of all values, so the removals below affect
            // only the supported list and leave DefaultExecutionTypes untouched.
            var itemTypes = new List<VEItemType>(values);
            itemTypes.Remove(VEItemType.Other);
            itemTypes.Remove(VEItemType.Image);
            itemTypes.Remove(VEItemType.Library);
            itemTypes.Remove(VEItemType.WindowFilter);
            itemTypes.Remove(VEItemType.Resource);
            itemTypes.Remove(VEItemType.MenuFilter);
            itemTypes.Remove(VEItemType.LIBRARYLIST);
            itemTypes.Remove(VEItemType.PBStructure);
            itemTypes.Remove(VEItemType.PBUserObject);
            itemTypes.Remove(VEItemType.ResourceFILE);
            itemTypes.Remove(VEItemType.ResourcePBL);
            itemTypes.Remove(VEItemType.PBLFilterForFindComponent);
            itemTypes.Remove(VEItemType.MenuFromPBD);
            itemTypes.Remove(VEItemType.Application);
            itemTypes.Remove(VEItemType.Library);
            itemTypes.Remove(VEItemType.ApplicationReference);
            itemTypes.Remove(VEItemType.UserObjectReference);
            itemTypes.Remove(VEItemType.LIBRARYDEPENDENCY);
            itemTypes.Remove(VEItemType.UserObjectFromPBD);
            itemTypes.Remove(VEItemType.StructureFromPBD);
            itemTypes.Remove(VEItemType.StructureReference);
            itemTypes.Remove(VEItemType.ENGREF_PBD_WIN_FILTER);
            itemTypes.Remove(VEItemType.ENGREF_PBD_STR_FILTER);
            itemTypes.Remove(VEItemType.ENGREF_PBD_UOBREF_FILTER);
            itemTypes.Remove(VEItemType.ENGREF_PBD_STRREF_FILTER);
            itemTypes.Remove(VEItemType.ENGREF_PBD_MNU_FILTER);
            itemTypes.Remove(VEItemType.ENGREF_PBD_MNUREF_FILTER);
            itemTypes.Remove(VEItemType.ENGREF_PBD_UOB_FILTER);
            itemTypes.Remove(VEItemType.ENGREF_PBD_WINREF_FILTER);
            itemTypes.Remove(VEItemType.ENGREF_PBD_UOBCON_FILTER);
            itemTypes.Remove(VEItemType.ENGREF_PBD_STRCON_FILTER);
            itemTypes.Remove(VEItemType.ENGREF_PBL_UOBV);
            itemTypes.Remove(VEItemType.ENGREF_PBL_WINN_REF);
            itemTypes.Remove(VEItemType.ENGREF_PBL_UOBV_REF);
            itemTypes.Remove(VEItemType.ENGREF_PBL_MNUN_REF);
            itemTypes.Remove(VEItemType.ENGREF_PBL_UOBN);
            itemTypes.Remove(VEItemType.ENGREF_PBL_MNUN);
            itemTypes.Remove(VEItemType.ENGREF_PBL_PBOSTRCON);
            itemTypes.Remove(VEItemType.ENGREF_PBL_STRN);
            itemTypes.Remove(VEItemType.ENGREF_PBL_UOBN_REF);
            itemTypes.Remove(VEItemType.ENGREF_PBL_WINN);
            itemTypes.Remove(VEItemType.ENGREF_PBL_STRN_REF);
            itemTypes.Remove(VEItemType.ENGREF_PBL_PBOWINCON);
            itemTypes.Remove(VEItemType.ENGREF_PBL_PBOSTRCON_REF);
            itemTypes.Remove(VEItemType.ENGREF_PBD_MNU);
            itemTypes.Remove(VEItemType.ENGREF_PBD_STR);
            itemTypes.Remove(VEItemType.ENGREF_PBD_UOB);
            itemTypes.Remove(VEItemType.ENGREF_PBD_WINREF);
            itemTypes.Remove(VEItemType.ENGREF_PBD_UOBREF);
            itemTypes.Remove(VEItemType.ENGREF_PBD_STRREF);
            itemTypes.Remove(VEItemType.ENGREF_PBD_MNUREF);
            itemTypes.Remove(VEItemType.ENGREF_PBD_WIN);
            itemTypes.Remove(VEItemType.ENGREF_PBD_STRCON);
            itemTypes.Remove(VEItemType.ENGREF_PBD_UOBCON);
            itemTypes.Remove(VEItemType.ENGREF_PBD_MNUCON);
            itemTypes.Remove(VEItemType.ENGREF_PBD_WINCON);
            itemTypes.Remove(VEItemType.ENGREF_PBD_MNUCON_FILTER);
            itemTypes.Remove(VEItemType.ENGREF_PBD_WINCON_FILTER);
            itemTypes.Remove(VEItemType.ENGREF_PBL_PBOWINCON_REF);
            itemTypes.Remove(VEItemType.ENGREF_PBL_PBOMNUCON);
            itemTypes.Remove(VEItemType.ENGREF_PBL_PBOMNUCON_REF);
            itemTypes.Remove(VEItemType.ENGREF_PBL_PBOUOBCON);
            itemTypes.Remove(VEItemType.ENGREF_PBL_PBOUOBCON_REF);
            // Convert.ToString on an enum value yields the member's name, so these three calls
            // drop every member whose name begins with PL_, TS_ or CS_, whatever its numeric
            // value.
            itemTypes.RemoveAll(X => Convert.ToString(X).StartsWith("PL_"));
            itemTypes.RemoveAll(X => Convert.ToString(X).StartsWith("TS_"));
            itemTypes.RemoveAll(X => Convert.ToString(X).StartsWith("CS_"));
            // Clearing first replaces whatever supported list the base constructor built from its
            // empty type array, so only the filtered types remain.
            SupportedVEItems.Clear();
            SupportedVEItems.AddRange(itemTypes);
        }

        protected override Bitmap InitImg()
        {
            return Img.ve_all;
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // The display icon is compared by its string form, mirroring the member-name removals
            // in the constructor, and these prefix tests reject an item before any other test
            // runs.
            if (Convert.ToString(veItem.DisplayIcon).StartsWith("PL_"))
                return false;

            if (Convert.ToString(veItem.DisplayIcon).StartsWith("TS_"))
                return false;

            if (Convert.ToString(veItem.DisplayIcon).StartsWith("CS_"))
                return false;

            // The base check is not called here; instead, the item must be a NumberRefVEItemType,
            // its type must be in the filtered supported list, and its Tag must be null or empty.
            return veItem is NumberRefVEItemType && SupportedVEItems.Contains(veItem.Type) && string.IsNullOrEmpty(veItem.Tag);
        }

        public override List<VEItemUI> GetResultCore( VEItemUI veitem)
        {
            using (var conn = GetNewConnection())
            {
                // This is the first of three progress increments, taken before the query.
                IVEProgressReporterHelper.SetIncrease(Progress);
                CancelToken.ThrowIfCancellationRequested();
                List<VEItemUI> result = new List<VEItemUI>();
                // Structure-filter and user-object-filter items are looked up by their type plus a
                // fixed icon, PS_00054 or PS_00041, the same icons GetStructuresFilter and
                // GetUserObjectsFilter pass to their own queries. Any other type is looked up by
                // the item's own display icon alone.
                if (veitem.Type == VEItemType.StructureFilter)
                {
                    result = this.GetVEItemListByTypeDisplayIcon(conn, veitem, veitem.Type, VEDisplayIconType.PS_00054);
                }
                else if (veitem.Type == VEItemType.UserObjectFilter)
                {
                    result = this.GetVEItemListByTypeDisplayIcon(conn, veitem, veitem.Type, VEDisplayIconType.PS_00041);
                }
                else
                {
                    result = this.GetVEItemListByDisplayIcon(conn, veitem, veitem.DisplayIcon);
                }

                // The second increment is taken once the query has returned.
                IVEProgressReporterHelper.SetIncrease(Progress);
                result.FindAll(X => X.Type != VEItemType.VirtualDirectory).ForEach(X => X.TemplateOption |= VEItemTemplateOptions.None);
                IVEProgressReporterHelper.SetIncrease(Progress);

                // After the third increment, the list is sorted in place by the SortByTypeAndName
                // extension before it is returned.
                result.SortByTypeAndName();
                return result;
            }
        }
    }
}
