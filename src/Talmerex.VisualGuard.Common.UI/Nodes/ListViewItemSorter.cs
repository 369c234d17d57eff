/*
 * Compares ListView items by the text of one subitem column, in ascending or descending order. An
 * item that lacks the column counts as smaller than one that has it, so in ascending order it
 * comes first and in descending order it comes last. With the default column 0 and SortOrder.None,
 * every comparison returns 0.
 */
using System;
using System.Collections;
using System.Windows.Forms;

namespace Talmerex.VisualGuard.Common.UI.Nodes
{
    /// <summary>
    /// This class defines a ListView item that can be sorted based on
    /// a specifiable column number.
    /// </summary>
    [Serializable]
    public class ListViewItemSorter : IComparer
    {
        #region private attributes

        /// <summary>
        /// Index into SubItems. Index 0 is the item's own text.
        /// </summary>
        private int col;
        /// <summary>
        /// Defaults to SortOrder.None, which makes Compare treat all items as equal.
        /// </summary>
        private SortOrder sortOrder;

        #endregion

        #region Constructors

        public ListViewItemSorter()
        {
        }

        public ListViewItemSorter(int column)
        {
            col = column;
        }

        public ListViewItemSorter(int column, SortOrder sortOrder)
            : this(column)
        {
            this.sortOrder = sortOrder;
        }

        #endregion

        #region IComparer Members

        /// <summary>
        /// Both arguments are cast to ListViewItem, so any other type throws InvalidCastException.
        /// Example: with col 2, an item with 2 subitems compared to one with 3 returns -1 in
        /// ascending order and 1 in descending order.
        /// </summary>
        public int Compare(object x, object y)
        {
            ListViewItem item1 = (ListViewItem)x;
            ListViewItem item2 = (ListViewItem)y;

            if (sortOrder == SortOrder.Ascending)
            {
                if (col >= item1.SubItems.Count)
                {
                    if (col >= item2.SubItems.Count)
                    {
                        // x and y are both empties.
                        return 0;
                    }
                    else
                    {
                        // y has more columns
                        return -1;
                    }
                }
                else if (col >= item2.SubItems.Count)
                {
                    // x has more columns
                    return 1;
                }

                // When both items have the column, their texts are compared with culture-sensitive
                // String.Compare.
                return String.Compare(item1.SubItems[col].Text, ((ListViewItem)y).SubItems[col].Text);
            }
            else if (sortOrder == SortOrder.Descending)
            {
                if (col >= item1.SubItems.Count)
                {
                    if (col >= item2.SubItems.Count)
                    {
                        // x and y are both empties.
                        return 0;
                    }
                    else
                    {
                        // y has more columns
                        return 1;
                    }
                }
                else if (col >= item2.SubItems.Count)
                {
                    // x has more columns
                    return -1;
                }

                // Swaps the arguments to reverse the order instead of negating the result.
                return String.Compare(item2.SubItems[col].Text, item1.SubItems[col].Text);
            }

            return 0;
        }

        #endregion

        #region public properties

        public int Column
        {
            get
            {
                return col;
            }

            set
            {
                col = value;
            }
        }

        public SortOrder Sorting
        {
            get
            {
                return sortOrder;
            }

            set
            {
                sortOrder = value;
            }
        }

        #endregion
    }
}
