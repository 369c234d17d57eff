/*
 * Builds a tree of document nodes, each optionally tied to an item and carrying a report type,
 * icon and file name. The CreateNode overloads create a child, point its Parent at this node,
 * append it to Children and return it, so callers can nest further. After building,
 * DeleteAllNodesWithoutChild prunes removable leaves, and PageCount and GetPages walk the tree to
 * count or flatten it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Talmerex.VisualExpert.Common;
using Talmerex.VisualExpert.Common.Model;
using Talmerex.VisualExpert.Common.Tools;
using Talmerex.VisualExpert.Engine.Tools;

namespace Talmerex.VisualExpert.Engine.API.Common
{
    public class VEDocNode
    {

        /// <summary>
        /// Children starts empty, so the recursive walks below do not meet a null list on newly
        /// created nodes.
        /// </summary>
        public VEDocNode()
        {
            this.PriorityGeneration = 1;
            PriorityMacroExecution = 3;
            DisplayInTreeview = true;
            Children = new List<VEDocNode>();
        }
        public VEDocNode CreateNode(VEItemUI item, VEReportType reportTypeId, bool canBeRemove)
        {
            return this.CreateNode(item, reportTypeId, canBeRemove, true);
        }

        /// <summary>
        /// Name and icon come from the item, then CanBeDeleteIfNoChild is overwritten with
        /// canBeRemove, which the overload it calls sets to true.
        /// </summary>
        public VEDocNode CreateNode(VEItemUI item, VEReportType reportTypeId, bool canBeRemove, bool displayInTreeview)
        {
            VEDocNode newNode = CreateNode(item.Name, item.DisplayIcon, reportTypeId);
            newNode.CanBeDeleteIfNoChild = canBeRemove;
            newNode.Item = item;
            newNode.DisplayInTreeview = displayInTreeview;
            return newNode;
        }
        public VEDocNode CreateNode(string name, VEDisplayIconType type, VEReportType reportTypeId)
        {
            VEDocNode child = new VEDocNode() { Name = name, ReportTypeId = reportTypeId, CanBeDeleteIfNoChild = true, DisplayIcon = type, DisplayInTreeview = true, Parent = this };
            Children.Add(child);
            return child;
        }



        public VEDocNode CreateNode(string name, VEDisplayIconType type, VEReportType reportTypeId, VEItemUI item, string fileName, byte priorityMacroExecution = 3)
        {
            VEDocNode child = new VEDocNode() { Name = name, DisplayIcon = type, ReportTypeId = reportTypeId, CanBeDeleteIfNoChild = true, FileName = fileName, Item = item, PriorityMacroExecution = priorityMacroExecution, DisplayInTreeview = true, Parent = this };
            Children.Add(child);
            return child;
        }

        public VEDocNode Parent { get; set; }

        public VEItemUI Item { get; set; }


        public string Name { get; set; }

        public string FileName { get; set; }

        public VEReportType ReportTypeId { get; set; }

        public bool CanBeDeleteIfNoChild { get; set; }

        public VEDisplayIconType DisplayIcon { get; set; }

        /// <summary>
        /// Changed only through AddItemCount, which adds to the running total; a negative count
        /// lowers it.
        /// </summary>
        public int ItemCount { get; private set; }

        public byte PriorityMacroExecution { get; set; }

        public List<VEDocNode> Children { get; set; }

        public int PriorityGeneration { get; set; }

        public bool DisplayInTreeview { get; set; }

        public void AddItemCount(int count)
        {
            this.ItemCount += count;
        }

        public void DeleteAllNodesWithoutChild()
        {
            try
            {
                if (Children == null)
                    return;
                Children.ForEach(X => X.DeleteAllNodesWithoutChild());
                // Each child is pruned before its own emptiness is tested, so whole removable
                // chains collapse. Example: A→B→C, all removable, with nothing under C: C is
                // removed from B, then B from A, then A from this node. The node the call starts
                // on is never removed itself.
                Children.RemoveAll(X => X.CanBeDeleteIfNoChild == true && (X.Children == null || X.Children.Count == 0));
            }
            catch (Exception vException)
            {
                // The exception is traced and not rethrown, so pruning can stop partway and leave
                // the tree partly pruned.
                VETraceHelper.WriteException(vException);
            }
        }

        public void Display() { Display(""); }

        /// <summary>
        /// Each level of depth adds one dash to the prefix written before the node name: the root
        /// gets " ", its children "- ", grandchildren "-- ".
        /// </summary>
        internal void Display(string level)
        {
            VETraceHelper.Write(level + " " + this.Name);

            level += "-";

            foreach (var child in this.Children)
            {
                child.Display(level);
            }
        }

        /// <summary>
        /// Counts this node plus all its descendants: a leaf gives 1, and a node with two leaf
        /// children gives 3.
        /// </summary>
        public int PageCount()
        {
            int sum = this.Children.Sum(X => X.PageCount());
            sum++;
            return sum;
        }

        /// <summary>
        /// Each node's direct children are added together before descending into the first of them.
        /// The node itself is never added, so the list grows by PageCount() minus one.
        /// </summary>
        public void GetPages(List<VEDocNode> list)
        {
            list.AddRange(this.Children);
            foreach (var child in this.Children)
            {
                if (child != null && list != null)
                {
                    child.GetPages(list);
                }
            }
        }

        /// <summary>
        /// Combines the item's HierarchyId with the name, so Item must be set before this is
        /// called.
        /// </summary>
        public int GetHashCode()
        {
            return (this.Item.HierarchyId + this.Name).GetHashCode();
        }
    }
}
