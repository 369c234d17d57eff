/*
 * Extension helpers on VEItemUI that treat the item as a VETreeviewItem: a case-insensitive name
 * match flag, and removal of child or macro nodes from its Children.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace Talmerex.VisualExpert.Engine.API.Common
{
    internal static class VeItemExtension
    {
        internal static void RefreshFound(this VEItemUI veItem)
        {
        }

        internal static void SetFound(this VEItemUI veItem, string text)
        {
            // Lower-casing both sides makes the match case-insensitive: Name "OrderView" with text
            // "view" gives true, and empty text always matches.
            bool isFound = veItem.Name.ToLower().Contains(text.ToLower());

            // Assigning only on a real change keeps the setter from running for an unchanged
            // value.
            if (isFound != veItem.IsFound) veItem.IsFound = isFound;
        }

        /// <summary>
        /// ToList takes a snapshot first, so removals do not alter the sequence being walked.
        /// </summary>
        internal static void RemoveAllVeItemUIs(this VEItemUI veItem)
        {
            ((VETreeviewItem)veItem).VeItemChildren.ToList().ForEach(X => ((VETreeviewItem)veItem).Children.Remove((VETreeviewItem)X));
        }

        internal static List<VEItemMacroUI> GetAllMacroUI(this VEItemUI veItem)
        {
            // Filters by runtime type, so only children that are VEItemMacroUI instances are
            // returned.
            return ((VETreeviewItem)veItem).Children.ToList().FindAll(X => X is VEItemMacroUI).Cast<VEItemMacroUI>().ToList();
        }

        internal static void RemoveAllMacroUIs(this VEItemUI veItem)
        {
            // GetAllMacroUI returns a new list, so Children can change while that list is walked.
            veItem.GetAllMacroUI().ForEach(X => ((VETreeviewItem)veItem).Children.Remove((VETreeviewItem)X));
        }
    }
}
