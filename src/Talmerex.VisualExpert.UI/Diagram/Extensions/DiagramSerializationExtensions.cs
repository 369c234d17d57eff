/*
 * Extension methods that walk a DevExpress DiagramItemCollection. They act on
 * VeDiagramContainerItem and VeDiagramContentItem entries and skip nulls and other item types. The
 * recursive walks refresh each item's info attribute, gather every item's HierarchyId into a
 * dictionary, or find and consume the first item marked for a crawl restart; a container is
 * handled before its own children, and its children before its next sibling. The layout methods
 * collect items into a list and pass it to the DevExpress subordinate layout call that matches a
 * VEDiagramLayout value.
 */
using System.Collections.Generic;
using Talmerex.VisualExpert.Common.Model;
using System.Windows;

using Talmerex.VisualExpert.Common;

using System.Diagnostics.CodeAnalysis;

using Talmerex.VisualExpert.UI.Views;
using System.Windows.Controls;
using System.Xml.Serialization;

using System.Xml.Schema;
using System.Xml.Linq;
using DevExpress.Xpf.Diagram;
using System.ComponentModel;

namespace Talmerex.VisualExpert.UI.Diagram.Extensions
{
    /// <summary>
    /// Fonctions s'appliquant à des objets du modèle de données
    /// </summary>
    public static class DiagramSerializationExtensions
    {

        static DiagramSerializationExtensions()
        {
            // TypeDescriptor supplies the converter registered for Point, which converts between a
            // Point and its string form. It is set once when the class is first used, and the
            // public setter lets callers replace it later.
            DiagramSerializationExtensions.MousePointConverter = TypeDescriptor.GetConverter(typeof(Point));
        }
        public static TypeConverter MousePointConverter { get; set; }

        /// <summary>
        /// Positionnement des boites englobantes
        /// </summary>
        public static void SetDiagramItemInfoAttribute(this DiagramItemCollection items)
        {
            // Null collections and null entries are skipped, so the recursion ends quietly on
            // either.
            if(items == null)
                return;
            foreach(DiagramItem item in items)
            {
                if(item == null)
                    continue;

                if(item is VeDiagramContainerItem)
                {
                    VeDiagramContainerItem currentItem = item as VeDiagramContainerItem;
                    // The container's own attribute is set before its children are walked, so each
                    // parent is updated ahead of its descendants.
                    currentItem.SetDiagramContainerInfoAttribute();
                    SetDiagramItemInfoAttribute(currentItem.Items);
                }
                else if(item is VeDiagramContentItem)
                {
                    VeDiagramContentItem currentItem = item as VeDiagramContentItem;
                    currentItem.SetDiagramContentInfoAttribute();
                }
            }
        }

        /// <summary>
        /// Met à jour le dictionnaire pour la jour post calculs d'auto layout
        /// </summary>
        /// <param name="items"></param>
        /// <param name="updatedResultSet"></param>
        public static void UpdateResultsDictionary(this DiagramItemCollection items, ref Dictionary<string, string> updatedResultSet)
        {
            if(items == null)
                return;
            foreach(DiagramItem item in items)
            {
                if(item == null)
                    continue;

                if(item is VeDiagramContainerItem)
                {
                    VeDiagramContainerItem currentItem = item as VeDiagramContainerItem;
                    // Keys are hierarchy ids and new values are null. An id that is already
                    // present keeps its value. Example: if A holds child B and "A" is already a
                    // key, only ("B", null) is added.
                    if(!updatedResultSet.ContainsKey(currentItem.VEItem.HierarchyId))
                    {
                        updatedResultSet.Add(currentItem.VEItem.HierarchyId, null);

                    }
                    // The dictionary is filled in place. The ref is passed down to each recursive
                    // call, but the reference itself is never replaced.
                    UpdateResultsDictionary(currentItem.Items, ref updatedResultSet);
                }
                else if(item is VeDiagramContentItem)
                {
                    VeDiagramContentItem currentItem = item as VeDiagramContentItem;
                    if(!updatedResultSet.ContainsKey(currentItem.VEItem.HierarchyId))
                    {
                        updatedResultSet.Add(currentItem.VEItem.HierarchyId, null);
                    }
                }
            }
        }

