/*
 * Description macro that lists C# class items under the selected item together with their
 * modifiers attribute. It then copies that attribute into the Description of each class whose
 * modifier is not one of four plain access keywords. The query depends on the selected item's
 * type: containers use the level-bounded descendant search and a generic class uses the type-only
 * descendant search, both from VECSharpMacroBase. Results are sorted by type and name before they
 * are returned.
 */
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Macros.Images;
using Talmerex.VisualExpert.Engine.Macro;
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Talmerex.VisualExpert.Macros.CSharp.Description
{
    public class GetAllClasses : VECSharpMacroBase
    {
        public GetAllClasses()
            : base("CS_GetAllClasses", VEMacroType.Description, new VEItemType[] { VEItemType.CS_Namespace, VEItemType.CS_Class }, null)
        {
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // Generic classes are accepted even when they are NumberRefVEItemType instances; every
            // other type must pass the base check and must not be such an instance.
            if (veItem.Type == VEItemType.CS_GenericClass) return base.CanSupportedVeItem(veItem);
            else return base.CanSupportedVeItem(veItem) && !(veItem is NumberRefVEItemType);
        }

        protected override Bitmap InitImg()
        {
            return Img.cs_class;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> veitems = new List<VEItemUI>();

            CancelToken.ThrowIfCancellationRequested();
            Progress.SetIncrease();

            using (SqlConnection conn = base.GetNewConnection())
            {
                switch (veitem.Type)
                {
                    case VEItemType.CSharpProject:
                    case VEItemType.CS_Namespace:
                    case VEItemType.CS_Class:
                        // A level argument of 100 means the base helper keeps descendants whose
                        // Level is at most veitem.Level + 100.
                        veitems = this.GetAllChildrenWithAtrributeValue(conn, veitem, 100, VEItemType.CS_Class); break;

                    case VEItemType.CS_GenericClass:
                        veitems = this.GetAllVEItemListByTypeWithAtrributeValue(conn, veitem, VEItemType.CS_Class); break;
                }
                CancelToken.ThrowIfCancellationRequested();
                Progress.SetIncrease();

                // modifier cases are: internal, public, private or protected:
                string callerValue = string.Empty;
                // A modifier such as "public" matches and leaves Description unchanged; any other
                // value, for example "public static", is copied into Description. The match is
                // made on the lowercased value.
                string[] arrModifierValues = new string[] { "internal", "public", "private", "protected" };
                foreach (VEItemUI ve in veitems)
                {
                    callerValue = ve.GetAttribute(VEAttributeType.CS_Modifiers);
                    if (arrModifierValues.Contains(callerValue.ToLower()))
                    {
                    }
                    else
                    {
                        ve.Description = ve.GetAttribute(VEAttributeType.CS_Modifiers);
                    }
                }
            }

            veitems.SortByTypeAndName();

            return veitems;
        }
    }
}
