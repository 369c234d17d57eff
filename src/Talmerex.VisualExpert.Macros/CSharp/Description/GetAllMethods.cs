/*
 * Lists the methods of a selected C# item and shows any unusual access modifier as the method's
 * description. Classes and interfaces read their methods as children that carry attribute values.
 * Any other supported item uses the type-wide lookup instead. For every type except interfaces, a
 * method whose modifier is not internal, public or private gets that modifier text as its
 * Description, and the list is sorted by type and name.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Common.Model;
using System.Drawing;
using Talmerex.VisualExpert.Macros.Images;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Engine.Macro;


namespace Talmerex.VisualExpert.Macros.CSharp.Description
{
    public class GetAllMethods : VECSharpMacroBase
    {
        public GetAllMethods()
            : base("CS_GetAllMethods", VEMacroType.Description, new VEItemType[] { VEItemType.CS_Interface, VEItemType.CS_Class }, null)
        {
        }

        public override bool CanSupportedVeItem(VEItemUI veItem)
        {
            // CS_IF_MACRO items need only the base check, even when they are count entries; every
            // other type is refused if it is a NumberRefVEItemType.
            if (veItem.Type == VEItemType.CS_IF_MACRO)
                return base.CanSupportedVeItem(veItem);
            else
                return base.CanSupportedVeItem(veItem)
                && !(veItem is NumberRefVEItemType);
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> veis = new List<VEItemUI>();
            CancelToken.ThrowIfCancellationRequested();
            this.Progress.SetIncrease();

            using (SqlConnection Connection = GetNewConnection())
            {
                CancelToken.ThrowIfCancellationRequested();
                // Classes and interfaces use the children lookup with argument 1; the else branch
                // covers any other type the support check admits.
                if (veitem.Type == VEItemType.CS_Interface || veitem.Type == VEItemType.CS_Class)
                {
                    veis = this.GetAllChildrenWithAtrributeValue(Connection, veitem, 1, VEItemType.CS_Method);
                }
                else
                {
                    veis = this.GetAllVEItemListByTypeWithAtrributeValue(Connection, veitem, VEItemType.CS_Method);
                }

                CancelToken.ThrowIfCancellationRequested();
                this.Progress.SetIncrease();

                // Interface methods keep the description they were read with.
                if (veitem.Type != VEItemType.CS_Interface)
                {
                    string AccessModifier = string.Empty;
                    string[] modifierToSkip = { "internal", "public", "private" };
                    foreach (VEItemUI veiHelper in veis)
                    {
                        AccessModifier = veiHelper.GetAttribute(VEAttributeType.NETCS_ACCESS_MODIFIER);

                        // The comparison is on lowercase text, so "Public" or "PRIVATE" are
                        // skipped too; a modifier such as "protected" falls through and becomes
                        // the description.
                        if (modifierToSkip.Contains(AccessModifier.ToLower()))
                        {
                            continue;
                        }

                        veiHelper.Description = veiHelper.GetAttribute(VEAttributeType.NETCS_ACCESS_MODIFIER);
                    }
                }
            }
            veis.SortByTypeAndName();
            return veis;
        }

        protected override Bitmap InitImg()
        {
            return Img.cs_method;
        }
    }
}