        /// <summary>
        /// Pour redémarrer le crawling pour un element
        /// </summary>
        /// <param name="items"></param>
        public static DiagramItem GetDiagramItemToBeSelected(this DiagramItemCollection items)
        {
            if (items == null)
                return null;
            foreach (DiagramItem item in items)
            {
                if (item == null)
                    continue;

                if (item is VeDiagramContainerItem)
                {
                    VeDiagramContainerItem currentItem = item as VeDiagramContainerItem;
                    // A non-empty RESTART_CRAWLING value marks the item. Removing the attribute
                    // before returning makes the mark one-shot, so the next call finds the next
                    // marked item, or null.
                    string select = currentItem.VEItem.GetAttribute(VEAttributeType.RESTART_CRAWLING);
                    if (!string.IsNullOrEmpty(select))
                    {
                        currentItem.VEItem.Attributes.Remove(VEAttributeType.RESTART_CRAWLING);
                        return currentItem;
                    }
                    // A container's children are searched only when the container itself is
                    // unmarked, and the first hit ends the whole search.
                    DiagramItem result = GetDiagramItemToBeSelected(currentItem.Items);
                    if (result != null)
                        return result;
                }
                else if (item is VeDiagramContentItem)
                {
                    VeDiagramContentItem currentItem = item as VeDiagramContentItem;
                    string select = currentItem.VEItem.GetAttribute(VEAttributeType.RESTART_CRAWLING);
                    if (!string.IsNullOrEmpty(select))
                    {
                        currentItem.VEItem.Attributes.Remove(VEAttributeType.RESTART_CRAWLING);
                        return currentItem;
                    }
                }

            }
            return null;
        }


        public static void ApplyLayoutToDiagramItems(this DiagramItemCollection items, DiagramControl diagramControl, VEDiagramLayout layout)
        {
            // This list is never cleared, so each item added makes the layout run again over every
            // item collected so far. For A, B, C the layout runs on [A], then [A, B], then [A, B,
            // C]. Only this level is visited; container children are not walked here.
            List<DiagramItem> diagramItems = new List<DiagramItem>();
            foreach (DiagramItem item in items)
            {
                if (item == null)
                    continue;

                if (item is VeDiagramContainerItem)
                {
                    VeDiagramContainerItem currentItem = item as VeDiagramContainerItem;
                    diagramItems.Add(currentItem);


                    ApplyLayoutForSubordinates(diagramControl, diagramItems, layout);
                }
                else if (item is VeDiagramContentItem)
                {
                    VeDiagramContentItem currentItem = item as VeDiagramContentItem;
                    diagramItems.Add(currentItem);


                    ApplyLayoutForSubordinates(diagramControl, diagramItems, layout);
                }
            }
        }

        private static void ApplyLayoutForSubordinates(DiagramControl diagramControl, List<DiagramItem> diagramItems, VEDiagramLayout layout)
        {
            // An empty list leaves the diagram unchanged, as do Bubble, both Forest layouts and
            // any value without a case. Every other case passes the list to the matching
            // DiagramControl method that lays out the items' subordinates.
            if (diagramItems.Count > 0)
            {
                switch (layout)
                {
                    case VEDiagramLayout.TreeLayout:
                        diagramControl.ApplyTreeLayoutForSubordinates(diagramItems);
                        break;
                    case VEDiagramLayout.Bubble:
                        break;
                    case VEDiagramLayout.TipOverTreeLayout:
                        diagramControl.ApplyTipOverTreeLayoutForSubordinates(diagramItems);
                        break;
                    case VEDiagramLayout.MindMapTreeLayout:
                        diagramControl.ApplyMindMapTreeLayoutForSubordinates(diagramItems);
                        break;
                    case VEDiagramLayout.TipOverTreeForest:
                        break;
                    case VEDiagramLayout.MindMapTreeForest:
                        break;
                }
            }
        }

        /// <summary>
        /// Apply layout to diagram items bottom to top.
        /// </summary>
        public static void ApplyLayoutToDiagramItemsBottomToTop(this DiagramItemCollection items, DiagramControl diagramControl, VEDiagramLayout layout)
        {
            // Unlike ApplyLayoutToDiagramItems, this level is laid out once, after the loop, with
            // all of its items together.
            List<DiagramItem> diagramItems = new List<DiagramItem>();
            foreach (DiagramItem currentDiagramItem in items)
            {
                if (currentDiagramItem == null)
                    continue;

                if (currentDiagramItem is VeDiagramContainerItem)
                {
                    VeDiagramContainerItem currentItem = currentDiagramItem as VeDiagramContainerItem;

                    // Children of each non-empty container are laid out first, so the deeper level
                    // is placed before the level that holds it. The inner
                    // ApplyLayoutToDiagramItems call covers only that one child level.
                    if (currentItem.Items.Count > 0)
                        ApplyLayoutToDiagramItems(currentItem.Items, diagramControl, layout);

                    diagramItems.Add(currentItem);
                }
                else if (currentDiagramItem is VeDiagramContentItem)
                {
                    VeDiagramContentItem currentItem = currentDiagramItem as VeDiagramContentItem;
                    diagramItems.Add(currentItem);
                }
            }
            ApplyLayoutForSubordinates(diagramControl, diagramItems, layout);
        }
    }
}
