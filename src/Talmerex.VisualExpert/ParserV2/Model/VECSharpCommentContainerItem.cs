/*
 * Mirrors a VECSharpItem tree as a tree of light container nodes whose children are in source
 * order. BuildCommentContainers walks an item's Children recursively. A child that has children of
 * its own becomes a nested container built the same way, and a leaf is wrapped through the
 * item-taking AddChild. A node's Children list stays null until its first child is added, which
 * HasChild and both AddChild overloads allow for.
 */
using System.Linq;

namespace Talmerex.VisualExpert.ParserV2.Model
{
    using System.Collections.Generic;

    public class VECSharpCommentContainerItem
    {
        public VECSharpItem Item { get; set; }
        public List<VECSharpCommentContainerItem> Children { get; set; }

        public VECSharpCommentContainerItem(VECSharpItem item)
        {
            this.Item = item;
        }

        public bool HasChild()
        {
            return (this.Children != null) && this.Children.Count > 0;
        }

        /// <summary>
        /// Wraps the item in a new node, appends it and returns that node; a null item adds nothing
        /// and gives null.
        /// </summary>
        internal VECSharpCommentContainerItem AddChild(VECSharpItem item)
        {
            if (item == null)
                return null;

            if (this.Children == null)
                this.Children = new List<VECSharpCommentContainerItem>();

            var child = new VECSharpCommentContainerItem(item);
            this.Children.Add(child);

            return child;
        }

        internal VECSharpCommentContainerItem AddChild(VECSharpCommentContainerItem item)
        {
            if (item == null)
                return null;

            if (this.Children == null)
                this.Children = new List<VECSharpCommentContainerItem>();

            this.Children.Add(item);

            return item;
        }

        public static VECSharpCommentContainerItem BuildCommentContainers(VECSharpItem containerItem)
        {
            var commentCont = new VECSharpCommentContainerItem(containerItem);

            // Dictionary order is not source order, so children are sorted by StartIndex: children
            // starting at 40 and 10 end up with the 10 one first. The foreach below casts each
            // value to VECSharpItem.
            var items = containerItem.Children.Values.OrderBy(o => o.StartIndex).ToList();

            foreach (VECSharpItem item in items)
            {
                if (item.HasChild())
                {
                    var commentContItem = BuildCommentContainers(item);
                    commentCont.AddChild(commentContItem);
                }
                else
                {
                    commentCont.AddChild(item);
                }
            }

            return commentCont;
        }
    }
}
