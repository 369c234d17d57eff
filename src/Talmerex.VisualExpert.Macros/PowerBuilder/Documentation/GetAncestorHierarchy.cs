/*
 * Builds the ancestor chain of an item. One connection serves the GetAllAncestors lookup (called
 * with false), whose list is reversed before the item itself is appended, so the item always ends
 * the returned list.
 */
using System;
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common;
using Microsoft.Data.SqlClient;
using Talmerex.VisualExpert.Engine.API.Common;
using Talmerex.VisualExpert.Engine.Macro;
using System.Drawing;
using System.Collections.Concurrent;

namespace Talmerex.VisualExpert.Macros.PowerBuilder.Documentation
{
 
    public class GetAncestorHierarchy : VEPBMacroBase
    {
        public GetAncestorHierarchy() : base("PB_Doc_GetAncestorHierarchy", VEMacroType.Documentation, new VEItemType[0], null)
        {
        }

        protected override Bitmap InitImg()
        {
            return Talmerex.VisualExpert.Macros.Images.Img.Undefined;
        }

        public override List<VEItemUI> GetResultCore(VEItemUI veitem)
        {
            List<VEItemUI> lst = new List<VEItemUI>();
            using (var connection = GetNewConnection())
            {
                lst = GetAllAncestors(connection, veitem, false);
                // The reversal has to run before the Add; with the order swapped, the item would
                // land at the front instead of the end.
                lst.Reverse();
                lst.Add(veitem);
            }

            return lst;
        }
    }
}
